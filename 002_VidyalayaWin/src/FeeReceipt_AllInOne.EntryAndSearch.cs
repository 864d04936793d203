/*
 * Drives fee receipt entry for one student and the receipt search. A department change resets the
 * form and loads ledgers and receipt books. Leaving the fee card box looks up the student, sets
 * the from/to group codes and refreshes the fee card. Leaving the amount box spreads the amount
 * over pending fee choices in the detail grid, and the totals feed txtReceiptAmount and
 * lblNetAmount. Shared form fields carry state between handlers: SSQL, ds, Rowid/columnid (cell
 * click to combo leave) and xPickupPoint (pickup choice to pickup update). A chosen search row is
 * opened by setting SearchRowIDValue and raising the toolbar view-OK event.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Reflection;
using System.Transactions;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// The student lookup, amount entry, search and pickup handlers of the all-in-one receipt,
    /// as FeeReceipt.StudentAndFeeEntry.cs and FeeReceipt.FeeUpdateAndSearch.cs give them to FeeReceipt.
    /// </summary>
    public partial class FeeReceipt_AllInOne
    {
        /// <summary>
        /// Fills the student fields for the typed fee card number, but only in add mode and not
        /// while the form is exiting. In other modes it does nothing. It is also called directly by
        /// the F3 search, by txtsid_TextChanged and by pickup-related flows, with null arguments.
        /// </summary>
        private void txtGrNo_Leave(object sender, EventArgs e)
        {
            // This local ds hides the form's ds field, so the lookups below do not overwrite the
            // data set other handlers read from the field.
            DataSet ds = new DataSet();

            try
            {
                if (blnExit == false)
                {
                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                    {
                        // The group codes and both grids are cleared before the department and
                        // book checks, so a failed check does not leave the previous student's
                        // fees on screen.
                        txtGroupCode.Text = "";
                        txtGroupCodeFrom.Text = "";
                        FeeDetailGrid.Rows.Clear();
                        DetailGrid.DataSource = null;
                        DetailGrid.Rows.Clear();
                        // Index 0 is the placeholder entry in these lists, so a selected index of
                        // 0 or below counts as no department. The same holds for the receipt book
                        // check.
                        if (CBOORG.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            if (CBOORG.Enabled) CBOORG.Focus();
                            return;
                        }
                        if (cboFeeSt.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Receipt Book!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            if (cboFeeSt.Enabled) cboFeeSt.Focus();
                            return;
                        }
                        DataSet ds1 = new DataSet();
                        // Single quotes in the card number are doubled so the text stays inside
                        // the SQL string literal. Any matching student flagged IsRTE shows the RTE
                        // label in blue.
                        SSQL = "Select sid From Student Where  deptid = " + CommonObj.checknullint(CBOORG.SelectedValue) + " AND feeCardNo='" + txtGrNo.Text.Replace("'", "''") + "' And IsRTE = 1";
                        ds1 = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds1))
                        {
                            lblRTEStudent.Visible = true;
                            lblRTEStudent.ForeColor = System.Drawing.Color.Blue;
                            lblRTEStudent.Font = new Font(ModMain.gVarDefaultFontName_English, 16);

                        }
                        else
                        {
                            lblRTEStudent.Visible = false;
                        }





                        // The isnull wrappers return '' or 0 for missing division, standard, bus
                        // and pickup values, so the ToString calls below get text rather than
                        // DBNull.
                        SSQL = " SELECT isnull(Division.divName,'') as divName, isnull(STUDENT.SID,0) as SID,  isnull(student.stdId,0) as stdId,isnull(STUDENT.ROLLNO,0) as ROLLNO," + ModMain.gVarFullNameFormatString + "  as STUDENTNAME ,  isnull(STANDARD.STDNAME,'') as STDNAME, isnull(STANDARD.FEEGROUP,'') as FEEGROUP,isnull(Student.PickUpPoint,'') as PickUpPoint,  isnull(Student.BusRoot,'') as BusRoot,isnull(Student.Bus,'') as Bus ,Student.remark2,STUDENT.MobileNo  FROM STUDENT,STANDARD,Division  WHERE student.stdId = Standard.stdId  and Student.divId = Division.divId  and student.deptid = " + CommonObj.checknullint(CBOORG.SelectedValue) + " and student.feeCardNo = '" + CommonObj.checknullstring(txtGrNo.Text).Replace("'", "''") + "'";
                        // With FeeActiveInActive at 0, only active students are found. Any other
                        // value also finds inactive students.
                        if (FeeActiveInActive == 0)
                        {
                            SSQL = SSQL + " AND STUDENT.ACTIVE = 1 ";
                        }
                        ds = DbConnectObj.GetDataSet(SSQL);
                        if (CommonObj.Checknullds(ds))
                        {


                            // Only the first returned row is used if several students share the
                            // card number in this department.
                            TXTSID.Text = ds.Tables[0].Rows[0]["sid"].ToString();
                            txtstdid.Text = ds.Tables[0].Rows[0]["stdId"].ToString();
                            // The standard box shows standard and division joined by a dash. For
                            // example, standard "5" and division "A" give "5-A".
                            txtstandard.Text = ds.Tables[0].Rows[0]["stdName"].ToString() + "-" + ds.Tables[0].Rows[0]["DIVNAME"].ToString();
                            
                            txtDivision.Text = ds.Tables[0].Rows[0]["DIVNAME"].ToString();
                            txtrollno.Text = ds.Tables[0].Rows[0]["rollNo"].ToString();
                            txtname.Text = ds.Tables[0].Rows[0]["studentName"].ToString();


                            // The bus route and pickup labels come from the student record only
                            // while no pickup point has been chosen with the pickup button. After
                            // a choice, that choice stays on the label.
                            if (xPickupPoint == "")
                            {
                                lblBusRoot.Visible = true;
                                lblPickup.Visible = true;
                                // Language id 1 uses the English captions. Other languages use
                                // them only when gVarRoutePickInEnglish is 1.
                                if (AppGlobel.Cache["LngId"].ToString() == "1")
                                {
                                    lblBusRoot.Text = "Bus Root : " + ds.Tables[0].Rows[0]["BusRoot"].ToString();
                                    lblPickup.Text = "PickUp Point : " + ds.Tables[0].Rows[0]["PickupPoint"].ToString();
                                }
                                else
                                {
                                    if (ModMain.gVarRoutePickInEnglish == 1)
                                    {
                                        lblBusRoot.Text = "Bus Root : " + ds.Tables[0].Rows[0]["BusRoot"].ToString();
                                        lblPickup.Text = "PickUp Point : " + ds.Tables[0].Rows[0]["PickupPoint"].ToString();
                                    }
                                    else
                                    {
                                        lblBusRoot.Text = "ÏÖ #Ã ð " + ds.Tables[0].Rows[0]["BusRoot"].ToString();
                                        lblPickup.Text = "Íä»áÍ ÍíånÃ ð" + ds.Tables[0].Rows[0]["PickupPoint"].ToString();
                                    }
                                }
                            }

                            
                            // When fee groups are active, the to-code starts as the standard's fee
                            // group. The to-code rules further down can replace it.
                            if (ModMain.gVarActivateFeeGroup == 1)
                            {
                                txtGroupCode.Text = ds.Tables[0].Rows[0]["fEEgROUP"].ToString();
                            }
                            DataSet ds5 = new DataSet();
                            // A non-empty sticky note for the student is shown in a message box
                            // before the fee card is displayed.
                            SSQL = "Select isnull(StickyNotes,'') as StickyNotes From StudentOtherDetails Where Sid = " + ds.Tables[0].Rows[0]["sid"].ToString() ;
                            ds5 = DbConnectObj.GetDataSet(SSQL);
                            if (CommonObj.Checknullds(ds5))
                            {
                                if (ds5.Tables[0].Rows[0]["StickyNotes"].ToString() != "")
                                {
                                    MessageBox.Show(ds5.Tables[0].Rows[0]["StickyNotes"].ToString(), "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                        }
                        else
                        {
                            TXTSID.Text = "";
                            txtstandard.Text = "";
                            txtDivision.Text = "";
                            txtrollno.Text = "";
                            txtname.Text = "";
                            txtGroupCode.Text = "";
                            lblBusRoot.Text = "";
                            lblPickup.Text = "";
                            MessageBox.Show("Fee Card No Not Found!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            // The event manager is cancelled only when the card number parses to
                            // 0. For a non-zero unknown card, execution continues with an empty
                            // student id, so the group code queries and displayFeeCard run for id
                            // 0.
                            if (CommonObj.checknullint(txtGrNo.Text) == 0)
                            {
                                clsEventManager.Cancel = true;
                                return;
                            }
                        }

                        if (ModMain.gVarActivateFeeGroup == 1)
                        {
                            if (ModMain.gVarFromFeeCodeLastPending == 1)
                            {
                                // The from-code is the lowest order index among chosen fees in
                                // this receipt book that still have an unpaid balance (amount
                                // minus exemption minus paid above 0). With pending fees at order
                                // 4, 5 and 6 it becomes 4. isnull turns "no pending fee" into 0.
                                SSQL = " SELECT isnull(min(mstFee.orderIndex),0)  FROM mstFee,feeChoice,feeSetting   WHERE  feeSetting.feeSettingId = feeChoice.feeSettingId"
                                    + "  and feeSetting.feeId = mstFee.Id "
                                    + " and feeSetting.deptid = " + CommonObj.checknullint(CBOORG.SelectedValue) + " and feeChoice.sId = '" + TXTSID.Text.Replace("'", "''") + "'"
                                    + " and feeChoice.choice = 1 "
                                    + " and (feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) > 0 "
                                    + " and FeeSetting.FeeStructureId = " + CommonObj.checknullint(cboFeeSt.SelectedValue)
                                    + " and mstFee.LngId = " + AppGlobel.Cache["LngId"].ToString();
                                ds = DbConnectObj.GetDataSet(SSQL);
                                if (CommonObj.Checknullds(ds))
                                {
                                    txtGroupCodeFrom.Text = ds.Tables[0].Rows[0][0].ToString();
                                }
                                else
                                {
                                    txtGroupCodeFrom.Text = "";
                                }
                            }
                            else if (ModMain.gVarFromFeeCodeBlank == 1)
                            {
                                txtGroupCodeFrom.Text = "";
                            }
                            // The to-code is the highest pending order index scheduled on or
                            // before the receipt date. With fees 4 to 9 pending and only 4 to 7
                            // due by that date, it becomes 7. The alternatives copy the from-code
                            // or leave it blank.
                            if (ModMain.gVarToCodeUptoReceiptDate == 1)
                            {
                                SSQL = " SELECT isnull(max(mstFee.orderIndex),0)  FROM mstFee,feeChoice,feeSetting   WHERE  feeSetting.feeSettingId = feeChoice.feeSettingId"
                                    + "  and feeSetting.feeId = mstFee.Id "
                                    + " and feeSetting.deptid = " + CommonObj.checknullint(CBOORG.SelectedValue) + " and feeChoice.sId = '" + TXTSID.Text.Replace("'", "''") + "'"
                                    + " and feeChoice.choice = 1 "
                                    + " and (feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) > 0 "
                                    + " and FeeSetting.FeeStructureId = " + CommonObj.checknullint(cboFeeSt.SelectedValue)
                                    + " and feeSetting.scheduleDate <= " + VbFunction.DateToNumber(txtReceiptDate.Text)
                                    + " and mstFee.LngId = " + AppGlobel.Cache["LngId"].ToString();
                                ds = DbConnectObj.GetDataSet(SSQL);
                                if (CommonObj.Checknullds(ds))
                                {
                                    txtGroupCode.Text = ds.Tables[0].Rows[0][0].ToString();
                                }
                                else
                                {
                                    txtGroupCode.Text = "";
                                }
                            }
                            else if (ModMain.gVarToCodeAsFromCode == 1)
                            {
                                txtGroupCode.Text = txtGroupCodeFrom.Text;
                            }
                            else if (ModMain.gVarToCodeBlank == 1)
                            {
                                txtGroupCode.Text = "";
                            }
                        }
                        // The fee card is redrawn after the group codes are set, so it reflects
                        // the codes chosen above.
                        displayFeeCard((CommonObj.checknullint(TXTSID.Text)));
                        // When the bounce alert is on, any earlier receipt of this student whose
                        // cheque status is 'Bounce' or the other-language status text raises a
                        // warning. The lookup does not block entry.
                        if (FeeChqBounceAlert == 1)
                        {
                            DataSet ds4 = new DataSet();

                            ds4 = DbConnectObj.GetDataSet("Select ISNULL(ChqClearStatus,'') AS ChqClearStatus from FeeReceipt WHERE Sid = " + CommonObj.checknullBigint(TXTSID.Text) + " AND (ISNULL(ChqClearStatus,'')='Bounce' OR ISNULL(ChqClearStatus,'')='" + "Ïâé" + "nÖ')");
                            if (CommonObj.Checknullds(ds4))
                            {
                                MessageBox.Show("Student's Cheque Also Bounced in Past!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }


                        }

                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Lets backspace through and drops any character that int.TryParse rejects, so only the
        /// digits 0 to 9 can be typed. Other control characters, such as the one Ctrl+V produces,
        /// are dropped too.
        /// </summary>
        private void txtGrNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar != Convert.ToChar(8))
                {
                    int x = 0;
                    if (int.TryParse(e.KeyChar.ToString(), out x) == false)
                    {
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses the same digit-only filter as the card number box, matching the whole-number
        /// conversion in txtAmount_Leave.
        /// </summary>
        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar != Convert.ToChar(8))
                {
                    int x = 0;
                    if (int.TryParse(e.KeyChar.ToString(), out x) == false)
                    {
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs when focus leaves the overlay fee combobox. It writes the chosen fee into the grid
        /// cell remembered in Rowid and columnid by the cell click, then recomputes the receipt and
        /// net totals.
        /// </summary>
        private void CmbFeeName_Leave(object sender, EventArgs e)
        {

            try
            {
                // With the placeholder (index 0) selected, the grid is left unchanged and the
                // combobox is only hidden.
                if (CmbFeeName.SelectedIndex > 0)
                {
                    // The selected value is compared with the fee choice id in column 3 of every
                    // grid row. On a match the fee is refused and the combobox is hidden before
                    // any cell is written.
                    for (int i = 0; i < DetailGrid.Rows.Count; i++)
                    {
                        if (CommonObj.checknullstring(CmbFeeName.SelectedValue) == CommonObj.checknullstring(DetailGrid.Rows[i].Cells[3].Value))
                        {
                            MessageBox.Show("Fee Already Added!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            CmbFeeName.Visible = false;
                            return;
                        }
                    }
                    DetailGrid.Rows[Rowid].Cells[columnid].Value = CmbFeeName.Text;
                    DetailGrid.Rows[Rowid].Cells[3].Value = CmbFeeName.SelectedValue;
                    // The full remaining balance of the chosen fee choice becomes the row's amount
                    // in column 5. For example, amount 5000, exemption 500 and paid 3000 put 1500
                    // in the row.
                    SSQL = " Select (amount-exemption-paid) as remainamount"
                     + " from feeChoice "
                     + " where FeeChoiceId =  " + DetailGrid.Rows[Rowid].Cells[3].Value;
                    ds = DbConnectObj.GetDataSet(SSQL);
                    if (CommonObj.Checknullds(ds))
                    {
                        DetailGrid.Rows[Rowid].Cells[5].Value = ds.Tables[0].Rows[0]["remainamount"].ToString();
                    }
                    // The receipt amount is the whole-number sum of the non-zero column 5 values.
                    // Rows of 1500 and 800 give 2300.
                    int xrecipamt = 0;
                    for (int i = 0; i < DetailGrid.Rows.Count; i++)
                    {
                        if (CommonObj.checknullDecimal(DetailGrid.Rows[i].Cells[5].Value) != 0)
                        {
                            xrecipamt = xrecipamt + Convert.ToInt32(DetailGrid.Rows[i].Cells[5].Value);
                        }
                    }


                    txtReceiptAmount.Text = xrecipamt.ToString();
                    // The net amount adds the penalty when one is entered. For example, 2300 plus
                    // a penalty of 100 gives 2400. With no penalty it equals the receipt amount.
                    if (txtPenaltyAmount.Text != "")
                    {
                        lblNetAmount.Text = (Convert.ToInt32(txtReceiptAmount.Text) + Convert.ToInt32(txtPenaltyAmount.Text)).ToString();
                    }
                    else
                    {
                        lblNetAmount.Text = txtReceiptAmount.Text;
                    }
                }
                CmbFeeName.Visible = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Spreads the amount typed in txtAmount over the student's pending fees in order-index
        /// order. Each fee takes as much as it needs until the amount runs out. It then rebuilds
        /// the totals and reloads the fee combobox.
        /// </summary>
        private void txtAmount_Leave(object sender, EventArgs e)
        {

            try
            {
                // Without a fee card number there is no student to allocate against, so nothing
                // changes.
                if (txtGrNo.Text.Trim() == "") return;

                // Only chosen fees (choice = 1) in the selected receipt book with a positive
                // balance are listed, and each row carries that balance as Remain.
                SSQL = "select mstFee.cDesc as feename, feeChoice.feeChoiceId, feeChoice.Amount ,feeChoice.paid , (feeChoice.amount - feeChoice.exemption -feeChoice.paid) as Remain  from FeeChoice, feeSetting,mstFee,Student  where feeChoice.feeSettingId = feeSetting.feeSettingId AND Student.Sid = FeeChoice.Sid  and feeSetting.feeId = mstFee.id  and feeChoice.SID = '" + TXTSID.Text.Replace("'", "''") + "' and feeChoice.choice = 1  and (feeChoice.amount - feeChoice.exemption -feeChoice.paid) > 0  and FeeSetting.feeStructureId =  " + CommonObj.checknullint(cboFeeSt.SelectedValue);
                // When pending-till-date display is on and only active students are handled, fees
                // scheduled after the receipt date are left out of the allocation.
                if (ModMain.gVarDisplayPendingTillDate == 1 && FeeActiveInActive == 0)
                {
                    SSQL = SSQL + " and feeSetting.scheduleDate <= " + VbFunction.DateToNumber(txtReceiptDate.Text);
                }

                // In the mode that includes inactive students, an inactive student's fees count
                // only if they were scheduled before the inactive date.
                if (FeeActiveInActive == 1)
                    SSQL = SSQL + " AND ( FeeChoice.Scheduledate < Student.InActiveDate OR Student.Active = 1)";

                // Ordering by order index makes the earliest fees absorb the amount first.
                SSQL += " order by mstFee.orderIndex ";

                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    // The grid is cleared only when pending fees exist. With none, the previous
                    // rows stay as they were.
                    DetailGrid.Rows.Clear();
                    int i = 0;
                    double amt = 0;
                    // The typed amount is converted to a whole number before allocation, and a
                    // blank amount allocates nothing.
                    amt = Convert.ToInt32(CommonObj.checknullDecimal(txtAmount.Text));

                    for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                    {
                        if (amt > 0)
                        {
                            // A fee whose balance is below the amount left takes its whole
                            // balance. Otherwise it takes whatever is left and allocation stops.
                            // For example, 3000 over balances 1000, 1500 and 2000 gives rows of
                            // 1000, 1500 and 500, and no row for any later fee.
                            if (CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["Remain"]) < amt)
                            {

                                DetailGrid.Rows.Add();
                                DetailGrid.Rows[i].Cells[3].Value = CommonObj.checknullint(ds.Tables[0].Rows[j]["feeChoiceId"].ToString());
                                DetailGrid.Rows[i].Cells[4].Value = CommonObj.checknullstring(ds.Tables[0].Rows[j]["feename"].ToString());
                                DetailGrid.Rows[i].Cells[5].Value = CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["Remain"].ToString());
                                amt = amt - CommonObj.checknullDecimal(ds.Tables[0].Rows[j]["Remain"]);
                            }
                            else
                            {

                                DetailGrid.Rows.Add();
                                DetailGrid.Rows[i].Cells[3].Value = CommonObj.checknullint(ds.Tables[0].Rows[j]["feeChoiceId"].ToString());
                                DetailGrid.Rows[i].Cells[4].Value = CommonObj.checknullstring(ds.Tables[0].Rows[j]["feename"].ToString());
                                DetailGrid.Rows[i].Cells[5].Value = amt;
                                amt = 0;
                            }
                            // i counts the grid rows actually added, which can be fewer than the
                            // pending fees j walks over once the amount reaches 0.
                            i = i + 1;
                        }
                    }
                    // A blank row is appended after the allocated rows. Its empty Amount cell is
                    // skipped by the sum below.
                    DetailGrid.Rows.Add();
                    int a = 0;
                    for (int j = 0; j < DetailGrid.Rows.Count; j++)
                    {
                        if (Convert.ToString(DetailGrid.Rows[j].Cells["Amount"].Value) != string.Empty)
                        {
                            a = a + Convert.ToInt32(DetailGrid.Rows[j].Cells["Amount"].Value);
                        }
                    }
                    txtReceiptAmount.Text = a.ToString();
                    // The net is the receipt amount plus the penalty, using the same rule as the
                    // combobox leave handler.
                    if (txtPenaltyAmount.Text != "")
                    {
                        lblNetAmount.Text = (Convert.ToInt32(txtReceiptAmount.Text) + Convert.ToInt32(txtPenaltyAmount.Text)).ToString();
                    }
                    else
                    {
                        lblNetAmount.Text = txtReceiptAmount.Text;
                    }
                    // This reloads the fee combobox with the pending fees of the student matched
                    // by fee card number, using the fee setting id as the value. It is not limited
                    // to the selected book.
                    SSQL = "select feechoice.feesettingid,mstfee.cDesc as feename from feeChoice "
                            + " inner join FeeSetting on FeeSetting.FeesettingId = feechoice.feeSettingId "
                            + " inner join mstFee on mstFee.id = FeeSetting.FeeId "
                            + " inner join student on student.sid = feeChoice.sId "
                            + " where student.feeCardNo = " + CommonObj.checknullint(txtGrNo.Text) + " and isnull(feechoice.Amount,0)-isnull(feechoice.exemption,0)-isnull(feechoice.paid,0) >0 ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(CmbFeeName, SSQL, "feesettingid", "feename", "", 0, "", false);
                    CmbFeeName.DropDownStyle = ComboBoxStyle.DropDownList;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Adjusts captions and which payment detail boxes are usable for the selected payment
        /// type. Captions are reset to the cheque and slip wording first, then each type branch
        /// enables its own set.
        /// </summary>
        private void cboPaymentType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (AppGlobel.Cache["LngId"].ToString() == "1")
                {
                    LblChqno.Text = "&Chq. No :";
                    lblslipNo.Text = "Slip No.";
                }
                else
                {
                    LblChqno.Text = "¿ë» Ìï.";
                    lblslipNo.Text = "Slip No.";
                }

                // Each branch sets only some controls. A control a branch does not touch keeps the
                // state left by an earlier selection. For example, the receipt date that types 4
                // to 6 disable is not re-enabled by the other branches.
                if (cboPaymentType.SelectedIndex == 1)
                {
                    txtChequeNo.Enabled = false;
                    CboBankName.Enabled = false;
                    txtChqDate.Enabled = false;
                    txtChqCity.Enabled = false;
                    lblReceiptNo.Enabled = false;
                    lblFeeGroupCode.Enabled = false;
                    lblChqDate.Enabled = false;
                    lblChqCity.Enabled = false;
                    lblslipNo.Enabled = false;
                    txtBankSlipNo.Enabled = false;
                    lblBank.Enabled = false;
                    LabelNetAmt.Visible = false;
                    lblNetAmount.Visible = false;

                }
                else if (cboPaymentType.SelectedIndex == 2)
                {
                    LblChqno.Enabled = true;
                    txtChequeNo.Enabled = true;
                    CboBankName.Enabled = true;
                    lblChqDate.Enabled = true;
                    txtChqDate.Enabled = true;
                    lblChqCity.Enabled = true;
                    txtChqCity.Enabled = true;
                    txtBankSlipNo.Enabled = false;
                    lblslipNo.Enabled = false;
                    lblBank.Enabled = true;
                    LabelNetAmt.Visible = false;
                    lblNetAmount.Visible = false;

                }
                else if (cboPaymentType.SelectedIndex == 3)
                {
                    txtChequeNo.Enabled = false;
                    CboBankName.Enabled = false;
                    txtChqDate.Enabled = true;
                    txtChqCity.Enabled = true;
                    CboBankName.Enabled = true;
                    txtChequeNo.Enabled = false;
                    LblChqno.Enabled = false;
                    lblChqDate.Enabled = false;
                    lblChqCity.Enabled = false;
                    txtChqDate.Enabled = false;
                    txtChqCity.Enabled = false;
                    lblslipNo.Enabled = true;
                    txtBankSlipNo.Enabled = true;
                    LabelNetAmt.Visible = false;
                    lblNetAmount.Visible = false;
                }
                else if (cboPaymentType.SelectedIndex == 4 || cboPaymentType.SelectedIndex == 5 || cboPaymentType.SelectedIndex == 6)
                {
                    txtChequeNo.Enabled = true;
                    LblChqno.Enabled = true;
                    lblslipNo.Enabled = true;
                    CboBankName.Enabled = true;
                    lblslipNo.Enabled = false;
                    txtBankSlipNo.Enabled = false;
                    lblChqDate.Enabled = false;
                    lblChqCity.Enabled = false;
                    txtReceiptDate.Enabled = false;
                    txtChqCity.Enabled = false;
                    if (AppGlobel.Cache["LngId"].ToString() == "1")
                    {
                        LblChqno.Text = "Card No.";
                        lblslipNo.Text = "Ref.No.";
                    }
                    else
                    {
                        LblChqno.Text = "»âÅô Ìï.";
                        lblslipNo.Text = "Ref.No.";
                    }
                    lblslipNo.Enabled = true;
                    txtBankSlipNo.Enabled = true;
                    // Only types 5 and 6 show and calculate a card charge. Type 4 hides it and
                    // resets it to "0", so no earlier charge stays in the net amount.
                    if (cboPaymentType.SelectedIndex == 5 || cboPaymentType.SelectedIndex == 6)
                    {
                        lblCardCharge.Visible = true;
                        txtCardCharge.Visible = true;
                        CalculateCardCharge();
                    }
                    else
                    {
                        lblCardCharge.Visible = false;
                        txtCardCharge.Visible = false;
                        txtCardCharge.Text = "0";
                    }
                    // The net amount is shown for types 5 and above in this branch, or for type 4
                    // when NetAmtFlg is set.
                    if (cboPaymentType.SelectedIndex >= 5 || NetAmtFlg == true)
                    {
                        LabelNetAmt.Visible = true;
                        lblNetAmount.Visible = true;
                    }
                    else
                    {
                        LabelNetAmt.Visible = false;
                        lblNetAmount.Visible = false;
                    }
                }
                else if (cboPaymentType.SelectedIndex == 7 || cboPaymentType.Text == "UPI")
                {
                    CboBankName.Enabled = true;
                    lblBank.Enabled = true;
                    lblslipNo.Enabled = true;
                    txtBankSlipNo.Enabled = true;
                    txtChequeNo.Enabled = false;
                    LblChqno.Enabled = false;
                    txtChqDate.Enabled = true;
                    lblChqDate.Enabled = true;
                    txtChqCity.Enabled = false;
                    lblChqCity.Enabled = false;
                    lblPenaltyAmount.Enabled = false;
                    txtPenaltyAmount.Enabled = false;
                    LabelNetAmt.Visible = false;
                    lblNetAmount.Visible = false;
                    if (AppGlobel.Cache["LngId"].ToString() == "1")
                    {
                        lblChqDate.Text = "UPI Date";
                        lblslipNo.Text = "UPI ID";
                    }
                    else
                    {
                        lblChqDate.Text = "¥çÍäáâæ ÈâÓä¼";
                        lblslipNo.Text = "UPI ID";
                    }

                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Uses the same digit-only key filter as the card number and amount boxes.
        /// </summary>
        private void txtPenalty_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar != Convert.ToChar(8))
                {
                    int x = 0;
                    if (int.TryParse(e.KeyChar.ToString(), out x) == false)
                    {
                        e.Handled = true;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recomputes the net as the receipt amount plus the penalty when the penalty box is left.
        /// For example, 2300.00 and 50 give 2350. A blank penalty makes the net equal the receipt
        /// amount.
        /// </summary>
        private void txtPenalty_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (txtPenaltyAmount.Text != "")
                {
                    lblNetAmount.Text = (CommonObj.checknullDecimal(txtReceiptAmount.Text) + CommonObj.checknullDecimal(txtPenaltyAmount.Text)).ToString();
                }
                else
                {
                    lblNetAmount.Text = txtReceiptAmount.Text;
                }

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Combobox On Grid 
        /// </summary>
        private void Show_Combobox(int iRowIndex, int iColumnIndex)
        {

            try
            {
                SSQL = "Select (feechoice.amount-exemption-paid) as remainamount,"
                     + "  cdesc,feechoiceId,feechoice.feesettingid"
                     + " From feeChoice,feeSetting,mstFEE"
                     + " where feeChoice.FeeSettingId = FeeSetting.FeeSettingId "
                     + " and FeeSetting.FeeId = mstFee.Id "
                     + " and feeChoice.SId = '" + TXTSID.Text.Replace("'", "''") + "'"
                     + " and Choice = 1 AND (feechoice.amount-exemption-paid) > 0 and mstFee.LngId = " + AppGlobel.Cache["LngId"].ToString()
                     + " and FeeSetting.FeeStructureId = " + CommonObj.checknullint(cboFeeSt.SelectedValue);
                DbConnectObj.LoadDropDownListValuesWithQuery(CmbFeeName, SSQL, "feechoiceId", "cdesc", "", 0, "", false);


                CmbFeeName.DropDownStyle = ComboBoxStyle.DropDownList;
                int left = 0;
                int top = 0;
                int width = 0;
                int height = 0;
                Rectangle cellDisplayRectangle = default(Rectangle);
                // The cell rectangle is relative to the grid, so the grid's Left and Top are
                // added. This places the combobox over the cell when it shares the grid's
                // container.
                cellDisplayRectangle = this.DetailGrid.GetCellDisplayRectangle(iColumnIndex, iRowIndex, false);
                left = (cellDisplayRectangle.X + this.DetailGrid.Left);
                top = (cellDisplayRectangle.Y + this.DetailGrid.Top);
                width = cellDisplayRectangle.Width;
                height = cellDisplayRectangle.Height;
                this.CmbFeeName.SetBounds(left, top, width, height);
                this.CmbFeeName.Visible = true;

                this.CmbFeeName.DropDownStyle = ComboBoxStyle.DropDownList;
                // The first item is preselected when the list is not empty, which is usually the
                // placeholder that CmbFeeName_Leave treats as no choice.
                if (CmbFeeName.Items.Count > 0)
                    this.CmbFeeName.SelectedIndex = 0;

                this.CmbFeeName.Focus();
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// A click on a DetailGrid column whose name contains "feeName" remembers the cell in Rowid
        /// and columnid and opens the overlay combobox. Any other cell hides it. Header clicks
        /// (index -1) are ignored.
        /// </summary>
        private void FeeDetailGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    if (DetailGrid.Columns[e.ColumnIndex].Name.Contains("feeName"))
                    {
                        Rowid = e.RowIndex;
                        columnid = e.ColumnIndex;
                        Show_Combobox(e.RowIndex, e.ColumnIndex);
                    }
                    else
                    {
                        CmbFeeName.Visible = false;
                    }
                    // The receipt amount is then re-summed from every non-blank Amount cell as a
                    // decimal and shown with two decimals. For example, 1500 and 800.5 give
                    // "2300.50".
                    double totalAmount = 0;
                    for (int i = 0; i < DetailGrid.Rows.Count; i++)
                    {
                        if (DetailGrid.Rows[i].Cells["Amount"].Value != null && Convert.ToString(DetailGrid.Rows[i].Cells["Amount"].Value) != string.Empty)
                        {
                            totalAmount += CommonObj.checknullDecimal(DetailGrid.Rows[i].Cells["Amount"].Value);
                        }
                    }                
                    txtReceiptAmount.Text = string.Format("{0:0.00}", totalAmount);
                }
            }

            catch
            {

            }
        }

        /// <summary>
        /// Opens the fee detail dialog modally for the loaded student, passing the student's
        /// identity and department in its text boxes. Nothing happens when no student id is loaded.
        /// </summary>
        private void btnshowfeedetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (TXTSID.Text.Length > 0)
                {
                    using (ShowFeeDetail ShowFeeObj = new ShowFeeDetail())
                    {
                        ShowFeeObj.TXTSID.Text = TXTSID.Text;
                        ShowFeeObj.txtStandard.Text = txtstandard.Text;
                        ShowFeeObj.txtrollno.Text = txtrollno.Text;
                        ShowFeeObj.txtName.Text = txtname.Text;
                        ShowFeeObj.txtfeeCard.Text = txtGrNo.Text;
                        ShowFeeObj.txtdeptId.Text = CBOORG.SelectedValue.ToString();
                        ShowFeeObj.lblOpenFrom.Text = "Receipt";
                        ShowFeeObj.ShowDialog();
                        // The fee card is redrawn after the dialog closes, so it shows the fee
                        // data as it stands at that point.
                        displayFeeCard((CommonObj.checknullint(TXTSID.Text)));
                    }

                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Lets the user choose a pickup point for the loaded student and holds it in xPickupPoint.
        /// The label updates at once, but the student record is changed only by
        /// btnUpdatePickupPoint_Click.
        /// </summary>
        private void btnPickupPoint_Click(object sender, EventArgs e)
        {
            try
            {
                if (TXTSID.Text.Length > 0)
                {
                    using (PickupPoint opick = new PickupPoint())
                    {
                        opick.Text = "Pickup Point Search Help";
                        opick.ShowDialog();
                        // A dialog closed without OK leaves both the label and xPickupPoint
                        // unchanged.
                        if (opick.IsOk)
                        {
                            if (AppGlobel.Cache["LngId"].ToString() == "1")
                            {
                                lblPickup.Text = "PickUp Point : " + opick.picDesc;
                                xPickupPoint = opick.picDesc;
                            }
                            else
                            {
                                if (ModMain.gVarRoutePickInEnglish == 1)
                                {
                                    lblPickup.Text = "PickUp Point : " + opick.picDesc;
                                    xPickupPoint = opick.picDesc;
                                }
                                else
                                {
                                    lblPickup.Text = "Íä»áÍ ÍíånÃ ð" + opick.picDesc;
                                    xPickupPoint = opick.picDesc;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Rebuilds the paid amount of every fee choice of the student from the receipt details
        /// recorded against it. A confirmation is asked first, with No as the default button.
        /// </summary>
        private void btnupdatefee_Click(object sender, EventArgs e)
        {
			try {
				if (MessageBox.Show("Sure To Update Fee For GrNo. = " + this.txtGrNo.Text, "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{
                    DataSet cTbl = new DataSet();
                    SSQL = "select feeChoiceId from feeChoice where sid ='" + CommonObj.checknullint(this.TXTSID.Text) + "'";
                    cTbl = DbConnectObj.GetDataSet(SSQL);

                    // Each fee choice is updated separately through UpdateFeeAmount, and the fee
                    // card is redrawn once at the end.
                    if (cTbl.Tables[0].Rows.Count>0)
                    {
                        for (int i = 0; i < cTbl.Tables[0].Rows.Count; i++)
                        {
                            UpdateFeeAmount(cTbl.Tables[0].Rows[i]["feeChoiceId"].ToString());
                        }
                    }
                    displayFeeCard(CommonObj.checknullint(this.TXTSID.Text));
					MessageBox.Show("Fee Updated Successfully!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Exception exception) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exception);
			}
		}
        /// <summary>
        /// Sets the paid value of one fee choice to the sum of all receipt detail amounts booked
        /// against it. For example, details of 1000 and 500 make paid 1500. The update date is
        /// written as yyyy-MM-dd.
        /// </summary>
        private void UpdateFeeAmount(string ChoiceId)
        {
            try
            {
                DataSet cTbl = new DataSet();
                double CalV = 0;
                SSQL = " select sum(feeamount) as FeeAmount from FeeReceiptDetail where feechoiceId = " + ChoiceId;
                cTbl = DbConnectObj.GetDataSet(SSQL);
                if (cTbl.Tables[0].Rows.Count>0)
                {
                    CalV = CommonObj.checknullDecimal(cTbl.Tables[0].Rows[0]["FeeAmount"].ToString());
                }

                SSQL = "Update feechoice set paid = " + CalV + " , UpdatedDateTime='" + DateTime.Now.ToString("yyyy-MM-dd") + "'where feechoiceid = " + ChoiceId;
                DbConnectObj.GetDataSet(SSQL);
            }
            catch (Exception exception)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exception);
            }
        }

        /// <summary>
        /// Saves the pickup point chosen with the pickup button to the student, regenerates the
        /// student's fees so pickup-dependent charges follow, and redraws the fee card. Without a
        /// chosen point it returns at once.
        /// </summary>
        private void btnUpdatePickupPoint_Click(object sender, EventArgs e)
        {
			try {
				if (this.xPickupPoint == "")
				{
					return;
				}
				// Any answer other than No goes ahead, and No is the default button.
				if (MessageBox.Show("SURE TO Update Pickup Point Fee For GRNO " + this.txtGrNo.Text + " ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.No)
				{

                    SSQL = "Update Student set Pickuppoint = '" + this.xPickupPoint.Replace("'", "''") + "' Where Sid=" + CommonObj.checknullint(this.TXTSID.Text);
                    DbConnectObj.GetDataSet(SSQL);
                    modPublic.GENERATESTUDENTFEE(CommonObj.checknullint(this.TXTSID.Text));
                    this.displayFeeCard(CommonObj.checknullint(this.TXTSID.Text));
                    MessageBox.Show("Pickup Point Updated !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					// Clearing xPickupPoint lets the next student lookup fill the bus and pickup
					// labels from the database again.
					this.xPickupPoint = "";
				}
			}
			catch (Exception exception) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exception);
			}
		}

        /// <summary>
        /// Regenerates the student's fees through GENERATESTUDENTFEE after confirmation, then
        /// redraws the fee card so the new fees are visible.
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
        /// Works out the card charge for the selected payment type. The type's formula gives a rate
        /// for the current receipt amount, the charge is amount times rate over 100, and the card
        /// service tax is charged on that charge. For example, 10000 at a rate of 1.5 gives 150,
        /// and a tax rate of 18 adds 27, for 177.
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
				// Without a formula row for the payment type, the card charge box keeps its
				// existing value.
				if (this.CommonObj.Checknullds(dsSwipeCharge))
				{
					// GetRangeValue is called with the formula text, the "FM >=" marker and the
					// receipt amount, and returns the rate for the range that amount falls in.
					chargeRate = this.CommonObj.checknullDecimal(NonGrantedPayElement.GetRangeValue((VbFunction.CheckNull(dsSwipeCharge.Tables[0].Rows[0]["sFormula"], true, ("")).ToString()), "FM >=", this.CommonObj.checknullDecimal(this.txtReceiptAmount.Text)));
					totalCardService = ModMain.gvarCardServiceTax;
					cardCharge = (this.CommonObj.checknullDecimal(this.txtReceiptAmount.Text) * chargeRate) / 100.0;
					serviceTax = (cardCharge * totalCardService) / 100.0;
					// The charge plus tax is rounded to a whole number before display. The net
					// calculation is then rerun so the net includes the new charge.
					this.txtCardCharge.Text = Math.Round(cardCharge + serviceTax).ToString();
					this.txtCardCharge_TextChanged(null, null);
				}
			}
			catch (Exception exception) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exception);
			}
		}

        /// <summary>
        /// Computes the net amount as receipt amount minus discount plus card charge, plus 9% SGST
        /// and 9% CGST on that base when GST is ticked. For example, 10000 - 500 + 0 = 9500, with
        /// 855 each for SGST and CGST, gives 11210.
        /// </summary>
        private void txtfreediscount_TextChanged(object sender, EventArgs e)
        {
            try {
                // Blank boxes are filled with "0" first, so the arithmetic below works on numbers
                // and the boxes show a value.
                if (txtReceiptAmount.Text == "")
                    this.txtReceiptAmount.Text = "0";
                if (txtfreediscount.Text == "")
                    this.txtfreediscount.Text = "0";
                if (this.txtCardCharge.Text == "")
                    this.txtCardCharge.Text = "0";
                double CalV = 0.0;
                CalV = CommonObj.checknullDecimal(this.txtReceiptAmount.Text) - CommonObj.checknullDecimal(this.txtfreediscount.Text);
                CalV = CalV + CommonObj.checknullDecimal(this.txtCardCharge.Text);
                // Without GST both tax boxes are set to "0", so the addition below leaves the base
                // unchanged.
                if (this.chkIsGst.Checked == true)
                {
                    txtSGST.Text = (CalV * 9.0 / 100.0).ToString();
                    txtCGST.Text = (CalV*9.0/100.0).ToString();
                }
                else
                {
                    txtSGST.Text = "0";
                    txtCGST.Text = "0";
                }
                CalV = CalV+CommonObj.checknullDecimal(txtSGST.Text) + CommonObj.checknullDecimal(txtCGST.Text);
                lblNetAmount.Text = CalV.ToString();
			}
			catch (Exception exception) {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodInfo.GetCurrentMethod().ToString(), exception);
			}
		}
        /// <summary>
        /// A change to the card charge reruns the same net calculation.
        /// </summary>
        private void txtCardCharge_TextChanged(object sender, EventArgs e)
        {
          	this.txtfreediscount_TextChanged(null, null);
        }

        /// <summary>
        /// F3 opens the student search for the selected department and loads the card number it
        /// returns. F5 opens the new admission dialog and copies its card number. Both first store
        /// the department id in AppGlobel.gVarDeptId, or 0 when none is selected.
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
					// Without a department, F3 returns focus to the card box without opening the
					// search.
					if (this.CBOORG.SelectedIndex > 0)
					{
						StudentSearch search = new StudentSearch();
						search.ShowDialog();
						if (AppGlobel.Cache[("GrNoDialog")] != null)
						{
							// An empty result from the search dialog only refocuses the card box.
							// A non-empty one is loaded through txtGrNo_Leave at once.
							if (String.IsNullOrEmpty(AppGlobel.Cache["GrNoDialog"].ToString()))
							{
								this.txtGrNo.Focus();
							}
							else
							{
								this.txtGrNo.Text = AppGlobel.Cache["GrNoDialog"].ToString();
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
							// After F5 the card number is only copied. The student lookup runs
							// when the box is left.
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
        /// Copies the card number left in the cache by the student search into the card box without
        /// looking the student up.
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
        /// Finds the fee card number of the student on the loaded receipt, limited to the cached
        /// department and organisation, and passes it to txtGrNo_Leave. That handler fills fields
        /// only in add mode.
        /// </summary>
        private void txtsid_TextChanged(object sender, EventArgs e)
        {
			try {
				SSQL = "select feecardno from student where sid = (select sid from FeeReceipt where feereceiptid = '" + this.CommonObj.checknullBigint(this.txtReceiptId.Text) + "') and deptId = " + AppGlobel.Cache[("DeptId")].ToString() + " and orgId = " + AppGlobel.Cache[("OrgId")].ToString();
				DataSet ds = this.DbConnectObj.GetDataSet(SSQL);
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
        /// Raises the toolbar view-cancel event through the main window, so closing the search
        /// follows the same path as the toolbar button.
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
        /// Opens the receipt in the row of the first selected cell. Its id from column 0 is handed
        /// over in SearchRowIDValue, and the toolbar view-OK event loads it.
        /// </summary>
        private void OkSearchButton_Click(object sender, EventArgs e)
        {
			try
			{
				long receiptId;
				if (this.FindGridView.Rows.Count > 0)
				{
					int rowIndex = this.FindGridView.SelectedCells[0].RowIndex;
					// A row whose first cell is blank or gives id 0 is ignored. This includes the
					// total row added by the search, which is created without an id.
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
        /// Lists receipts of the selected department that match the search filters in receipt
        /// number order, then appends a total row. A department is required before any query runs.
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
				// The receipt number, roll number and card number filters are converted to
				// numbers. Text that does not convert is passed on as whatever checknullBigint
				// returns.
				if (this.txtQReceiptNO1.Text.Length > 0)
				{
					this.SSQL = this.SSQL + " and FeeReceipt.FEEReceiptNo >= " + this.CommonObj.checknullBigint(this.txtQReceiptNO1.Text);
				}
				if (this.txtQReceiptNO2.Text.Length > 0)
				{
					this.SSQL = this.SSQL + " and FeeReceipt.FEEReceiptNo <= " + this.CommonObj.checknullBigint(this.txtQReceiptNO2.Text);
				}
                // "  /  /" is the text of an empty date mask, so an unfilled date adds no date
                // filter.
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
				if (this.CommonObj.Checknullds(dsReceipts))
				{
					this.FindGridView.DataSource = dsReceipts.Tables[0];
				}
				else
				{
					this.FindGridView.DataSource = null;
				}
				// The total is the sum of column 8 over every grid row. For example, rows of 1000,
				// 1500 and 500 give 3000.
				double totalAmount = 0.0;
				for (int i = 0; i < this.FindGridView.Rows.Count; i++)
				{
					totalAmount += this.CommonObj.checknullDecimal(this.FindGridView.Rows[i].Cells[8].Value.ToString());
				}
				DataTable dataSource = this.FindGridView.DataSource as DataTable;
				// The total row is added to the bound table only when the search returned data. It
				// carries the total label in column 7 and the sum in column 8, and its other cells
				// stay blank.
				if (this.CommonObj.Checknullds(dsReceipts))
				{
					DataRow row = dataSource.NewRow();
					dataSource.Rows.Add(row);
					// Language id 2 uses the other-language total caption, and all other languages
					// use "Total :".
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
        /// Same digit-only key filter as the card number box: backspace passes, and anything
        /// int.TryParse rejects is dropped.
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
        /// When multiple fee codes are active, a dot is also accepted, so codes such as "3.5" can
        /// be typed. Otherwise only digits and backspace get through.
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
        /// Reloads the division list for the selected standard, ordered by division order. The
        /// placeholder standard (index 0) leaves the division list as it was.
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
        /// Rewrites the pre-printed fee-head columns and the month range on one receipt. It is
        /// static and makes its own DbConnect and Common, so it can run without an open form. The
        /// two parts are controlled by separate global flags and run independently of each other.
        /// </summary>
        public static void updateMonthNameAndPreDefineHead(long feereceiptId)
        {
			try {
				DataSet dsReceipt = new DataSet();
				DataSet dsHeadTotals = new DataSet();
				DbConnect connect = new DbConnect();
				Common common = new Common();
				string vAR = "";
				// The pre-printed head part works only on an existing receipt. It sums the
				// receipt's detail amounts per fee head and writes each sum into the fee column
				// numbered by that head's code. For example, head code 3 with details of 700 and
				// 500 puts 1200 in fee3.
				if (ModMain.gVarPrePrintedHeadReceipt == 1)
				{
					vAR = "select feeReceipt.* from feeReceipt where feeReceiptId = " + feereceiptId;
					dsReceipt = connect.GetDataSet(vAR);
					if (common.Checknullds(dsReceipt))
					{
						vAR = "select sum(FeeReceiptDetail.feeAmount) as fa,mstFeeHead.codeNo " + " from feeReceipt,FeeReceiptDetail,FeeChoice, feeSetting,mstFee,mstFeeHead " + " where feeReceipt.feeReceiptId = feeReceiptDetail.feeReceiptId " + " and feeReceiptDetail.feeChoiceId = feechoice.feeChoiceId " + " and feeChoice.feeSettingId = feeSetting.feeSettingId " + " and feeSetting.feeId = mstFee.id " + " and mstFee.feeHeadId = mstFeeHead.id " + " and feeReceipt.feeReceiptId = " + feereceiptId + " group by mstFeeHead.id ,mstfeehead.codeno ";
						dsHeadTotals = connect.GetDataSet(vAR);
						// All twelve fee columns are reset to 0 before the new sums are written,
						// so a head no longer on the receipt does not keep an old value.
						vAR = " Update feeReceipt set fee1=0,fee2=0,fee3=0,fee4=0,fee5=0,fee6=0,fee7=0,fee8=0,fee9=0,fee10=0,fee11=0,fee12=0 where feeReceiptId = " + feereceiptId;
						connect.GetDataSet(vAR);
						if (common.Checknullds(dsHeadTotals))
						{
							vAR = " Update  feeReceipt set ";

							foreach (DataRow row in dsHeadTotals.Tables[0].Rows)
							{
								// One "feeN = 'sum'," assignment is added per head, and the
								// trailing comma is trimmed off before the where clause is
								// appended.
								vAR = vAR + "fee" + row["codeno"].ToString() + " = '" + common.checknullDecimal(row["fa"]) + "'," ;
							}
							vAR = vAR.TrimEnd(',');
							vAR = vAR + "where feeReceiptId = " + feereceiptId;
							connect.GetDataSet(vAR);
						}
					}
				}
				// The month part stores the descriptions of the lowest and highest order indexes
				// among the receipt's monthly-head fees as FromMonth and ToMonth, in the current
				// language, and keeps both indexes for the month count.
				if (ModMain.gvarShowMonthNameInReceipt == 1)
				{
					DataSet tables = new DataSet();
					int fromOrderIndex = 0;
					int toOrderIndex = 0;
					vAR = "select feeReceipt.* from feeReceipt where feeReceiptId = " + feereceiptId;
					dsReceipt = connect.GetDataSet(vAR);
					if (common.Checknullds(dsReceipt))
					{
						// The min query is used as a subquery, so the month description is read
						// from the fee master row with that order index and the current language
						// id.
						vAR = "select min(mstFee.ORDERINDEX) from feeReceipt,FeeReceiptDetail,FeeChoice, feeSetting,mstFee,mstFeeHead " + " where feeReceipt.feeReceiptId = feeReceiptDetail.feeReceiptId " + " and feeReceiptDetail.feeChoiceId = feechoice.feeChoiceId " + " and feeChoice.feeSettingId = feeSetting.feeSettingId " + " and feeSetting.feeId = mstFee.id " + " and mstFee.feeHeadId = mstFeeHead.id " + " and feeReceipt.feeReceiptId = " + feereceiptId + " and mstFeeHead.codeNo = " + ModMain.gvarMonthlyFeeHeadCode;
						string monthQuery = " select mstFee.orderIndex, mstFee.cDesc from mstFee where mstFee.orderindex in (" + vAR + ") and mstFee.lngId = " + AppGlobel.Cache[("LngId")].ToString();
						tables = connect.GetDataSet(monthQuery);
						if (common.Checknullds(tables))
						{
							vAR = " Update feeReceipt  set FromMonth = '" + tables.Tables[0].Rows[0]["cDesc"].ToString() + "' where feeReceiptId = " + feereceiptId;
							fromOrderIndex = int.Parse(VbFunction.CheckNull(tables.Tables[0].Rows[0][0], true, ("")).ToString());
							connect.GetDataSet(vAR);
						}
						vAR = "select max(mstFee.ORDERINDEX) from feeReceipt,FeeReceiptDetail,FeeChoice, feeSetting,mstFee,mstFeeHead " + " where feeReceipt.feeReceiptId = feeReceiptDetail.feeReceiptId " + " and feeReceiptDetail.feeChoiceId = feechoice.feeChoiceId " + " and feeChoice.feeSettingId = feeSetting.feeSettingId " + " and feeSetting.feeId = mstFee.id " + " and mstFee.feeHeadId = mstFeeHead.id " + " and feeReceipt.feeReceiptId = " + feereceiptId + " and mstFeeHead.codeNo = " + ModMain.gvarMonthlyFeeHeadCode;
						monthQuery = " select mstFee.orderIndex, cDesc from mstFee where mstFee.orderindex in (" + vAR + ") and mstFee.lngId = " + AppGlobel.Cache[("LngId")].ToString();
						tables = connect.GetDataSet(monthQuery);
						// When no monthly-head fee is on the receipt, the lookup returns no row,
						// ToMonth is not written and toOrderIndex stays 0.
						if (common.Checknullds(tables))
						{
							vAR = " Update feeReceipt  set ToMonth = '" + tables.Tables[0].Rows[0]["cDesc"].ToString() + "' where feeReceiptId = " + feereceiptId;
							toOrderIndex = int.Parse(VbFunction.CheckNull(tables.Tables[0].Rows[0][0], true, ("")).ToString());
							connect.GetDataSet(vAR);
						}
						// The months from the first index to the last, both counted (4 to 7 gives
						// 4, a single month 1); 0 when the receipt has no monthly fee.
						vAR = " Update feeReceipt  set noOfMonth = " + (toOrderIndex > 0 ? toOrderIndex - fromOrderIndex + 1 : 0) + " where feeReceiptId = " + feereceiptId;
						connect.GetDataSet(vAR);
					}
				}
			}
			catch (Exception exception) {
				// As a static method it has no AuditHelperObj, so errors are shown in a message
				// box instead of being logged.
				MessageBox.Show(exception.ToString());
			}
		}
       
        /// <summary>
        /// Resets the entry boxes and both grids on every department change. For a real department
        /// it then loads the organisation/department caption, the ledgers, the receipt books and
        /// the SMS setting, and picks default ledger, book and payment type.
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
                    // Ledgers in groups 3 and 7 for the department and the current account year
                    // are loaded. The "Acc :" prefix is removed from the year label before
                    // comparing.
                    SSQL = "select orgiD, l_no,name from ledgers " + " where deptId= " + this.CBOORG.SelectedValue + " and ( gr_no = " + 3 + " or gr_no = " + 7 + ") and Ledgers.accYear = '" + this.CommonObj.gVarAccountYear.Replace("Acc :", "").Trim() + "' order by  ledOrder, gr_no desc ";
                    dsLookup = new DataSet();
                    dsLookup = this.DbConnectObj.GetDataSet(SSQL);
					if (this.CommonObj.Checknullds(dsLookup))
					{
                        // The organisation id box takes the orgId of the first ledger row, which
                        // follows the ledOrder, group descending order.
                        this.TXTORGID.Text = dsLookup.Tables[0].Rows[0]["orgId"].ToString();
                    }
                    this.DbConnectObj.LoadDropDownListValuesWithQuery(cboLedger, SSQL, "l_no", "name", "", 0, "", false);
					// Index 1 is the first real entry after the placeholder, so it is selected
					// only when the list has more than the placeholder. The same applies to the
					// receipt book.
					if (this.cboLedger.Items.Count > 1)
					{
						this.cboLedger.SelectedIndex = 1;
					}
					// distinct keeps a book that has several fee settings in the department from
					// appearing more than once.
					this.SSQL = "select distinct  stCode , FeeStructure.feeStructureId ,orderIndex From FeeStructure ,FeeSetting " + " where FeeSetting.FeeStructureId = FeeStructure.feeStructureId " + " and feeSetting.deptId = " + this.CBOORG.SelectedValue + " ORDER BY feeStructure.ORDERINDEX ";
					this.DbConnectObj.LoadDropDownListValuesWithQuery(this.cboFeeSt, this.SSQL, "feeStructureId", "stCode", "", 0, "", false);
					if (this.cboFeeSt.Items.Count > 1)
					{
						this.cboFeeSt.SelectedIndex = 1;
					}
                    this.SmsObj.IsSMSEnable(this.CommonObj.checknullint(this.CBOORG.SelectedValue.ToString()), 1);
					// The payment type defaults to index 1.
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
        /// Selecting the whole amount on entry lets a new amount replace the old one as soon as
        /// typing starts.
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
        /// The group code boxes select all their text on entry, so typing replaces the whole code.
        /// </summary>
        private void txtGroupCode_Enter(object sender, EventArgs e)
        {
			try {
				this.txtGroupCode.SelectAll();
			}
			catch {
			}
		}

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
