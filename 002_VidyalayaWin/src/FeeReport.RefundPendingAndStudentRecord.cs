/*
 * Builds and opens fee reports for the FeeReport form from one shared set of filter controls:
 * department, receipt book, standard group, standard, division, student, checked fees, date range,
 * pay type and active status. Each report method checks that a department is chosen, then turns
 * the filters into SQL text, a Crystal selection formula held in SSQL, or both. Two reports first
 * empty a work table and refill it with filtered rows before the report opens. The refund report's
 * formula reads that work table, so the delete must run before the inserts and both must finish
 * before GenerateRep. The same partial class also handles Return and Escape keys, range selection
 * in the fee list, the cancel button and disposal, and it logs exceptions through AuditHelperObj
 * instead of showing them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Brimeria.VidyalayaWin;
using Brimeria.VidyalayaWinFramework;
using System.Resources;
using System.Reflection;
using System.Data.SqlClient;
using System.Linq;

namespace VidyalayaWin
{
    public partial class FeeReport : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        /// <summary>
        /// Puts receipts and refunds into one work table and opens the dated cash/cheque/refund
        /// summary over it. Two filters are built side by side: SQL text for the two
        /// insert-selects, and the SSQL formula that the report applies to the work table. Not
        /// every filter reaches both. Standard group and pay type go only into SSQL, receipt book
        /// and checked fees only into the receipt query, and dates and active status into all
        /// three.
        /// </summary>
        private void ReceiptSummaryCashChequeRefund()
        {
            try
            {
                DataSet mdsdetails = new DataSet();
                DataSet Dset = new DataSet();

                string selectfeereceiptsql = "";
                string selectFeeFundsql = " ";
                // SelectedIndex 0 and -1 both count as no department, so the method returns before
                // the work table is touched.
                if (cmbdept.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department !!!", "Vidyalaya",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbdept.Focus();
                    return;
                }
              
                // The receipt book is required here, so the receipt-book branch further down
                // always runs once this check passes.
                if (cmbreceiptbook.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Receipt Book !!!", "Vidyalaya",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbreceiptbook.Focus();
                    return;
                }

                // The wait cursor is set only after validation, so a missing choice returns
                // without changing it.
                Cursor.Current = Cursors.WaitCursor;
                // SSQL starts as "1=1" so every later filter can begin with " and ", whichever
                // ones apply. With only pay type Cash chosen it becomes "1=1 and
                // {FeeReceiptRefundRpt.payType} = 'Cash'".
                string SSQL = "1=1";
                // Empties the whole work table, not just the rows of this user or filter, so the
                // report shows only the rows inserted in this run.
                DbConnectObj.GetDataSet("Delete From FeeReceiptRefundRpt");
                
                // The insert lists no target columns, so the order and count of selected columns
                // must match the work table's columns. Receipt rows end with a literal 0 in the
                // structure-id slot and 0 as the refund flag.
                selectfeereceiptsql = "select FeeReceiptid,FR.FeeReceiptNo,FR.sid,FeeReceiptDate,ReceiptAmount,PayType,chequeNo,BankName,cancelRemark,feeStructureId,0 as FeeStrcureId,0 IsRefund from FeeReceipt FR Inner join Student S ON S.Sid=FR.Sid";
                // Refund rows put the refund id in the receipt-number slot. They take their fee
                // structure from the parent receipt through the subquery, repeat the receipt id in
                // the next slot, and end with 1 as the refund flag.
                selectFeeFundsql = " select FeeReceiptid,FeeRefundId,FR.sid,RefundDate,RefundAmount,RefundPayType,chequeNo,BankName,Remarks, (select feeStructureId from FeeReceipt Where FeeReceiptID=FR.FeeReceiptId) as FeestructureId,FeeReceiptId,1 from FeeRefund FR  Inner join Student s ON s.sid=FR.Sid";
               
                // Only receipts are limited to the chosen receipt book. Refunds keep their book
                // only as a column value.
                if (cmbreceiptbook.SelectedIndex > 0)
                {
                    selectfeereceiptsql = selectfeereceiptsql + " and FR.FeeStructureId=" + cmbreceiptbook.SelectedValue;
                }
                if (cmbdept.SelectedIndex > 0)
                {
                    selectfeereceiptsql = selectfeereceiptsql + " and s.deptid=" + cmbdept.SelectedValue;
                    selectFeeFundsql = selectFeeFundsql + " and s.deptid=" + cmbdept.SelectedValue;
                }
                // The standard group reaches only the report formula through {standard.stdGrpNo}.
                // The inserted rows are not limited by it.
                if (cmbstdgrp.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and {standard.stdGrpNo} = " + cmbstdgrp.SelectedValue;
                }
                if (cmbstandard.SelectedIndex > 0)
                {
                    selectfeereceiptsql = selectfeereceiptsql + " and s.stdid=" + cmbstandard.SelectedValue;
                    selectFeeFundsql = selectFeeFundsql + " and s.stdid=" + cmbstandard.SelectedValue;
                }
                if (cmbdivision.SelectedIndex > 0)
                {
                    selectfeereceiptsql = selectfeereceiptsql + " and s.divid=" + cmbdivision.SelectedValue;
                    selectFeeFundsql = selectFeeFundsql + " and s.divid=" + cmbdivision.SelectedValue;
                }
                if (cmbstudentname.SelectedIndex > 0)
                {
                    selectfeereceiptsql = selectfeereceiptsql + " and s.sid=" + cmbstudentname.SelectedValue;
                    selectFeeFundsql = selectFeeFundsql + " and s.sid=" + cmbstudentname.SelectedValue;
                }

                // Each checked fee's "id" column adds one "FS.FeeId = n or" term, and the closing
                // "FS.FeeId = -1 )" absorbs the trailing "or". Checked ids 3 and 7 give " and (
                // FS.FeeId = 3 or  FS.FeeId = 7 or  FS.FeeId =  -1 ) ". Only the receipt query
                // gets this clause.
                if (lstFee.CheckedItems.Count > 0)
                {
                    selectfeereceiptsql = selectfeereceiptsql + " and ( ";

                    foreach (var checkedFee in lstFee.CheckedItems)
                    {
                        DataRowView drv = checkedFee as DataRowView;

                        selectfeereceiptsql = selectfeereceiptsql + " FS.FeeId = " + drv["id"].ToString() + " or ";
                    }
                    selectfeereceiptsql += " FS.FeeId =  -1 ) ";
                }
                // "  /  /" is the text of the empty masked box, and the value must also pass
                // VbFunction.IsDate. Dates are compared as the numbers from DateToNumber in the
                // formula and in both queries. FrmDate = 1 tells the report that a date bound is
                // in use.
                if (txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
                {
                    FrmDate = 1;
                    SSQL = SSQL + " and {FeeReceiptRefundRpt.ReceiptDate} >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
                    selectfeereceiptsql = selectfeereceiptsql + " and FR.Feereceiptdate >=" + VbFunction.DateToNumber(txtReceiptDate1.Text);
                    selectFeeFundsql = selectFeeFundsql + " and FR.RefundDate >=" + VbFunction.DateToNumber(txtReceiptDate1.Text);
                }

                // The upper bound is inclusive and works on its own, so a lower date alone or an
                // upper date alone each limit one side.
                if (txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
                {
                    FrmDate = 1;
                    SSQL = SSQL + " and {FeeReceiptRefundRpt.ReceiptDate} <= " +
                              VbFunction.DateToNumber(txtReceiptDate2.Text);
                    selectfeereceiptsql = selectfeereceiptsql + " and FR.Feereceiptdate <=" + VbFunction.DateToNumber(txtReceiptDate2.Text);
                    selectFeeFundsql = selectFeeFundsql + " and FR.RefundDate <=" + VbFunction.DateToNumber(txtReceiptDate2.Text);

                }
                // Pay type is matched only in the report formula, as text. Single quotes are
                // doubled so that an apostrophe in the combo text stays inside the literal.
                if (cmbpaytype.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and {FeeReceiptRefundRpt.payType} = '" + cmbpaytype.Text.Replace("'", "''") + "'";
                }
                // Index 1 keeps active students, 2 keeps inactive students who have not left, and
                // 3 keeps students who have left. Index 0 adds no condition. Each case is written
                // into the formula and both queries so that they agree.
                if (cmbactivestatus.SelectedIndex == 1)
                {
                    SSQL = SSQL + " and {STUDENT.ACTIVE} = 1 ";
                    selectfeereceiptsql = selectfeereceiptsql + " and s.Active=1";
                    selectFeeFundsql = selectFeeFundsql + " and s.Active=1";
                }
                else if (cmbactivestatus.SelectedIndex == 2)
                {
                    SSQL = SSQL + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                    selectfeereceiptsql = selectfeereceiptsql + " and s.Active= 0 and s.bLEft=0";
                    selectFeeFundsql = selectFeeFundsql + " and s.Active= 0 and s.bLEft=0";
                }
                else if (cmbactivestatus.SelectedIndex == 3)
                {
                    SSQL = SSQL + " and {STUDENT.bLeft} = 1  ";
                    selectfeereceiptsql = selectfeereceiptsql + " and s.bleft=1";
                    selectFeeFundsql = selectFeeFundsql + " and s.bleft=1";
                }

                // The inserts write the rows returned by the receipt and refund queries, with the
                // filters added above, into the work table.
                selectfeereceiptsql = "Insert into FeeReceiptRefundRpt " + selectfeereceiptsql;
                // GetDataSet only executes the insert here, and its result is ignored. Receipts
                // are inserted first, then refunds.
                DbConnectObj.GetDataSet(selectfeereceiptsql);
                selectFeeFundsql = "Insert into FeeReceiptRefundRpt " + selectFeeFundsql;
                DbConnectObj.GetDataSet(selectFeeFundsql);
                // crf and the formula arrays are form fields, so each report run replaces the ones
                // from the previous run.
                crf = new CrystalReportForm();

                // The path is gStrReportPath + "Report" + Common.getversion() + "\" + the cached
                // "Lng" value + "\" + the file name, so each version and language has its own
                // folder of .rpt files.
                var RptFileName = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\Fee_ReceiptSummaryDatewiseCashChequeRefund.rpt";

                // Formula names and values pair by position. FrmDate goes with its current value,
                // and the two date boxes are passed as raw text.
                formula = new string[] { "FrmDate", "ReceiptDate1", "ReceiptDate2" };
                formulavalue = new string[] { FrmDate.ToString(), txtReceiptDate1.Text, txtReceiptDate2.Text };

                // GenerateRep gets the report file, the SSQL selection formula and the paired
                // formula arrays. The report is then shown without a modal block.
                crf.GenerateRep(RptFileName, SSQL, null, 0, null, formula, formulavalue, false,
                   false, "");

                crf.Show();

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Errors go only to the audit log, tagged with the form name and method signature,
                // so the user sees no message.
                this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Reports unpaid fees through the report formula alone. No work table or SQL is used, so
        /// every filter is written in Crystal field syntax.
        /// </summary>
        private void TotalPendingFeeReport()
        {
            try
            {
                DataSet mdsdetails = new DataSet();
                DataSet Dset = new DataSet();

                // If no department is chosen, the method shows a message and returns before any
                // formula is built.
                if (cmbdept.SelectedIndex <= 0)
                {
                    MessageBox.Show("Select The Department !!!", "Vidyalaya",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Cursor.Current = Cursors.Default;
                    cmbdept.Focus();
                    return;
                }

                var RptFileName = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" +AppGlobel.Cache["Lng"].ToString() +"\\FEE_Totalpendingfeereport.rpt";

                string SSQL = "1=1";
                if (cmbreceiptbook.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND {Feesetting.FeeStructureId} = " + cmbreceiptbook.SelectedValue;
                }
                // The department is added without a check because the validation above guarantees
                // one is selected.
                SSQL = SSQL + " and {STUDENT.DEPTID} = " + cmbdept.SelectedValue;
                if (cmbstdgrp.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and {standard.stdGrpNo} = " + cmbstdgrp.SelectedValue;
                }

                if (cmbstandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and {student.stdId} = " + cmbstandard.SelectedValue;
                }
                if (cmbdivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and {student.divId} = " + cmbdivision.SelectedValue;
                }

                if (cmbstudentname.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and {student.sId} = " + cmbstudentname.SelectedValue;
                }

                // This builds the same "or" chain as the refund summary, but on {mstFee.ID}. The
                // "-1" term closes the trailing "or".
                if (lstFee.CheckedItems.Count > 0)
                {
                    SSQL = SSQL + " and ( ";

                    foreach (var item in lstFee.CheckedItems)
                    {
                        DataRowView drv = item as DataRowView;

                        SSQL = SSQL + " {mstFee.ID} = " + drv["id"].ToString() + " or ";
                    }
                    SSQL += " {mstFee.iD} =  -1 ) ";
                }

                // These two conditions are always added: only fee-choice rows that are chosen
                // (choice = 1) and unpaid (Paid = 0) count as pending.
                SSQL += " and  {feeChoice.Paid} = 0 and  {Feechoice.choice} = 1";

                    if (cmbactivestatus.SelectedIndex == 1)
                        SSQL = SSQL + " and {STUDENT.ACTIVE} = 1  ";
                    else if (cmbactivestatus.SelectedIndex == 2)
                        SSQL = SSQL + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0   ";
                    else if (cmbactivestatus.SelectedIndex == 3)
                        SSQL = SSQL + " and {STUDENT.bLeft} = 1   ";

                // A cached LngId of "2" selects the title stored on the next line. Every other
                // language gets the English title.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    SReportTitle = "»çÔ Ïâ»ä Îä  ÓäÍíÃ";
                }
                else
                {
                    SReportTitle = "Total Pending Fee Report";
                }

                // The title reaches the report only as the SReportTitle formula value.
                formula = new string[] { "SReportTitle" };
                formulavalue = new string[] { SReportTitle };

                crf = new CrystalReportForm();
                crf.GenerateRep(RptFileName, SSQL, null, 0, null, formula, formulavalue, false,
                    false, "");

                crf.Show();

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Sets the main window's form mode to fmNoForm before closing. Any exception from either
        /// step is swallowed, so the button never reports an error.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmNoForm;
                this.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// When multi-select is on, choosing an item unchecks every item and then checks items 0
        /// through the selected index. With five items and index 2 selected, items 0 to 2 end up
        /// checked and 3 to 4 unchecked. If SelectedIndex is -1, the second loop does not run and
        /// all items stay unchecked.
        /// </summary>
        private void lstFee_SelectedIndexChanged(object sender, EventArgs e)
        {
            try {
                    if (chkMultiSelect.Checked == true)
                    {
                        int intCounter;

                        if (lstFee.Items.Count > 0)
                        {
                            for (intCounter = 0; intCounter < lstFee.Items.Count; ++intCounter)
                            {
                                lstFee.SetItemChecked(intCounter, false);

                            }
                        }
                        if (lstFee.Items.Count > 0)
                        {
                            for (intCounter = 0; intCounter <= lstFee.SelectedIndex; ++intCounter)
                            {
                                lstFee.SetItemChecked(intCounter, true);

                            }
                        }
                    }
                }
                catch (Exception e1)
                {
                this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), e1, false);
            }
        }

        /// <summary>
        /// Return acts as Tab, with one difference for combo boxes. The first Return on a combo
        /// only records its name in LastActiveControl, and a second Return on the same combo moves
        /// focus on. On any other control, Return sends Tab at once.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            try
            {
                // The first else belongs to the name comparison and the second to the ComboBox
                // check, so a non-combo control goes straight to Tab.
                if (keyData == Keys.Return)
                    if (CommonObj.checknullstring(this.ActiveControl.GetType().FullName) ==
                        "System.Windows.Forms.ComboBox")
                        if (this.LastActiveControl != CommonObj.checknullstring(this.ActiveControl.Name))
                        {
                            this.LastActiveControl = CommonObj.checknullstring(this.ActiveControl.Name);
                        }
                        else
                        {
                            SendKeys.Send("{Tab}");
                        }
                    else
                    SendKeys.Send("{Tab}");
                // Escape sets MDIMain.isModel, closes the form, refocuses the main window and
                // returns false without calling the base handler.
                if (keyData == Keys.Escape)
                {
                    MDIMain.isModel = true;
                    this.Close();
                    MDIMainObj.Focus();
                    return (false);
                }
            }
            catch { }
            // Return and every other key still reach the base handler. If an exception is raised,
            // for example with no active control, it is swallowed and the key is passed on.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Selects the filtered receipts with plain SQL and rebuilds the folioId 0 rows of
        /// FeeReceiptTemp, one per receipt, each carrying the student's fee-choice totals. It then
        /// hands the report file to CrshowreportRegister with an open filter.
        /// </summary>
        private void FeesStudentWiseFeesRecord()
        {
            try
            {
                DataSet mdsdetails = new DataSet();
                DataSet Dset = new DataSet();

                if (cmbdept.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Department !!!", "Vidyalaya",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbdept.Focus();
                    return;
                }

                // The inner joins drop any receipt whose student has no matching department,
                // standard, organization or division row. The department filter is built into the
                // WHERE clause because validation guarantees it.
                SSQL = "SELECT FeeReceiptId,FeeReceiptNo,FeeReceiptDate,ReceiptAmount,payType,'' as FeeReceiptDetail,Student.sId,Student.Grno,Student.rollNo,Student.stdId,Student.deptId,Student.orgId,student.MobileNo FROM  FeeReceipt FeeReceipt  Inner JOIN Student Student ON FeeReceipt.sId = Student.sId  INNER JOIN Department Department ON Student.deptId = Department.deptId  INNER JOIN Standard Standard ON Student.stdId = Standard.stdId  INNER JOIN Organization Organization ON Student.orgId = Organization.orgId  INNER JOIN Division Division ON Student.divId = Division.divId  WHERE student.deptId = " + cmbdept.SelectedValue;

                if (cmbstandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND student.stdId=" + cmbstandard.SelectedValue;
                }
                if (cmbdivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND student.divId=" + cmbdivision.SelectedValue;
                }

                if (cmbstudentname.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and student.sId = " + cmbstudentname.SelectedValue;
                }

                if (cmbreceiptbook.SelectedIndex > 0)
                {
                    SSQL = SSQL + " AND FeeReceipt.FeeStructureId = " + cmbreceiptbook.SelectedValue;
                }

                // Receipt-number bounds apply only when the trimmed text parses as a long. Input
                // such as "12a" is ignored without any message.
                if (txtReceipt1.Text.Trim() != "")
                {
                    long receiptNoFrom;
                    if (long.TryParse(txtReceipt1.Text.Trim(), out receiptNoFrom))
                        SSQL = SSQL + " and FeeReceipt.FeeReceiptNo >= " + receiptNoFrom;
                }
                if (txtReceipt2.Text.Trim() != "")
                {
                    long receiptNoTo;
                    if (long.TryParse(txtReceipt2.Text.Trim(), out receiptNoTo))
                        SSQL = SSQL + " and FeeReceipt.FeeReceiptNo <= " + receiptNoTo;
                }

                if (txtReceiptDate1.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
                {
                    SSQL = SSQL + " and FeeReceipt.FeeReceiptDate >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
                }

                if (txtReceiptDate2.Text != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
                {
                    SSQL = SSQL + " and FeeReceipt.FeeReceiptDate <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
                }

                if (cmbpaytype.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and feeReceipt.payType = '" + cmbpaytype.Text.Replace("'", "''") + "'";
                }

                SSQL += "order by FeeReceipt.FeeReceiptNo ASC";

                mdsdetails = DbConnectObj.GetDataSet(SSQL);

                // Only folioId 0 rows are cleared, which matches the folioId 0 the inserts below
                // write, so rows with other folioId values stay.
                string SSQL1 = "Delete from FeeReceiptTemp where folioId=0";
                DbConnectObj.GetDataSet(SSQL1);
                string insertreceipttemp;
                foreach (DataRow dr in mdsdetails.Tables[0].Rows)
                {
                    // The totals cover all chosen fee-choice rows of the student, not of this
                    // receipt. Every receipt of the same student therefore gets the same totals,
                    // and the sum is queried again for each receipt.
                    string strsql = "Select SUM(amount) as Amount, SUM(exemption) as Exemption from feechoice where choice=1 and sId= " + CommonObj.checknullBigint(dr["sId"]);
                    Dset = DbConnectObj.GetDataSet(strsql);
                    // A receipt is written only when CommonObj.Checknullds accepts the totals
                    // result. Otherwise that receipt has no row in the table.
                    if (CommonObj.Checknullds(Dset))
                    {
                        // Values follow the listed column order, and each id, number and date goes
                        // through checknullBigint. AddUser comes from the cached UserCode, AddDate
                        // is today's date as DateToNumber, and quotes in payType are doubled.
                        insertreceipttemp = "Insert Into FeeReceiptTemp (FeeReceiptId,stdId,deptId,FeeReceiptNo,FeeReceiptDate,sId,ReceiptAmount,orgId,AddUser,AddDate,payType,feeReceiptDetail,folioId,fee1)Values (" +
                               CommonObj.checknullBigint(dr["FeeReceiptId"]) + "," +
                               CommonObj.checknullBigint(dr["stdId"]) + "," +
                               CommonObj.checknullBigint(dr["deptId"]) + "," +
                               CommonObj.checknullBigint(dr["FeeReceiptNo"]) + "," +
                               CommonObj.checknullBigint(dr["FeeReceiptDate"]) + "," +
                               CommonObj.checknullBigint(dr["sId"]) + "," +
                               CommonObj.checknullBigint(dr["ReceiptAmount"]) + "," +
                               CommonObj.checknullBigint(dr["orgId"]) + "," +
                               AppGlobel.Cache["UserCode"].ToString() + "," +
                               VbFunction.DateToNumber(DateTime.Now.ToString()) + ",'" +
                               CommonObj.checknullstring(dr["payType"]).Replace("'", "''") + "',";

                        // The fee-choice amount total is stored as text in feeReceiptDetail and
                        // the exemption total in fee1. folioId is written as 0 to match the delete
                        // above.
                        insertreceipttemp = insertreceipttemp +
                                            "'" + CommonObj.checknullstring(Dset.Tables[0].Rows[0]["Amount"]) + "'," + 0 + ",'" +
                                            CommonObj.checknullstring(Dset.Tables[0].Rows[0]["Exemption"]) +
                                            "')";

                        DbConnectObj.GetDataSet(insertreceipttemp);
                    }
                }
                // "1=1" applies no further selection because all filtering happened in the SQL
                // above.
                string reportFilter = "1=1";
                var RptFileName = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" +AppGlobel.Cache["Lng"].ToString() +"\\FEE_StudentwiseFeesRecord.rpt";
                CrshowreportRegister(RptFileName, reportFilter);
            }
            catch (Exception ex)
            {
                this.AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Disposes the designer's components container only when disposing managed resources, then
        /// lets Form release its own.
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
