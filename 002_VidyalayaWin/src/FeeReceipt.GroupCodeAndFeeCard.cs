/*
 * Builds the fee lines of a receipt for the student in TXTSID and works out a late-payment
 * penalty, for add mode. A fee choice counts as pending only when its choice flag is 1 and amount
 * minus exemption minus paid is above zero; that balance is what the grids show and sum.
 * txtGroupCode_Leave picks one of four ways to select pending fees, fills DetailGrid (cell 3
 * choice id, cell 4 name, cell 5 amount), copies the total into txtReceiptAmount and then sets
 * txtPenaltyAmount. txtReceiptDate_Leave can set the group code to the last order index due by the
 * receipt date and refresh the fee card through displayFeeCard. feeReceiptHeadDetail rebuilds
 * FeeHeadDetailTemp with one total per fee head for a saved receipt, and every method logs
 * exceptions instead of throwing them.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Reporting.WinForms;

namespace VidyalayaWin
{
    public partial class FeeReceipt : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_Edit, EventMng_AfterEdit, EventMng_Find, EventMng_AfterSave, EventMng_AfterAddNew, EventAddNew, EventMng_AfterViewOk, EventMng_Delete , EventMng_Save
    {
        /// <summary>
        /// Grid filling runs only when fee groups are active and the form is in add mode. The
        /// penalty block further down needs only add mode, so it runs even when fee groups are off
        /// and then reads whatever rows DetailGrid already holds.
        /// </summary>
        private void txtGroupCode_Leave(object sender, EventArgs e)
        {
            try
            {
                Double Amount = 0;
                // r holds the overdue day count, Pc the number of Sundays in that span and p1 the
                // holiday days; the formula penalty uses all three.
                int r = 0, p1 = 0, Pc = 0;
                DataSet ds = new DataSet();
                // Set when a Sunday is met in the penalty loop and cleared right after it is
                // counted, so each Sunday adds exactly one to Pc.
                int chkholidayOnMonday = 0;
                if (ModMain.gVarActivateFeeGroup == 1)
                {
                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                    {
                        // Index 0 is treated the same as no selection, so the first entry of the
                        // list can't be used as an organisation.
                        if (CBOORG.SelectedIndex<=0)
                        {
                            MessageBox.Show("Select The Organization!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        if (cboFeeSt.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Fee Structure!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }

                        // A "to" code with a blank "from" code makes the range start at order
                        // index 1. For example, To = 5 with From blank selects order indexes 1
                        // through 5 in the range queries below.
                        if (CommonObj.checknullint(txtGroupCode.Text) > 0 && CommonObj.checknullstring(txtGroupCodeFrom.Text) == "")
                            txtGroupCodeFrom.Text = "1";

                        // In combined mode the typed code is matched against feeGroup.feeGroupCode
                        // for the chosen organisation, and the fees come from that group's detail
                        // rows instead of from order indexes.
                        if (ModMain.gVarActivateCombineFeeGroup == 1)
                        {
                            SSQL = " SELECT   feeChoice.feeChoiceId,mstFee.cDesc as Feename, feeGroupDetail.feeId, ( feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) as feeAmount " +
                                     " FROM FeeGroupDetail, feeGroup,mstFee,feeChoice,feeSetting " +
                                     " WHERE  feeGroup.feeGroupId = FeeGroupDetail.feeGroupId " +
                                     " and feeSetting.feeSettingId = feeChoice.feeSettingId " +
                                     " and feeSetting.feeId = mstFee.Id " +
                                     " and feeGroupDetail.FeeId = mstFee.Id " +
                                     " and feeGroup.deptid = " + CBOORG.SelectedValue + " and feeGroup.feeGroupCode  = '" + CommonObj.checknullint(txtGroupCode.Text.Trim()) + "'" +
                                     " and feeChoice.sId = " + CommonObj.checknullBigint(TXTSID.Text) +
                                     " and feeChoice.choice = 1 " +
                                     " and ( feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) > 0 " +
                                     " and FeeSetting.FeeStructureId = " + cboFeeSt.SelectedValue +
                                     " and mstFee.LngId = "+ AppGlobel.Cache["LngId"].ToString() +
                                     " order by mstFee.orderIndex ";
                            ds = DbConnectObj.GetDataSet(SSQL);
                            int j = 0;
                            Amount = 0;
                            // The grid is cleared before each refill, so leaving the field again
                            // replaces the fee lines instead of adding to them.
                            DetailGrid.Rows.Clear();
                            if (CommonObj.Checknullds(ds))
                            {
                                foreach (DataRow dr in ds.Tables[0].Rows)
                                {
                                    DetailGrid.Rows.Add();
                                    DetailGrid.Rows[j].Cells[3].Value = dr["feeChoiceId"].ToString();
                                    DetailGrid.Rows[j].Cells[4].Value = dr["Feename"].ToString();
                                    // When gVarFeeAmountBlank is not 0 the amount cell stays empty
                                    // and Amount stays 0, leaving the user to type the amounts.
                                    if (ModMain.gVarFeeAmountBlank == 0)
                                    {
                                        DetailGrid.Rows[j].Cells[5].Value = dr["feeAmount"].ToString();
                                        Amount = Amount + CommonObj.checknullDecimal(DetailGrid.Rows[j].Cells[5].Value);
                                    }
                                    j = j + 1;
                                }
                            }
                            // A blank row is always appended after the fee rows, even when the
                            // query returned nothing.
                            DetailGrid.Rows.Add();
                        }
                        else
                        {
                            // A code with dots lists single order indexes. For example, "2.5"
                            // selects the fees at order indexes 2 and 5. The checks below reject a
                            // code that ends or starts with a non-digit, such as "2." or ".2", and
                            // one with an empty part, such as "2..5".
                            if (txtGroupCode.Text.Contains("."))
                            {
                                if (txtGroupCode.Text.Length>0)
                                {
                                    if (! char.IsNumber(txtGroupCode.Text[txtGroupCode.Text.Length - 1]))
                                    {
                                        MessageBox.Show("NOT A VALID INPUT REMOVE THE LAST COLON !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        // After a rejected code the focus goes to txtGrNo and the
                                        // grid keeps its previous rows.
                                        txtGrNo.Focus();
                                        return;
                                    }
                                    char firstChar = txtGroupCode.Text.ToCharArray().ElementAt(0);

                                    if (!char.IsNumber(firstChar))
                                    {
                                        MessageBox.Show("NOT A VALID INPUT REMOVE THE LAST COLON !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        txtGrNo.Focus();
                                        return;
                                    }

                                    string mainText = txtGroupCode.Text;

                                    if (mainText.Contains(".."))
                                    {
                                        MessageBox.Show("NOT A VALID INPUT ONLY SINGLE COLON ALLOWED !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        txtGrNo.Focus();
                                        return;
                                    }
                                }

                                string we;

                                if (CommonObj.checknullstring(txtGroupCode.Text) != "")
                                {
                                    // Each part goes through checknullint and -1 is appended, so
                                    // the IN list is never empty. For example, "2.5" becomes
                                    // "(2,5,-1 )".
                                    we = "(" + string.Join(",", txtGroupCode.Text.Split('.').Select(code => CommonObj.checknullint(code).ToString()).ToArray()) + ",-1 )";
                                }
                                else
                                {
                                    we = "(-1,-2)";
                                }

                                SSQL = " SELECT   ( feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) as feeAmount , mstFee.cDesc as Feename,feeSetting.feeId ,feeChoice.feeChoiceId  FROM mstFee,feeChoice,feeSetting   WHERE  feeSetting.feeSettingId = feeChoice.feeSettingId " +
                                        " and feeSetting.feeId = mstFee.Id" +
                                        " and feeSetting.deptid = " + CBOORG.SelectedValue + " and feeChoice.sId = " + CommonObj.checknullBigint(TXTSID.Text) + " and feeChoice.choice = 1 " +
                                        " and mstFee.orderIndex IN " + we + " and ( feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) > 0 " +
                                        " and FeeSetting.FeeStructureId = "+cboFeeSt.SelectedValue+
                                        " and mstFee.LngId = " + AppGlobel.Cache["LngId"].ToString();

                                // With pending-till-date on and FeeActiveInActive at 0, only fees
                                // scheduled on or before the receipt date are listed. Dates are
                                // compared in the numeric form that VbFunction.DateToNumber
                                // returns.
                                if (ModMain.gVarDisplayPendingTillDate == 1 && FeeActiveInActive == 0)
                                {
                                    SSQL += " and feeSetting.scheduleDate <= " + VbFunction.DateToNumber(txtReceiptDate.Text);
                                }

                                SSQL += " order by mstFee.orderIndex ";
                                ds = DbConnectObj.GetDataSet(SSQL);
                            
                                Double lvFeeAmt = 0;
                                
                                Amount = 0;

                                // A blank amount is written back as "0" in the textbox itself, not
                                // just treated as zero.
                                if (txtAmount.Text == "")
                                {
                                    txtAmount.Text = "0";
                                }

                                // lvFeeAmt is the part of the typed amount still to be handed out;
                                // it stays 0 when no amount was typed, and then each row gets its
                                // full balance.
                                if (CommonObj.checknullDecimal(txtAmount.Text) > 0)
                                {
                                    lvFeeAmt = CommonObj.checknullDecimal(txtAmount.Text);
                                }

                                int j = 0;

                                DetailGrid.Rows.Clear();
                                foreach (DataRow dr in ds.Tables[0].Rows)
                                {
                                    DetailGrid.Rows.Add();
                                    DetailGrid.Rows[j].Cells[3].Value = dr["feeChoiceId"].ToString();
                                    DetailGrid.Rows[j].Cells[4].Value = dr["feeName"].ToString();
                                    if (ModMain.gVarFeeAmountBlank == 0)
                                    {
                                        if (CommonObj.checknullDecimal(txtAmount.Text) > 0)
                                        {
                                            // The typed amount is spread in order-index order:
                                            // each row takes its full balance until the remainder
                                            // is smaller. For example, 1500 over balances 1000,
                                            // 800 and 400 gives 1000, then 500, then 0 (the row is
                                            // still added), and Amount ends at 1500.
                                            if (CommonObj.checknullDecimal(dr["FeeAmount"].ToString()) >= lvFeeAmt)
                                            {
                                                DetailGrid.Rows[j].Cells[5].Value = lvFeeAmt;
                                                lvFeeAmt = 0;
                                            }
                                            else
                                            {
                                                DetailGrid.Rows[j].Cells[5].Value = dr["FeeAmount"].ToString();
                                                lvFeeAmt = lvFeeAmt - CommonObj.checknullDecimal(dr["FeeAmount"].ToString());
                                            }

                                            Amount = Amount + CommonObj.checknullDecimal(DetailGrid.Rows[j].Cells[5].Value);
                                        }
                                        else
                                        {
                                            DetailGrid.Rows[j].Cells[5].Value = dr["FeeAmount"].ToString();
                                            Amount = Amount + CommonObj.checknullDecimal(DetailGrid.Rows[j].Cells[5].Value);
                                        }
                                    }
                                    j = j + 1;
                                }
                                DetailGrid.Rows.Add();
                            } 
                            else
                            {
                                // The range branch has two paths. With a typed amount, fees from
                                // txtGroupCodeFrom to txtGroupCode are filled up to that amount;
                                // without one, every pending fee in the range is listed at its
                                // full balance.
                                Double lvFeeAmt = 0;
                                int j = 0;
                                if (CommonObj.checknullDecimal(txtAmount.Text) > 0)
                                {
                                    // This query joins Student so that the inactive-student filter
                                    // below can use its columns; each order-index bound is added
                                    // only when it is positive.
                                    SSQL = "select mstFee.cDesc as feename, feeChoice.feeChoiceId, feeChoice.Amount ,feeChoice.paid , (feeChoice.amount - feeChoice.exemption -feeChoice.paid) as feeAmount  from FeeChoice, feeSetting,mstFee,Student" +
                                        " where feeChoice.feeSettingId = feeSetting.feeSettingId AND Student.Sid = FeeChoice.Sid " +
                                        " and feeSetting.feeId = mstFee.id" +
                                        " and feeChoice.SID = " + CommonObj.checknullBigint(TXTSID.Text) + "" +
                                        " and feeChoice.choice = 1 " +
                                        " and (feeChoice.amount - feeChoice.exemption -feeChoice.paid) > 0 " +
                                        " and FeeSetting.feeStructureId = "+ cboFeeSt.SelectedValue;
                                    

                                    
                                    if (CommonObj.checknullint(txtGroupCodeFrom.Text) > 0)
                                    {
                                        SSQL = SSQL + " and mstFee.orderIndex >= " + CommonObj.checknullint(txtGroupCodeFrom.Text);
                                    }
                                    if (CommonObj.checknullint(txtGroupCode.Text) > 0)
                                    {
                                        SSQL = SSQL + " and mstFee.orderIndex <= " + CommonObj.checknullint(txtGroupCode.Text);
                                    }

                                    if (ModMain.gVarDisplayPendingTillDate == 1 && FeeActiveInActive == 0)
                                    {
                                        SSQL += " and feeSetting.scheduleDate <= " + VbFunction.DateToNumber(txtReceiptDate.Text);
                                    }

                                    // For an inactive student, only fees scheduled before
                                    // Student.InActiveDate are kept, unless the student is still
                                    // marked active.
                                    if (FeeActiveInActive == 1)
                                    {
                                        SSQL += " AND ( FeeChoice.Scheduledate < Student.InActiveDate OR Student.Active = 1)";
                                    }

                                    SSQL += " order by mstFee.orderIndex ";

                                    ds = new DataSet();
                                    ds = DbConnectObj.GetDataSet(SSQL);

                                    lvFeeAmt = CommonObj.checknullDecimal(txtAmount.Text);
                                    j = 0;
                                    Amount = 0;
                                    DetailGrid.Rows.Clear();
                                    foreach (DataRow dr in ds.Tables[0].Rows)
                                    {
                                        // Once the typed amount runs out, the remaining fees get
                                        // no row at all. For example, 1500 over balances 1000, 800
                                        // and 400 gives two rows, 1000 and 500.
                                        if (lvFeeAmt > 0)
                                        {
                                            DetailGrid.Rows.Add();
                                            DetailGrid.Rows[j].Cells[3].Value = dr["feeChoiceId"].ToString();
                                            DetailGrid.Rows[j].Cells[4].Value = dr["feeName"].ToString();

                                            if (ModMain.gVarFeeAmountBlank == 0)
                                            {
                                                if (CommonObj.checknullDecimal(dr["FeeAmount"].ToString()) >= lvFeeAmt)
                                                {
                                                    DetailGrid.Rows[j].Cells[5].Value = lvFeeAmt;
                                                    lvFeeAmt = 0;
                                                    Amount = Amount + CommonObj.checknullDecimal(DetailGrid.Rows[j].Cells[5].Value);
                                                }
                                                else
                                                {
                                                    DetailGrid.Rows[j].Cells[5].Value = dr["FeeAmount"].ToString();
                                                    lvFeeAmt = lvFeeAmt - CommonObj.checknullDecimal(dr["FeeAmount"].ToString());
                                                    Amount = Amount + CommonObj.checknullDecimal(DetailGrid.Rows[j].Cells[5].Value);
                                                }
                                            }

                                            j = j + 1;
                                        }
                                    }
                                    DetailGrid.Rows.Add();
                                }
                                else
                                {
                                    // Without a typed amount, both range bounds are always applied
                                    // and the range includes both ends, so From 3 and To 5 lists
                                    // the pending fees at order indexes 3, 4 and 5.
                                    SSQL = " SELECT   ( feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) as feeAmount , mstFee.cDesc as Feename,feeSetting.feeId ,feeChoice.feeChoiceId  FROM mstFee,feeChoice,feeSetting   WHERE  feeSetting.feeSettingId = feeChoice.feeSettingId " +
                                    " and feeSetting.feeId = mstFee.Id" +
                                    " and feeSetting.deptid = " + CBOORG.SelectedValue + " and feeChoice.sId = " + CommonObj.checknullBigint(TXTSID.Text) + " and feeChoice.choice = 1 " +
                                    " and mstFee.orderIndex >= " + CommonObj.checknullint(txtGroupCodeFrom.Text) +
                                    " and mstFee.orderIndex <= " + CommonObj.checknullint(txtGroupCode.Text) +
                                    " and ( feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) > 0 " +
                                    " and FeeSetting.FeeStructureId = " + cboFeeSt.SelectedValue +
                                    " and mstFee.LngId = " + AppGlobel.Cache["LngId"].ToString();
                                

                                if (ModMain.gVarDisplayPendingTillDate == 1 && FeeActiveInActive == 0)
                                {
                                    SSQL += " and feeSetting.scheduleDate <= " + VbFunction.DateToNumber(txtReceiptDate.Text);
                                }

                                SSQL += " order by mstFee.orderIndex ";
                                ds = DbConnectObj.GetDataSet(SSQL);
                                j = 0;
                                Amount = 0;
                                // The DataSource is cleared first because a DataGridView bound to
                                // a data source rejects Rows.Clear and Rows.Add.
                                DetailGrid.DataSource = null;
                                DetailGrid.AllowUserToAddRows = true;
                                DetailGrid.Rows.Clear();
                                if (CommonObj.Checknullds(ds))
                                {
                                    foreach (DataRow dr in ds.Tables[0].Rows)
                                    {
                                        DetailGrid.Rows.Add();
                                        DetailGrid.Rows[j].Cells[3].Value = dr["feeChoiceId"].ToString();
                                        DetailGrid.Rows[j].Cells[4].Value = dr["feeName"].ToString();

                                        if (ModMain.gVarFeeAmountBlank == 0)
                                        {
                                            DetailGrid.Rows[j].Cells[5].Value = dr["FeeAmount"].ToString();
                                            Amount = Amount + CommonObj.checknullDecimal(DetailGrid.Rows[j].Cells[5].Value);
                                        }
                                        j = j + 1;
                                    }
                                }
                                DetailGrid.Rows.Add();
                            }
                        }
                        }
                        // The summed fee lines become the receipt amount, and the discount handler
                        // is then called directly so it works on the new total.
                        if (ModMain.gVarFeeAmountBlank == 0)
                        {
                            txtReceiptAmount.Text = Amount.ToString();
                            txtfreediscount_TextChanged(null, null);
                        }
                    }
                }
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {
                    if (ModMain.gVarAutoAddPenalty ==1)
                    {
                        // Builds an IN list of the feeChoiceIds in grid cell 3, ending in -1.
                        // Every row, the trailing blank one included, goes through checknullint.
                        string we = " ( ";
                        for (int i=0; i < DetailGrid.Rows.Count; i++)
                        {
                            we = we + CommonObj.checknullint(DetailGrid.Rows[i].Cells[3].Value) + ",";
                        }
                        we = we + " -1 ) ";

                        // Only the listed choices whose schedule date falls strictly before the
                        // receipt date are read, oldest first, so row 0 holds the earliest overdue
                        // date.
                        SSQL = " SELECT feeSetting.scheduleDate  FROM mstFee,feeChoice,feeSetting   WHERE  feeSetting.feeSettingId = feeChoice.feeSettingId " +
                             " and feeSetting.feeId = mstFee.Id" +
                             " and feeSetting.deptid = " + CBOORG.SelectedValue + " and feeChoice.sId = " + CommonObj.checknullBigint(TXTSID.Text) + " and feeChoice.choice = 1 " +
                             " and (feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) > 0 " +
                             " and FeeSetting.FeeStructureId = " + cboFeeSt.SelectedValue +
                             " and feeSetting.scheduleDate < " + VbFunction.DateToNumber(txtReceiptDate.Text)+
                             " and mstFee.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                             " and FeeChoice.feeChoiceId in " + we +
                             " order by feeSetting.scheduleDate ";

                        ds = new DataSet();
                        ds = DbConnectObj.GetDataSet(SSQL);

                        if (CommonObj.Checknullds(ds))
                        {
                            // There are three penalty modes: a formula over working days, a fixed
                            // amount per started 31-day block for each overdue fee, and one flat
                            // amount. If none of them applies, txtPenaltyAmount keeps its current
                            // value.
                            if (ModMain.gVarPenaltyByFormula == 1 && CommonObj.checknullstring(ModMain.gVarPenaltyFormula) != "")
                            {
                                // Da1 is the earliest overdue schedule date and r the number of
                                // days from it to the receipt date.
                                DateTime Da1 = System.Convert.ToDateTime(VbFunction.NumberToDate(CommonObj.checknullint(ds.Tables[0].Rows[0]["scheduleDate"])));
                                DateTime Da2 = System.Convert.ToDateTime(txtReceiptDate.Text);
                                TimeSpan tsDate = Da2 - Da1;

                                r = tsDate.Days;
                                // The loop checks days Da1 through Da1 + r - 1 for Sundays. For
                                // example, from a Monday to a receipt date 14 days later, r = 14,
                                // Sundays fall at offsets 6 and 13, and Pc = 2.
                                for (int i = 0; i <= r - 1; i++)
                                {
                                    DateTime DTAF = Da1.AddDays(i);
                                    if (DTAF.DayOfWeek == DayOfWeek.Sunday)
                                        chkholidayOnMonday = 1;

                                    if (chkholidayOnMonday == 1)
                                    {
                                        Pc = Pc + 1;
                                        chkholidayOnMonday = 0;
                                    }
                                }
                                // Holiday days are taken as ToDate - FromDate + 1 on the numeric
                                // date form. Only holidays that start on or after the schedule
                                // date and end by the receipt date are matched, and the days of
                                // every returned row are added up below.
                                SSQL = "select ToDate-FromDate+1 from holiday where deptid= " + AppGlobel.Cache["DeptId"].ToString() + " And FRomDate >= " + CommonObj.checknullint(ds.Tables[0].Rows[0]["scheduleDate"]) + " And Todate <=  " + VbFunction.DateToNumber(txtReceiptDate.Text);

                                ds = new DataSet();
                                ds = DbConnectObj.GetDataSet(SSQL);
                                if (CommonObj.Checknullds(ds))
                                {
                                    foreach (DataRow HDr in ds.Tables[0].Rows)
                                    {
                                        p1 = p1 + CommonObj.checknullint(HDr[0]);
                                    }
                                }

                                // Working days overdue are the calendar days less Sundays less
                                // holiday days. For example, 14 - 2 - 3 = 9.
                                r = r - Pc - p1;

                                // GetRangeValueFee gives a value for r from the penalty formula;
                                // that value times r, rounded to zero decimals, is the penalty.
                                // For example, a value of 5 with r = 9 gives 45.
                                this.txtPenaltyAmount.Text = CommonObj.RoundingNumber(CommonObj.checknullDecimal(NonGrantedPayElement.GetRangeValueFee(ModMain.gVarPenaltyFormula, "FM <=", r)) * r, 0).ToString();
                            }
                            else if (ModMain.gVarPenaltyByFormula == 1 && CommonObj.checknullstring(ModMain.gVarPenaltyFormula) == "" && CommonObj.checknullint(ModMain.gVarPenaltyAmount) > 0)
                            {
                                Double Amt = 0;
                                // Each overdue fee is charged separately, and rows with a schedule
                                // date of 0 are skipped.
                                for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                                {
                                    if (CommonObj.checknullint(ds.Tables[0].Rows[i]["scheduleDate"]) != 0)
                                    {
                                        DateTime Da1 = System.Convert.ToDateTime(VbFunction.NumberToDate(CommonObj.checknullint(ds.Tables[0].Rows[i]["scheduleDate"])));
                                        DateTime Da2 = System.Convert.ToDateTime(txtReceiptDate.Text);
                                        TimeSpan tsDate = Da2 - Da1;

                                        r = tsDate.Days;
                                        // The charge is gVarPenaltyAmount for each started 31-day
                                        // block. For example, 40 days gives ceil(40/31) = 2
                                        // blocks, while 31 days gives 1.
                                        Amt = Amt + CommonObj.checknullDecimal(Math.Ceiling(r / 31.0) * ModMain.gVarPenaltyAmount);
                                    }
                                }
                                txtPenaltyAmount.Text = Amt.ToString();
                            }
                            else if (ModMain.gVarPenaltyByFormula == 0 && CommonObj.checknullstring(ModMain.gVarPenaltyFormula) == "" && CommonObj.checknullint(ModMain.gVarPenaltyAmount) > 0)
                            {
                                // The flat mode charges gVarPenaltyAmount once, however many fees
                                // are overdue and for however long.
                                txtPenaltyAmount.Text = ModMain.gVarPenaltyAmount.ToString();
                            }
                        }
                        else
                        {
                            // With no overdue fee among the grid rows, the penalty is 0 in every
                            // mode.
                            if (ModMain.gVarPenaltyByFormula == 1 && CommonObj.checknullstring(ModMain.gVarPenaltyFormula) == "" && CommonObj.checknullint(ModMain.gVarPenaltyAmount) > 0)
                            {
                                this.txtPenaltyAmount.Text = "0";
                            }
                            else
                            {
                                this.txtPenaltyAmount.Text = "0";
                            }
                        }
                    }
                    else
                    {
                        // Automatic penalty is off, so any earlier penalty is reset to 0.
                        txtPenaltyAmount.Text = "0";
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged, so an exception partway through can leave the grid or
                // the amount fields partly updated.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Lists every pending fee choice of the given student in the selected organisation and
        /// language, across all fee structures. It adds a blank row and then a total row, with the
        /// label in cell 4 and the summed balance in cell 5.
        /// </summary>
        public void displayFeeCard(long Sid)
        {
            try
            {
                DataSet ds = new DataSet();
                int j = 0;
                Double TotalAmt = 0;
                // feeChoice.* supplies the choice, amount, paid and exemption columns that are
                // read into the grid below.
                SSQL = " select mstFee.OrderIndex, mstFee.cDesc,feeChoice.* from mstFee,FeeChoice,FeeSetting,Student " +
                        " where mstFee.Id = FeeSetting.FeeId " +
                        "  and Feesetting.FeesettingId = FeeChoice.FeesettingId" +
                        " And Student.Sid= Feechoice.Sid and Feechoice.sId = " + Sid +
                        " and FeeChoice.deptid = " + CBOORG.SelectedValue +
                        " and mstFee.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                        " and ((feeChoice.amount - feechoice.paid - feechoice.exemption) > 0 ) " +
                        " and feeChoice.choice = 1 ";

                if (ModMain.gVarDisplayPendingTillDate == 1 && FeeActiveInActive == 0)
                {
                    SSQL += " and feeSetting.scheduleDate <= " + VbFunction.DateToNumber(txtReceiptDate.Text);
                }
                // For an inactive student, this keeps fees scheduled on or before
                // Student.dateofleaving, unless the student is still active.
                if (FeeActiveInActive == 1 )
                {
                    SSQL += " and (FeeChoice.scheduleDate <= Student.dateofleaving Or Student.Active = 1)";
                }

                SSQL += " order by mstFee.orderIndex ";

                ds = DbConnectObj.GetDataSet(SSQL);

                FeeDetailGrid.Rows.Clear();

                if (CommonObj.Checknullds(ds))
                {
                    foreach(DataRow dr in ds.Tables[0].Rows)
                    {
                        FeeDetailGrid.Rows.Add();
                        FeeDetailGrid.Rows[j].Cells[0].Value = dr["feeChoiceId"].ToString();
                        FeeDetailGrid.Rows[j].Cells[4].Value = dr["cDesc"].ToString();
                        // Because the query keeps only choice = 1, the checkbox in cell 2 is
                        // ticked on every listed row.
                        if (dr["choice"].ToString() == "1")
                        {
                            FeeDetailGrid.Rows[j].Cells[2].Value = true;
                        }
                        else
                        {
                            FeeDetailGrid.Rows[j].Cells[2].Value = false;
                        }
                        FeeDetailGrid.Rows[j].Cells[3].Value = dr["orderIndex"].ToString();
                        // The balance is worked out again from the row's own columns. For example,
                        // amount 5000, paid 2000 and exemption 500 give 2500, and that value is
                        // what feeds TotalAmt.
                        FeeDetailGrid.Rows[j].Cells[5].Value = CommonObj.checknullDecimal(dr["AMOUNT"].ToString()) - CommonObj.checknullDecimal(dr["paid"].ToString()) - CommonObj.checknullDecimal(dr["exemption"].ToString());
                        FeeDetailGrid.Rows[j].Cells[6].Value = dr["AMOUNT"].ToString();
                        FeeDetailGrid.Rows[j].Cells[7].Value = dr["paid"].ToString();
                        FeeDetailGrid.Rows[j].Cells[8].Value = dr["exemption"].ToString();
                        TotalAmt = TotalAmt + CommonObj.checknullDecimal(FeeDetailGrid.Rows[j].Cells[5].Value);
                        j = j + 1;
                    }
                }
                // Two rows are appended, a blank separator and the total row, and the total is
                // written into the last row.
                FeeDetailGrid.Rows.Add();
                FeeDetailGrid.Rows.Add();
                FeeDetailGrid.Rows[FeeDetailGrid.Rows.Count - 1].Cells[5].Value = TotalAmt;

                // When the cached language id is "2", the total row uses a different label string
                // instead of "Total".
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    FeeDetailGrid.Rows[FeeDetailGrid.Rows.Count - 1].Cells[4].Value = "ÃíÃÔ";
                }
                else
                {
                    FeeDetailGrid.Rows[FeeDetailGrid.Rows.Count - 1].Cells[4].Value = "Total";
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs when the receipt date field loses focus, and only recalculates when the related
        /// settings are on.
        /// </summary>
        private void txtReceiptDate_Leave(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                // SelectedIndex >= 0 accepts index 0 here, unlike the > 0 check in
                // txtGroupCode_Leave.
                if (ModMain.gVarToCodeUptoReceiptDate ==1 && cboFeeSt.SelectedIndex >= 0)
                {
                     // Finds the highest order index among the pending fees scheduled on or before
                     // the receipt date, and isnull turns "none" into 0. For example, if fees up
                     // to order index 4 are due by that date, the group code becomes "4".
                     SSQL = " SELECT isnull(max(mstFee.orderIndex),0)  FROM mstFee,feeChoice,feeSetting   WHERE  feeSetting.feeSettingId = feeChoice.feeSettingId " +
                                  " and feeSetting.feeId = mstFee.Id" +
                                  " and feeSetting.deptid = " + CBOORG.SelectedValue + " and feeChoice.sId = " + CommonObj.checknullBigint(TXTSID.Text) + " and feeChoice.choice = 1 " +
                                  " and (feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) > 0 " +
                                  " and FeeSetting.FeeStructureId = " + cboFeeSt.SelectedValue +
                                  " and feeSetting.scheduleDate <= " + VbFunction.DateToNumber(txtReceiptDate.Text) +
                                  " and mstFee.LngId = "+ AppGlobel.Cache["LngId"].ToString();

                    ds = DbConnectObj.GetDataSet(SSQL);

                    if (CommonObj.Checknullds(ds))
                    {
                        // Setting Text raises no Leave event, so DetailGrid is not rebuilt here;
                        // that happens when txtGroupCode's own Leave handler runs.
                        txtGroupCode.Text = ds.Tables[0].Rows[0][0].ToString();
                    }
                    else
                    {
                        txtGroupCode.Text = "";
                    }
                }

                if (ModMain.gVarDisplayPendingTillDate == 1)
                {
                    // The fee card is rebuilt so that its pending-till-date filter uses the new
                    // receipt date.
                    displayFeeCard(CommonObj.checknullint(TXTSID.Text));
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Fills FeeHeadDetailTemp with one row per fee head of the given receipt, holding the
        /// head's total amount and the names of its first and last fees by order index.
        /// </summary>
        public void feeReceiptHeadDetail(Int64 xFeeReceiptId)
        {
            try
            {
                // The delete has no WHERE clause, so the table keeps rows for this receipt only; a
                // later call for another receipt wipes them.
                DbConnectObj.GetDataSet("delete from FeeHeadDetailTemp");
                DataSet ds = new DataSet();
                DataSet ds2 = new DataSet();
                ds2 = DbConnectObj.GetDataSet("Select * from FeeHeadDetailTemp");

                // Groups the receipt's detail lines by the fee's head. For example, fees at order
                // indexes 1 and 2 under head A at 500 each, and index 3 under head B at 300, give
                // A = 1000 with the names of fees 1 and 2, and B = 300 with fee 3 as both first
                // and last.
                SSQL = "SELECT SUM(FeeAmount) as FeeAmount, f.feeHeadId,( select TOP 1 mstFee.cDesc From FeeReceiptDetail, feeReceipt, FEECHOICE, FeeSetting, mstFee " +
                        "Where feeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId and feeReceiptDetail.FeechoiceId = FeeChoice.FeeChoiceId " +
                        " and feeChoice.FeeSettingId = FeeSetting.FeeSettingId " +
                        " and FeeSetting.FeeId = mstFee.Id " +
                        " and mstFee.feeHeadId = F.feeHeadId and  feeReceiptDetail.FeeReceiptId = fd.FeeReceiptId ORDER BY mstFee.ORDERINDEX ASC " +
                        " ) as FirstFeeName," +
                        "(select TOP 1 mstFee.cDesc From FeeReceiptDetail, feeReceipt, FEECHOICE, FeeSetting, mstFee " +
                        " Where feeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId " +
                        " and feeReceiptDetail.FeechoiceId = FeeChoice.FeeChoiceId " +
                        " and feeChoice.FeeSettingId = FeeSetting.FeeSettingId " +
                        " and FeeSetting.FeeId = mstFee.Id " +
                        " and mstFee.feeHeadId = F.feeHeadId and  feeReceiptDetail.FeeReceiptId = fd.FeeReceiptId  " +
                        " ORDER BY mstFee.ORDERINDEX DESC " +
                        " ) as LastFeeName " +
                        " FROM FeeReceiptDetail fd " +
                        " INNER JOIN feeChoice ON FD.FeeChoiceId=feeChoice.feeChoiceId " +
                        " INNER JOIN FeeSetting ON FeeSetting.FeesettingId=feeChoice.feeSettingId " +
                        " INNER JOIN mstFee f ON f.Id=FeeSetting.FeeId " +
                        " Where FeeReceiptId = " + xFeeReceiptId + " GROUP BY fd.FeeReceiptId,F.feeHeadId";

                ds = DbConnectObj.GetDataSet(SSQL);

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Single quotes in fee names are doubled so they stay inside the SQL string
                    // literals. All values, amounts included, are inserted as quoted text.
                    SSQL = " Insert into FeeHeadDetailTemp (FeeReceiptId,FeeHEadId,FeeFromname,FeeToname,FeeAmount) values(" + xFeeReceiptId + " , '" + dr["FeeHeadId"].ToString() + "','" + dr["FirstFeeName"].ToString().Replace("'", "''") + "','" + dr["LastFeeName"].ToString().Replace("'", "''") + "','" + dr["FeeAmount"].ToString() + "')";
                    DbConnectObj.GetDataSet(SSQL);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

    }
}
