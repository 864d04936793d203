/*
 * Fills a fee receipt form's detail grid with a student's pending instalments, works out the late
 * penalty, shows the student's fee card, and writes a per-head summary and archive copies of a
 * receipt. txtGroupCode_Leave picks rows by fee group code, by a dot-separated list of order
 * indexes, or by an order-index range, depending on global flags. It spreads any typed amount over
 * those rows and then prices the overdue days. txtReceiptDate_Leave can set the To code that
 * txtGroupCode_Leave reads, and it refreshes the fee card through displayFeeCard. Queries are
 * built in the shared SSQL field and run through DbConnectObj.GetDataSet, and errors in every
 * method are logged through AuditHelperObj rather than raised.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Net.Mail;
using System.Drawing.Printing;

namespace VidyalayaWin
{
	public partial class FeeReceipt_AllInOne : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_Edit, EventMng_AfterEdit, EventMng_Find, EventMng_AfterSave, EventMng_AfterAddNew, EventAddNew, EventMng_AfterViewOk, EventMng_Delete, EventMng_Save, EventMng_Revert
	{
         /// <summary>
         /// Fills the receipt's detail grid with the student's pending instalments and then sets
         /// the late penalty, and does both only in add mode. Column 3 gets the feeChoiceId, column
         /// 4 the fee name and column 5 the amount. The penalty step later reads column 3 back, so
         /// those positions must stay in step. Any exception is logged, and the grid may be left
         /// partly filled.
         /// </summary>
         private void txtGroupCode_Leave(object sender, EventArgs e)
        {
            try
            {
                // NetAmt sums column 5 over the listed rows and becomes the receipt amount at the
                // end. It stays 0 when amounts are left blank.
                double NetAmt = 0;
                // DateGap, SundayCount and Holiday feed only the penalty formula. They start at 0
                // on each call, so counts never carry over from one leave to the next.
                int DateGap = 0, SundayCount = 0, Holiday = 0, i =0;
                DataSet ObjHDs = new DataSet();
                DataSet p;

                // Set to 1 on a Sunday and reset once counted, so each Sunday in the gap adds
                // exactly one to SundayCount.
                int SundayCounter = 0;

                //Fill only when it is Add Mode
                if (ModMain.gVarActivateFeeGroup == 1)
                {
                    // Grid filling is skipped in every other form mode, so leaving the field while
                    // viewing or editing a saved receipt keeps its lines.
                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                    {
                        // Index 0 counts as no choice, so both the organization and the fee
                        // structure must be past the first entry. Otherwise the method returns
                        // before it touches the grid or the penalty.
                        if (this.CBOORG.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Organization!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        else if (this.cboFeeSt.SelectedIndex <= 0)
                        {
                            MessageBox.Show("Select The Fee Structure!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        p = new DataSet();
                        // A To code with an empty or zero From sets From to 1, so the range runs
                        // from the first order index up to the To code. For example, To 4 with
                        // From blank lists order indexes 1 to 4.
                        if (CommonObj.checknullint(txtGroupCode.Text) > 0 && CommonObj.checknullint(txtGroupCodeFrom.Text) == 0)
                            txtGroupCodeFrom.Text = "1";

                        // In combined-group mode, instalments come from the fee group whose code
                        // matches, and not from an order-index range. Each matching instalment is
                        // listed at its full due.
                        if (ModMain.gVarActivateCombineFeeGroup == 1)
                        {
                            // Rows are matched on organization, group code, student, chosen
                            // instalments with a positive balance and the cached language, in
                            // order-index order. The receipt-date cap used by the other branches
                            // is not applied here.
                            SSQL = " SELECT   feeChoice.feeChoiceId,mstFee.cDesc as Feename, feeGroupDetail.feeId, ( feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) as feeAmount " + 
                                   " FROM FeeGroupDetail, feeGroup,mstFee,feeChoice,feeSetting " + 
                                   " WHERE  feeGroup.feeGroupId = FeeGroupDetail.feeGroupId " + 
                                   " and feeSetting.feeSettingId = feeChoice.feeSettingId " +
                                   " and feeSetting.feeId = mstFee.Id " +
                                   " and feeGroupDetail.FeeId = mstFee.Id " +
                                   " and feeGroup.deptid = " + CommonObj.checknullint(CBOORG.SelectedValue) + 
                                   " and feeGroup.feeGroupCode  = '" + CommonObj.checknullint(txtGroupCode.Text.Trim()) + "'" + 
                                   " and feeChoice.sId = " + CommonObj.checknullint(TXTSID.Text) + 
                                   " and feeChoice.choice = 1 " + 
                                   " and ( feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) > 0 " + 
                                   " and mstFee.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                                   " order by mstFee.orderIndex ";

                            p = DbConnectObj.GetDataSet(SSQL);
                            i = 0;
                            NetAmt = 0;
                            // Clearing first means each leave rebuilds the grid from scratch, so
                            // rows never pile up across repeated leaves. i tracks the row just
                            // added.
                            DetailGrid.Rows.Clear();
                            foreach (DataRow Dr in p.Tables[0].Rows)
                            {
                                DetailGrid.Rows.Add();
                                DetailGrid.Rows[i].Cells[3].Value = Dr["feeChoiceId"].ToString();
                                DetailGrid.Rows[i].Cells[4].Value = Dr["feeName"].ToString();
                                // With gVarFeeAmountBlank set, rows are listed with an empty
                                // amount cell and NetAmt stays 0, leaving each amount to be typed.
                                if (ModMain.gVarFeeAmountBlank == 0)
                                {
                                    DetailGrid.Rows[i].Cells[5].Value = Dr["FeeAmount"].ToString();
                                    NetAmt = NetAmt + CommonObj.checknullint(DetailGrid.Rows[i].Cells[5].Value);
                                }
                                i = i + 1;
                            }
                        }
                        else
                        {
                            // A dot in the From field switches to list mode. In this mode From
                            // names single order indexes rather than the start of a range, and
                            // txtGroupCode is not read.
                            if (txtGroupCodeFrom.Text.Contains("."))
                            {
                                if (txtGroupCodeFrom.Text.Length > 0)
                                {
                                    // The list must begin and end with a digit, so "3.5." or ".3"
                                    // is refused. Focus then moves to the GR number box and the
                                    // grid is left as it was.
                                    if (!Char.IsNumber(txtGroupCodeFrom.Text[txtGroupCodeFrom.Text.Length - 1]))
                                    {
                                        MessageBox.Show("NOT A VALID INPUT REMOVE THE LAST COLON !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        txtGrNo.Focus();
                                        return;
                                    }
                                    else
                                    {
                                        char letter = txtGroupCodeFrom.Text.ToCharArray().ElementAt(0);
                                        if (!Char.IsNumber(letter))
                                        {
                                            MessageBox.Show("NOT A VALID INPUT REMOVE THE LAST COLON !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                            txtGrNo.Focus();
                                            return;
                                        }
                                    }

                                    string STRSSQS = "";

                                    STRSSQS = txtGroupCodeFrom.Text;
                                    // Two dots in a row would give an empty piece, so "3..5" is
                                    // refused here before it reaches the split below.
                                    if (STRSSQS.Contains(".."))
                                    {
                                        MessageBox.Show("NOT A VALID INPUT ONLY SINGLE COLON ALLOWED !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        txtGrNo.Focus();
                                        return;
                                    }
                                }

                                string STRCHECKSSQS = "";
                                if (CommonObj.checknullstring(txtGroupCodeFrom.Text) != "")
                                {
                                    // The list is built by splitting txtGroupCodeFrom on
                                    // dots. Each piece goes through
                                    // checknullint, so only integers reach the IN list. The
                                    // trailing -1 keeps the IN list valid even when no piece
                                    // parses. For example, "3.5" gives "(3,5,-1 )".
                                    STRCHECKSSQS = "(" + string.Join(",", txtGroupCodeFrom.Text.Split('.').Select(v => CommonObj.checknullint(v).ToString()).ToArray()) + ",-1" + " )";
                                }
                                else
                                {
                                    // An empty From field falls back to the fixed list (-1,-2), so
                                    // the IN clause still has valid syntax.
                                    STRCHECKSSQS = "(-1,-2)";
                                }

                                SSQL = " SELECT   ( feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) as feeAmount , mstFee.cDesc as Feename,feeSetting.feeId ,feeChoice.feeChoiceId " +
                                       " FROM mstFee,feeChoice,feeSetting   WHERE   feeSetting.feeSettingId = feeChoice.feeSettingId " + 
                                       " and feeSetting.feeId = mstFee.Id " +
                                       " and feeSetting.deptid = " + CommonObj.checknullint(CBOORG.SelectedValue) + 
                                       " and feeChoice.sId = " + CommonObj.checknullint(TXTSID.Text) + 
                                       " and feeChoice.choice = 1 " +
                                       " and mstFee.orderIndex IN " + STRCHECKSSQS + 
                                       " and ( feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) > 0 " + 
                                       " and mstFee.LngId = " + AppGlobel.Cache["LngId"].ToString();
                                // With pending-till-date on and active fees selected, instalments
                                // scheduled after the receipt date are left out, so only what is
                                // due by that date is listed. The same filter appears in the range
                                // branches and in displayFeeCard.
                                if (ModMain.gVarDisplayPendingTillDate == 1 && FeeActiveInActive == 0)
                                {
                                    SSQL = SSQL + " and feeSetting.scheduleDate <= " + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(txtReceiptDate.Text);
                                }
                                SSQL = SSQL + " order by mstFee.orderIndex ";

                                p = DbConnectObj.GetDataSet(SSQL);
                                // The typed amount is spread over the instalments in order-index
                                // order. Each instalment takes the smaller of its due amount and
                                // what is left, until the amount runs out; the instalments after
                                // that are not listed. For example, 1500 over dues of 1000, 800
                                // and 600 gives 1000 and 500. An amount of 0 or less leaves
                                // BalanceAmt at 0, so every due is filled in full.
                                long BalanceAmt = 0;
                                NetAmt = 0;
                                // An empty amount box is set to "0", so the checks below and the
                                // break test read a number.
                                if (txtAmount.Text == "")
                                {
                                    txtAmount.Text = "0";
                                }
                                if (CommonObj.checknullint(txtAmount.Text) > 0)
                                {
                                    BalanceAmt = CommonObj.checknullint(txtAmount.Text);
                                }

                                i = 0;
                                DetailGrid.Rows.Clear();
                                foreach (DataRow Dr in p.Tables[0].Rows)
                                {
                                    // The loop stops once a positive typed amount is used up, so
                                    // later instalments get no row. With no amount typed, the loop
                                    // runs over every row.
                                    if (BalanceAmt <= 0 && CommonObj.checknullint(txtAmount.Text) > 0) break;
                                    DetailGrid.Rows.Add();
                                    DetailGrid.Rows[i].Cells[3].Value = Dr["feeChoiceId"].ToString();
                                    DetailGrid.Rows[i].Cells[4].Value = Dr["feeName"].ToString();

                                    // When amounts are blank, BalanceAmt never falls. The break
                                    // then never fires, and every pending row is listed with an
                                    // empty amount.
                                    if (ModMain.gVarFeeAmountBlank == 0)
                                    {
                                        if (BalanceAmt > 0)
                                        {
                                            if (CommonObj.checknullint(Dr["FeeAmount"].ToString()) >= BalanceAmt)
                                            {
                                                DetailGrid.Rows[i].Cells[5].Value = BalanceAmt;
                                                BalanceAmt = 0;
                                            }
                                            else
                                            {
                                                DetailGrid.Rows[i].Cells[5].Value = Dr["FeeAmount"].ToString();
                                                BalanceAmt = BalanceAmt - CommonObj.checknullint(Dr["FeeAmount"].ToString());
                                            }
                                            NetAmt = NetAmt + CommonObj.checknullint(DetailGrid.Rows[i].Cells[5].Value);
                                        }
                                        else
                                        {
                                            // Reached only with no amount typed: each due in full.
                                            DetailGrid.Rows[i].Cells[5].Value = Dr["FeeAmount"].ToString();
                                            NetAmt = NetAmt + CommonObj.checknullint(DetailGrid.Rows[i].Cells[5].Value);
                                        }
                                    }
                                    i = i + 1;
                                }
                            }
                            else
                            {
                                // Range mode. With a positive amount, instalments between the From
                                // and To order indexes are filled in order until the amount runs
                                // out. Without one, the whole range is listed at full due.
                                long BalanceAmt = 0;
                                if (CommonObj.checknullint(txtAmount.Text) > 0)
                                {
                                    SSQL = "select mstFee.cDesc as feename, feeChoice.feeChoiceId, feeChoice.Amount ,feeChoice.paid , (feeChoice.amount - feeChoice.exemption -feeChoice.paid) as feeAmount " +
                                           " from FeeChoice, feeSetting,mstFee,Student " +
                                           " where feeChoice.feeSettingId = feeSetting.feeSettingId " +
                                           " AND Student.Sid = FeeChoice.Sid and feeSetting.feeId = mstFee.id " +
                                           " and feeChoice.SID = " + CommonObj.checknullint(TXTSID.Text) +
                                           " and feeChoice.choice = 1 " +
                                           " and (feeChoice.amount - feeChoice.exemption -feeChoice.paid) > 0 ";

                                    // Each bound is added only when it is positive. A zero or
                                    // empty From leaves the range open below, and a zero To leaves
                                    // it open above. For example, From 2 with To blank lists every
                                    // pending instalment from order index 2 on.
                                    if (CommonObj.checknullint(txtGroupCodeFrom.Text) > 0)
                                    {
                                        SSQL = SSQL + " and mstFee.orderIndex >= " + CommonObj.checknullint(txtGroupCodeFrom.Text);
                                    }
                                    if (CommonObj.checknullint(txtGroupCode.Text) > 0)
                                    {
                                        SSQL = SSQL + " and mstFee.orderIndex <= " + CommonObj.checknullint(txtGroupCode.Text);
                                    }

                                    // When FeeActiveInActive is 1, an instalment is kept only if
                                    // it was scheduled before the student's inactive date or the
                                    // student is still active.
                                    if (FeeActiveInActive == 1)
                                    {
                                        SSQL = SSQL + " AND ( FeeChoice.Scheduledate < Student.InActiveDate OR Student.Active = 1)";
                                    }


                                    if (ModMain.gVarDisplayPendingTillDate == 1 && FeeActiveInActive == 0)
                                    {
                                        SSQL = SSQL + " and feeSetting.scheduleDate <= " + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(txtReceiptDate.Text);
                                    }
                                    SSQL = SSQL + " order by mstFee.orderIndex ";
                                    p = new DataSet();
                                    p = DbConnectObj.GetDataSet(SSQL);
                                    // BalanceAmt is reloaded from the box after the query. The
                                    // check above makes sure it is above zero when the loop
                                    // starts.
                                    BalanceAmt = CommonObj.checknullint(txtAmount.Text);

                                    i = 0;
                                    NetAmt = 0;
                                    DetailGrid.Rows.Clear();

                                    foreach (DataRow Dr in p.Tables[0].Rows)
                                    {
                                        // Rows past the point where the amount runs out are
                                        // skipped rather than ending the loop, so the loop still
                                        // walks every row but adds none. With amounts blank,
                                        // BalanceAmt never drops and every row is added empty.
                                        if (BalanceAmt > 0)
                                        {                                           
                                            DetailGrid.Rows.Add();
                                            DetailGrid.Rows[i].Cells[3].Value = Dr["feeChoiceId"].ToString();
                                            DetailGrid.Rows[i].Cells[4].Value = Dr["feeName"].ToString();

                                            if (ModMain.gVarFeeAmountBlank == 0)
                                            {
                                                if (CommonObj.checknullint(Dr["FeeAmount"].ToString()) >= BalanceAmt)
                                                {
                                                    DetailGrid.Rows[i].Cells[5].Value = BalanceAmt;
                                                    BalanceAmt = 0;
                                                    NetAmt = NetAmt + CommonObj.checknullint(DetailGrid.Rows[i].Cells[5].Value);
                                                }
                                                else
                                                {
                                                    DetailGrid.Rows[i].Cells[5].Value = Dr["FeeAmount"].ToString();
                                                    BalanceAmt = BalanceAmt - CommonObj.checknullint(Dr["FeeAmount"].ToString());
                                                    NetAmt = NetAmt + CommonObj.checknullint(DetailGrid.Rows[i].Cells[5].Value);
                                                }
                                            }
                                            i = i + 1;
                                        }
                                    }
                                }
                                else
                                {
                                    // Without an amount, both bounds are applied exactly as given.
                                    // A zero To therefore limits the range to order indexes at or
                                    // below 0, because the default set earlier fills only From.
                                    SSQL = " SELECT   ( feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) as feeAmount , mstFee.cDesc as Feename,feeSetting.feeId ,feeChoice.feeChoiceId " +
                                           " FROM mstFee,feeChoice,feeSetting   WHERE   feeSetting.feeSettingId = feeChoice.feeSettingId " +
                                           " and feeSetting.feeId = mstFee.Id " +
                                           " and feeSetting.deptid = " + CommonObj.checknullint(CBOORG.SelectedValue) +
                                           " and feeChoice.sId = '" + CommonObj.checknullint(TXTSID.Text) + "'" +
                                           " and feeChoice.choice = 1 " +
                                           " and mstFee.orderIndex >= " + CommonObj.checknullint(txtGroupCodeFrom.Text) + "" +
                                           " and mstFee.orderIndex <= " + CommonObj.checknullint(txtGroupCode.Text) + "" +
                                           " and ( feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) > 0 " +
                                           " and mstFee.LngId = " + AppGlobel.Cache["LngId"].ToString();
                                    if (ModMain.gVarDisplayPendingTillDate == 1 && FeeActiveInActive == 0)
                                    {
                                        SSQL = SSQL + " and feeSetting.scheduleDate <= " + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(txtReceiptDate.Text);
                                    }
                                    SSQL = SSQL + " order by mstFee.orderIndex ";


                                    p = DbConnectObj.GetDataSet(SSQL);

                                    i = 0;
                                    NetAmt = 0;
                                    // The grid is unbound before rows are added by hand, since a
                                    // WinForms grid with a DataSource throws on Rows.Add.
                                    // AllowUserToAddRows is set so further lines can be appended
                                    // in the grid.
                                    this.DetailGrid.DataSource = null;
                                    this.DetailGrid.AllowUserToAddRows = true;
                                    DetailGrid.Rows.Clear();
                                    foreach (DataRow Dr in p.Tables[0].Rows)
                                    {
                                        DetailGrid.Rows.Add();
                                        DetailGrid.Rows[i].Cells[3].Value = Dr["feeChoiceId"].ToString();
                                        DetailGrid.Rows[i].Cells[4].Value = Dr["feeName"].ToString();

                                        if (ModMain.gVarFeeAmountBlank == 0)
                                        {
                                            DetailGrid.Rows[i].Cells[5].Value = Dr["FeeAmount"].ToString();
                                            NetAmt = NetAmt + CommonObj.checknullint(DetailGrid.Rows[i].Cells[5].Value);
                                        }
                                        i = i + 1;
                                    }
                                }
                                
                            }
                        }

                        // The receipt amount becomes the grid total. The discount handler is then
                        // called directly with null arguments so its logic runs against the new
                        // amount, which means it must not rely on sender or e.
                        if (ModMain.gVarFeeAmountBlank == 0)
                        {
                            txtReceiptAmount.Text = NetAmt.ToString();
                            txtfreediscount_TextChanged(null, null);
                        }
                    }
                }

                // The penalty step runs in add mode whether or not fee groups are active, and it
                // reads whatever rows the grid holds at this point.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                {

                    if (ModMain.gVarAutoAddPenalty == 1)
                    {
                        // Collects column 3 of every grid row into an IN list, and the trailing -1
                        // keeps the list valid on an empty grid. For example, ids 41 and 42 give
                        // "( 41,42, -1 ) ".
                        string SaveFeeChoice = " ( ";

                        for (int i2 = 0; i2 < DetailGrid.Rows.Count; i2++)
                        {
                            SaveFeeChoice = SaveFeeChoice + CommonObj.checknullint(DetailGrid.Rows[i2].Cells[3].Value) + ",";
                        }
                        SaveFeeChoice = SaveFeeChoice + " -1 ) ";


                        // Finds the grid's instalments that are still pending and were scheduled
                        // before the receipt date. A penalty applies only if at least one exists.
                        // Rows are ordered by schedule date, so the first row holds the earliest.
                        SSQL =  " SELECT feeSetting.scheduleDate " + 
                                " FROM mstFee,feeChoice,feeSetting   WHERE   feeSetting.feeSettingId = feeChoice.feeSettingId " + 
                                " and feeSetting.feeId = mstFee.Id " +
                                " and feeSetting.deptid = " + CommonObj.checknullint(CBOORG.SelectedValue) + 
                                " and feeChoice.sId = '" + CommonObj.checknullint(TXTSID.Text) + "'" +
                                " and feeChoice.choice = 1 " +
                                " and (feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) > 0 " +
                                " and feeSetting.scheduleDate < " + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(txtReceiptDate.Text) +
                                " and mstFee.LngId = " + AppGlobel.Cache["LngId"].ToString() + 
                                " and FeeChoice.feeChoiceId in " + SaveFeeChoice +
                                " order by feeSetting.scheduleDate ";

                        p = new DataSet();

                        p = DbConnectObj.GetDataSet(SSQL);
                        // A penalty is set only when the query returns overdue rows. When it
                        // returns none, the penalty box gets 0.
                        if (CommonObj.Checknullds(p))
                        {
                            if (ModMain.gVarPenaltyByFormula == 1)
                            {
                                // Only the first row, which holds the earliest overdue schedule
                                // date, sets the start of the gap. DateGap is the number of whole
                                // days from that date to the receipt date.
                                DateTime d1 = Convert.ToDateTime(Brimeria.VidyalayaWinFramework.VbFunction.NumberToDate(CommonObj.checknullint(p.Tables[0].Rows[0]["scheduleDate"])));
                                DateTime d2 = Convert.ToDateTime(txtReceiptDate.Text);
                                TimeSpan t = d2 - d1;
                                DateGap = t.Days;

                                // Walks the days from the schedule date up to the day before the
                                // receipt date. For example, a 10-day gap that starts on a Monday
                                // covers one Sunday, so SundayCount becomes 1.
                                for (int j = 0; j <= DateGap - 1; j++)
                                {
                                    DateTime dNew = d1.AddDays(j);
                                    if (dNew.DayOfWeek == DayOfWeek.Sunday) SundayCounter = 1;
                                    if (SundayCounter == 1)
                                    {
                                        SundayCount++;
                                        SundayCounter = 0;
                                    }
                                }

                                //caculate Holiday.
                                SSQL = "select ToDate-FromDate+1 from holiday where deptid= " + AppGlobel.Cache["DeptId"].ToString() + 
                                        "  And FRomDate >= " + CommonObj.checknullint(p.Tables[0].Rows[0]["scheduleDate"]) + 
                                        "  And Todate <=  " + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(txtReceiptDate.Text);
                                // For each holiday of the cached DeptId lying wholly between the
                                // schedule date and the receipt date, Holiday adds ToDate -
                                // FromDate + 1. A holiday that crosses either end is not counted.
                                // For example, one holiday whose ToDate is FromDate plus 2 adds 3.
                                ObjHDs = new DataSet();
                                ObjHDs = DbConnectObj.GetDataSet(SSQL);
                                if (CommonObj.Checknullds(ObjHDs))
                                {
                                    foreach (DataRow HDr in ObjHDs.Tables[0].Rows)
                                    {
                                        Holiday = Holiday + CommonObj.checknullint(HDr[0]);
                                    }
                                }
                                // The chargeable days are the gap less the Sundays and the
                                // holidays. For example, a 10-day gap with one Sunday and a 3-day
                                // holiday leaves 6.
                                DateGap = DateGap - SundayCount - Holiday; 
                                // GetRangeValueFee is given the penalty formula and the chargeable
                                // days, and its value is multiplied by those days and rounded to 0
                                // places. For example, a value of 5 over 6 days gives 30.
                                txtPenaltyAmount.Text = CommonObj.RoundingNumber(CommonObj.checknullDecimal(NonGrantedPayElement.GetRangeValueFee(ModMain.gVarPenaltyFormula, "FM <=", DateGap)) * DateGap, 0).ToString();
                            }
                            else
                            {
                                // Without the formula, any overdue instalment brings the same flat
                                // penalty, however late it is.
                                txtPenaltyAmount.Text = ModMain.gVarPenaltyAmount.ToString();
                            }
                        }
                        else
                        {
                            txtPenaltyAmount.Text = "0";
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Errors are logged with the form name and the method signature, and nothing is
                // shown. The grid and totals stay as far as they had got.
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Fills FeeDetailGrid, the student's fee card, with every chosen instalment for the
        /// selected organization that still has a balance, in order-index order. It ends the card
        /// with a blank row and a total row. The receipt-date filter reads txtReceiptDate, so the
        /// card depends on that box as well as on Sid.
        /// </summary>
        public void displayFeeCard(long Sid)
        {
            try
            {
                DataSet FinDS = new DataSet();
                int j = 0;
                double Amount = 0;

                // feeChoice.* supplies amount, paid, exemption and choice for the columns below.
                // The balance condition has the same meaning as the one used in
                // txtGroupCode_Leave.
                SSQL = "  select mstFee.OrderIndex, mstFee.cDesc,feeChoice.* from mstFee,FeeChoice,FeeSetting,Student " + 
                                " where mstFee.Id = FeeSetting.FeeId " + 
                                "   and Feesetting.FeesettingId = FeeChoice.FeesettingId " +
                                "  And Student.Sid= Feechoice.Sid and Feechoice.sId = " + Sid + 
                                " and FeeChoice.deptid = " + CommonObj.checknullint(CBOORG.SelectedValue) + 
                                " and mstFee.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                                " and ((feeChoice.amount - feechoice.paid - feechoice.exemption) > 0 ) " + 
                                " and feeChoice.choice = 1 ";
                if (ModMain.gVarDisplayPendingTillDate == 1 && FeeActiveInActive == 0)
                {
                    SSQL = SSQL + " and feeSetting.scheduleDate <= " + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(txtReceiptDate.Text);
                }

                // Inactive-fee mode keeps instalments scheduled on or before the student's leaving
                // date, or all of them for an active student.
                if (FeeActiveInActive == 1)
                {
                    SSQL = SSQL + " and (FeeChoice.scheduleDate <= Student.dateofleaving Or Student.Active = 1)";
                }

                SSQL = SSQL + " order by mstFee.orderIndex ";



                FinDS = DbConnectObj.GetDataSet(SSQL);
                // The grid is cleared before the dataset check, so an empty result leaves only the
                // blank row and a total row showing 0.
                FeeDetailGrid.Rows.Clear();
                if (CommonObj.Checknullds(FinDS))
                {
                    foreach (DataRow FDr in FinDS.Tables[0].Rows)
                    {
                        FeeDetailGrid.Rows.Add();
                        FeeDetailGrid.Rows[j].Cells[0].Value = FDr["feeChoiceId"].ToString();
                        FeeDetailGrid.Rows[j].Cells[4].Value = FDr["cDesc"].ToString();
                        // Column 2 is a checkbox that shows whether the instalment is chosen.
                        if (FDr["choice"].ToString() == "1")
                        {
                            FeeDetailGrid.Rows[j].Cells[2].Value = true;
                        }
                        else
                        {
                            FeeDetailGrid.Rows[j].Cells[2].Value = false;
                        }
                        FeeDetailGrid.Rows[j].Cells[3].Value = FDr["orderIndex"].ToString();
                        // Column 5 is the balance: amount less paid less exemption. For example,
                        // 1000 with 300 paid and 200 exempt shows 500. Columns 6 to 8 keep the
                        // three parts, and Amount sums column 5 for the total row.
                        FeeDetailGrid.Rows[j].Cells[5].Value = CommonObj.checknullDecimal(FDr["AMOUNT"].ToString()) - CommonObj.checknullDecimal(FDr["paid"].ToString()) - CommonObj.checknullDecimal(FDr["exemption"].ToString());
                        FeeDetailGrid.Rows[j].Cells[6].Value = FDr["AMOUNT"].ToString();
                        FeeDetailGrid.Rows[j].Cells[7].Value = FDr["paid"].ToString();
                        FeeDetailGrid.Rows[j].Cells[8].Value = FDr["exemption"].ToString();
                        Amount = Amount + CommonObj.checknullDecimal(FeeDetailGrid.Rows[j].Cells[5].Value);
                        j++;
                    }
                }
                
                // Two rows are appended. The first stays blank as a spacer and the last gets the
                // total, which is why the index is Rows.Count - 1.
                FeeDetailGrid.Rows.Add();
                FeeDetailGrid.Rows.Add();
                FeeDetailGrid.Rows[FeeDetailGrid.Rows.Count - 1].Cells[5].Value = Amount;

                // The total label depends on the cached language id: id 2 gets its own label text
                // and any other id gets "Total".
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

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// When the receipt date is left, this can move the To code to the last order index due by
        /// that date, and it refreshes the fee card. txtGroupCode_Leave later reads that To code as
        /// the upper bound of its order-index range.
        /// </summary>
        private void txtReceiptDate_Leave(object sender, EventArgs e)
        {
            try
            {
                DataSet ObjHDs = new DataSet();
                if (ModMain.gVarToCodeUptoReceiptDate == 1)
                {
                    if (cboFeeSt.SelectedIndex >= 0)
                    {
                        // An aggregate with isnull returns one row even when nothing is due, so
                        // txtGroupCode then becomes "0". For example, pending instalments at order
                        // indexes 2, 3 and 5, with the one at 5 scheduled after the date, give 3.
                        SSQL = " SELECT isnull(max(mstFee.orderIndex),0)  FROM mstFee,feeChoice,feeSetting   WHERE   feeSetting.feeSettingId = feeChoice.feeSettingId " + 
                                " and feeSetting.feeId = mstFee.Id " +
                                " and feeSetting.deptid = " + CommonObj.checknullint(CBOORG.SelectedValue) +
                                " and feeChoice.sId = " + CommonObj.checknullint(TXTSID.Text) +
                                " and feeChoice.choice = 1 " +
                                " and (feeChoice.amount - feeChoice.Exemption - feeChoice.paid ) > 0 " +
                                " and feeSetting.scheduleDate <= " + Brimeria.VidyalayaWinFramework.VbFunction.DateToNumber(txtReceiptDate.Text) +
                                " and mstFee.LngId = " + AppGlobel.Cache["LngId"].ToString();
                        ObjHDs = DbConnectObj.GetDataSet(SSQL);

                        if (CommonObj.Checknullds(ObjHDs))
                        {
                            txtGroupCode.Text = ObjHDs.Tables[0].Rows[0][0].ToString();
                        }
                        else
                        {
                            txtGroupCode.Text = "";
                        }
                    }
                }

                // In this mode the fee card filters on the receipt date, so it is rebuilt whenever
                // the date field is left.
                if (ModMain.gVarDisplayPendingTillDate == 1)
                {
                    displayFeeCard(CommonObj.checknullint(TXTSID.Text));
                }

            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Rebuilds FeeHeadDetailTemp as a per-head summary of one receipt: for each fee head, the
        /// total amount and the names of the first and last fees by order index. The table is
        /// emptied completely first, so afterwards it holds rows for the latest receipt only, and
        /// anything that reads it must run after this call.
        /// </summary>
        public void feeReceiptHeadDetail(long xFeeReceiptId)
        {
            try
            {
                // GetDataSet is used here for statements that return no rows as well as for
                // queries.
                DbConnectObj.GetDataSet("delete from FeeHeadDetailTemp");

                DataSet ObjFDs = new DataSet();
                DataSet objFInnrDs = new DataSet();

                objFInnrDs = DbConnectObj.GetDataSet("Select * from FeeHeadDetailTemp");


                // Rows are grouped by head, and the two correlated subqueries pick the lowest and
                // highest order-index fee name within that head on the same receipt. For example,
                // head A with fees at order 1, 2 and 3 for 100 each, and head B with fee 4 for 50,
                // give A from fee 1 to fee 3 for 300 and B from fee 4 to fee 4 for 50.
                SSQL = "SELECT SUM(FeeAmount) as FeeAmount, f.feeHeadId," +
                        "( select TOP 1 mstFee.cDesc From FeeReceiptDetail, feeReceipt, FEECHOICE, FeeSetting, mstFee " + 
                        "  Where feeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId " + 
                        " and feeReceiptDetail.FeechoiceId = FeeChoice.FeeChoiceId  and feeChoice.FeeSettingId = FeeSetting.FeeSettingId  " + 
                        " and FeeSetting.FeeId = mstFee.Id  and mstFee.feeHeadId = F.feeHeadId and  feeReceiptDetail.FeeReceiptId = fd.FeeReceiptId " +
                        " ORDER BY mstFee.ORDERINDEX ASC ) as FirstFeeName," +
                        "(select TOP 1 mstFee.cDesc From FeeReceiptDetail, feeReceipt, FEECHOICE, FeeSetting, mstFee " +
                        " Where feeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId " +
                        " and feeReceiptDetail.FeechoiceId = FeeChoice.FeeChoiceId  and feeChoice.FeeSettingId = FeeSetting.FeeSettingId  " +
                        " and FeeSetting.FeeId = mstFee.Id  and mstFee.feeHeadId = F.feeHeadId and  feeReceiptDetail.FeeReceiptId = fd.FeeReceiptId" +
                        "   ORDER BY mstFee.ORDERINDEX DESC ) as LastFeeName " +
                        " FROM FeeReceiptDetail fd INNER JOIN feeChoice ON FD.FeeChoiceId=feeChoice.feeChoiceId INNER JOIN FeeSetting ON " +
                        " FeeSetting.FeesettingId=feeChoice.feeSettingId INNER JOIN mstFee f ON f.Id=FeeSetting.FeeId Where FeeReceiptId = " + 
                        xFeeReceiptId + " GROUP BY fd.FeeReceiptId,F.feeHeadId";

                ObjFDs = DbConnectObj.GetDataSet(SSQL);

                foreach (DataRow HDr in ObjFDs.Tables[0].Rows)
                {
                    // Each value goes through SetQuote before it is placed between quotes, and the
                    // head id and amount are written as quoted text.
                    SSQL = " Insert into FeeHeadDetailTemp (FeeReceiptId,FeeHEadId,FeeFromname,FeeToname,FeeAmount) values(" + xFeeReceiptId + " , '" + CommonObj.SetQuote(HDr["FeeHeadId"].ToString()) + "','" + CommonObj.SetQuote(HDr["FirstFeeName"].ToString()) + "','" + CommonObj.SetQuote(HDr["LastFeeName"].ToString()) + "','" + CommonObj.SetQuote(HDr["FeeAmount"].ToString()) + "')";
                    DbConnectObj.GetDataSet(SSQL);
                }



            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Copies a receipt's header and lines into FeeReceiptDelete and FeeReceiptdetailDelete,
        /// recording GRStatus as the status. Earlier copies for the same id are removed first, so
        /// calling it twice leaves one set.
        /// </summary>
        public void FeeReceiptDelete(long FeeReceptId, string GRStatus)
        {
            try
            {
                DataSet DelDs = new DataSet();
                DataSet NewDs = new DataSet();

                //Delete From FeereceiptDeleteTable

                DbConnectObj.GetDataSet("delete from FeeReceiptDelete Where FeeReceiptId=" + FeeReceptId);
                DbConnectObj.GetDataSet("delete from FeeReceiptdetailDelete Where FeeReceiptId=" + FeeReceptId);

                SSQL = "select * from FeeReceiptDelete where 1=1";
                NewDs = new DataSet();
                NewDs = DbConnectObj.GetDataSet(SSQL);

                // The header comes from inner joins on Student, Standard, Users and FeeStructure.
                // A receipt that lacks any of those links gives no row and no header copy, though
                // its lines are still copied below. gVarFullNameFormatString is inserted as an SQL
                // expression for the name.
                SSQL = "select FeeReceiptId,STD.stdName,FR.DeptId,FeeReceiptNo,FeeReceiptDate,Student.GRNO," + ModMain.gVarFullNameFormatString + " AS StudentName, "
                       + " ReceiptAmount,FS.stOrgName AS ReceiptBook,FeeDiscountAmt from feereceipt FR "
                       + " INNER JOIN Student Student ON Student.sId = FR.sId INNER JOIN Standard STD ON STD.stdId = Student.stdId "
                       + " INNER JOIN Users U ON U.UserCode = FR.AddUser INNER JOIN FeeStructure FS ON FS.feeStructureId = FR.feeStructureId "
                       + " where FeeReceiptId =" + FeeReceptId;


                DelDs = DbConnectObj.GetDataSet(SSQL);

                if (CommonObj.Checknullds(DelDs))
                {
                    // UserName records the current user from the cache, not the receipt's AddUser,
                    // and every value goes in as quoted text through SetQuote.
                    SSQL = " Insert into FeeReceiptDelete (FeeReceiptId,Standard,DeptId,FeeReceiptNo,FeeReceiptDate,StudentName,GRNO,ReceiptAmount,UserName,ReceiptBook,FeeDiscountAmount,Status) values('"
                        + CommonObj.SetQuote(CommonObj.checknullstring(DelDs.Tables[0].Rows[0]["FeeReceiptId"].ToString())) + "','"
                        + CommonObj.SetQuote(CommonObj.checknullstring(DelDs.Tables[0].Rows[0]["stdName"].ToString())) + "','"
                        + CommonObj.SetQuote(CommonObj.checknullstring(DelDs.Tables[0].Rows[0]["DeptId"].ToString())) + "','"
                        + CommonObj.SetQuote(CommonObj.checknullstring(DelDs.Tables[0].Rows[0]["FeeReceiptNo"].ToString())) + "','"
                        + CommonObj.SetQuote(CommonObj.checknullstring(DelDs.Tables[0].Rows[0]["FeeReceiptDate"].ToString())) + "','"
                        + CommonObj.SetQuote(CommonObj.checknullstring(DelDs.Tables[0].Rows[0]["StudentName"].ToString())) + "','"
                        + CommonObj.SetQuote(CommonObj.checknullstring(DelDs.Tables[0].Rows[0]["GRNO"].ToString())) + "','"
                        + CommonObj.SetQuote(CommonObj.checknullstring(DelDs.Tables[0].Rows[0]["ReceiptAmount"].ToString())) + "','"
                        + CommonObj.SetQuote(AppGlobel.Cache["UserCode"].ToString()) + "','"
                        + CommonObj.SetQuote(CommonObj.checknullstring(DelDs.Tables[0].Rows[0]["ReceiptBook"].ToString())) + "','"
                        + CommonObj.SetQuote(CommonObj.checknullstring(DelDs.Tables[0].Rows[0]["FeeDiscountAmt"].ToString())) + "','" + CommonObj.SetQuote(CommonObj.checknullstring(GRStatus)) + "')";
                    DbConnectObj.GetDataSet(SSQL);
                }

                //Update Status in FeereceiptDeleteTable
                DbConnectObj.GetDataSet("Update FeeReceiptDelete Set Status='Cancel' Where Status ='0'");
                // Together with the update before it, this turns a status of '0' into 'Cancel' and
                // '1' into 'Deleted'. Both updates run over the whole table, so any earlier row
                // still holding a raw code is converted too.
                DbConnectObj.GetDataSet("Update FeeReceiptDelete Set Status='Deleted' Where Status ='1'");

                //FeeReceiptdetailDelete

                SSQL = "select * from FeeReceiptdetailDelete where 1=1";
                NewDs = DbConnectObj.GetDataSet(SSQL);

                DelDs = new DataSet();
                // One copy is written per receipt line, holding the fee name and amount. Lines are
                // copied even when no header row was found.
                SSQL = "select FRD.FeeReceiptId, MF.cDesc AS FeeName,"
                         + "FeeAmount  from FeeReceiptDetail FRD INNER JOIN feeChoice FC ON FC.feeChoiceId = FRD.FeeChoiceId "
                         + " INNER JOIN FeeSetting FS ON FS.FeesettingId = FC.feeSettingId INNER JOIN mstFee MF ON MF.Id = FS.FeeId "
                         + " where FeeReceiptId =" + FeeReceptId;
                DelDs = DbConnectObj.GetDataSet(SSQL);

                foreach (DataRow DelDr in DelDs.Tables[0].Rows)
                {
                    SSQL = "Insert into FeeReceiptdetailDelete(FeeReceiptId,FeeName,FeeAmount) values('"
                                + CommonObj.SetQuote(DelDr["FeeReceiptId"].ToString()) + "','"
                                + CommonObj.SetQuote(DelDr["FeeName"].ToString()) + "','"
                                + CommonObj.SetQuote(DelDr["FeeAmount"].ToString()) + "')";
                    DbConnectObj.GetDataSet(SSQL);
                }
            }
            catch (Exception ex)
            {

                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }


    }
}
