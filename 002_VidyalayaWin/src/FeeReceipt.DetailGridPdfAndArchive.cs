/*
 * Provides part of the fee receipt form: amount entry and checks in the detail grid, the receipt
 * and penalty totals, the query filter combos, a batch export of matching receipts to one PDF per
 * receipt, the jump to the refund screen, and copying a receipt and its lines into the
 * delete-archive tables. The grid handlers work as a chain. EditingControlShowing attaches a
 * digit-only key filter to the fee amount column. CellValidating checks the typed amount against
 * the balance left in feeChoice. CellEndEdit re-sums the Amount column into txtReceiptAmount. The
 * handlers share the form's SSQL string field, DbConnectObj and the current
 * MDIMain.mvarActiveFormMode.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Reflection.Emit;
using Brimeria.VidyalayaWinFramework;
using AForge.Video;
using AForge.Video.DirectShow;
using System.Drawing.Imaging;

namespace VidyalayaWin
{
    public partial class FeeReceipt : System.Windows.Forms.Form,
    EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_Edit, EventMng_AfterEdit
    , EventMng_Find, EventMng_AfterSave, EventMng_AfterAddNew, EventAddNew, EventMng_AfterViewOk
    , EventMng_Delete, EventMng_Save
    {
        /// <summary>
        /// Opens the refund screen for the receipt shown in txtReceiptId and closes this form;
        /// nothing happens while the id box is empty.
        /// </summary>
        private void BtnFeeRefund_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtReceiptId.Text.Length > 0)
                {
                    VidyalayaWin.FeeReceiptRefund FeeReceiptRefundOBj = new VidyalayaWin.FeeReceiptRefund();
                    FeeReceiptRefundOBj.WindowState = FormWindowState.Maximized;
                    FeeReceiptRefundOBj.MdiParent = this.ParentForm;
                    // Both menu name fields get the same value, which is then stored in the cache
                    // under "MenuName" once this form is closed.
                    EventMng.mvarMenuName = "MnuFee_Form(37)";
                    EventMng.MenuName = "MnuFee_Form(37)";
                    VidyalayaWin.MDIMain.ChildForm = FeeReceiptRefundOBj;
                    this.Close();
                    AppGlobel.Cache.Insert("MenuName", EventMng.MenuName);
                    // The main window's caption depends on the cached LngId: "2" gets the
                    // alternate-language caption, and any other value gets "Fee Refund".
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).CurrentUILabel.Text = "Îä ÍÓÈ";
                    }
                    else
                    {
                        ((MDIMain)System.Windows.Forms.Application.OpenForms["MDIMain"]).CurrentUILabel.Text = "Fee Refund";
                    }
                    // The refund form is built with no arguments, so the receipt id is passed
                    // through the module-level field, set before Show() is called.
                    ModMain.gvarReceiptIdForRefund = CommonObj.checknullint(txtReceiptId.Text);
                    FeeReceiptRefundOBj.Show();
                    // The edit-refund mode is set after the refund form is shown, and the toolbar
                    // is then refreshed for that mode.
                    MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmedit_FeeRefund;
                    MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, false);
                    
                }
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Reloads the standard and receipt book combos for the organisation chosen in cmbQOrg;
        /// index 0 counts as no choice and leaves both combos as they were.
        /// </summary>
        private void cmbOrg_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbQOrg.SelectedIndex > 0)
                {

                    SSQL = "";
                    // Standards of the chosen department, ordered by stdGrpNo, with stdId as value
                    // and stdName as the displayed text.
                    SSQL = SSQL + "select stdName,stdId from standard where deptId = " + cmbQOrg.SelectedValue + " ORDER BY stdGrpNo ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbQStandard, SSQL, "stdId", "stdName", "", 0, "", false);

                    SSQL = "";
                    // Receipt books are fee structures that have at least one FeeSetting row for
                    // the department; DISTINCT folds several settings of one structure into a
                    // single entry, ordered by orderIndex.
                    SSQL = SSQL + "select distinct stCode , FeeStructure.feeStructureId ,orderIndex From FeeStructure ,FeeSetting  where FeeSetting.FeeStructureId = FeeStructure.feeStructureId and feeSetting.deptId = " + cmbQOrg.SelectedValue + " order by orderIndex ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbQReceiptBook, SSQL, "feeStructureId", "stCode", "", 0, "", false);

                }
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Handling DataError, even with an empty body, stops DataGridView from showing its default
        /// error dialog, so a bad cell value is silently ignored.
        /// </summary>
        private void FeeDetailGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            { 
            }
            catch{ }
        }

        /// <summary>
        /// Toggling the GST box reruns the same recalculation as a change to the discount text,
        /// passing null sender and arguments.
        /// </summary>
        private void chkIsGst_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                txtfreediscount_TextChanged(null, null);
            }
            catch { }
        }

        /// <summary>
        /// Lets the user pick the export folder used by btnPdf_Click; txtPath changes only on OK
        /// with a non-blank path.
        /// </summary>
        private void btnbrowse_Click(object sender, EventArgs e)
        {
            try
            {
                using (FolderBrowserDialog fbd = new FolderBrowserDialog())
                {
                    DialogResult result = fbd.ShowDialog();

                    if (result == DialogResult.OK && !string.IsNullOrWhiteSpace(fbd.SelectedPath))
                    {
                        // The folder's files are listed before the path is stored, so if listing
                        // throws, the catch leaves txtPath unchanged.
                        string[] files = System.IO.Directory.GetFiles(fbd.SelectedPath);
                        txtPath.Text = fbd.SelectedPath;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// A double-click on the search results acts like the OK button, but only when the grid has
        /// at least one row.
        /// </summary>
        private void FindGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try{
                if (FindGridView.Rows.Count > 0)
                    OkSearchButton_Click(null, null);
            }catch{ }
        }

        /// <summary>
        /// Recomputes the receipt total from scratch after any cell edit by adding every row's
        /// Amount cell, skipping null or empty cells; for example 1200 and 350.5 give "1550.50".
        /// </summary>
        private void DetailGrid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                double TAmt = 0;
                for (int rowIndex = 0; rowIndex < DetailGrid.Rows.Count; rowIndex++)
                {
                    if ((DetailGrid.Rows[rowIndex].Cells["Amount"].Value != null) && Convert.ToString(DetailGrid.Rows[rowIndex].Cells["Amount"].Value) != string.Empty)
                    {
                        TAmt = TAmt + CommonObj.checknullDecimal(DetailGrid.Rows[rowIndex].Cells["Amount"].Value);
                    }
                }
                txtReceiptAmount.Text = string.Format("{0:0.00}", TAmt);
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// DataGridView reuses one editing TextBox across cells, so the key filter is always
        /// removed first; otherwise it would pile up on each edit and also apply to columns other
        /// than FEEAMOUNT.
        /// </summary>
        private void DetailGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                //removing the event first
                e.Control.KeyPress -= new KeyPressEventHandler(Column1_KeyPress);
                if (DetailGrid.CurrentCell.ColumnIndex == FEEAMOUNT)
                {
                    TextBox txt = e.Control as TextBox;
                    if (txt != null)
                    {
                        //adding the event
                        txt.KeyPress += new KeyPressEventHandler(Column1_KeyPress);
                    }
                }
            }
            catch { }

        }
        /// <summary>
        /// Lets through only control keys (such as Backspace) and digits; a '.' or '-' is
        /// swallowed, so typing "12.5" yields "125".
        /// </summary>
        private void Column1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar))
                {
                    e.Handled = true;
                    return;
                }
            }catch{ }


        }

        /// <summary>
        /// Rejects a fee amount that exceeds what is still owed on the fee choice or is negative;
        /// rows without a positive FEECHOICE_ID, and any mode other than add or edit, are not
        /// checked.
        /// </summary>
        private void DetailGrid_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

            try
            {

                // While blnExit is true, no check runs and leaving the cell always succeeds.
                if (blnExit == true) return;
              
                DataSet ds = new DataSet();

                if (e.ColumnIndex == FEEAMOUNT)
                {
                    if (CommonObj.checknullint(DetailGrid.Rows[e.RowIndex].Cells[FEECHOICE_ID].Value) > 0)
                    {
                        SSQL = "";
                        // Remaining balance is amount minus exemption minus what has already been
                        // paid on that fee choice.
                        SSQL = SSQL + " Select (amount-exemption-paid) as remainamount from feeChoice  where FeeChoiceId = " + CommonObj.checknullint(DetailGrid.Rows[e.RowIndex].Cells[FEECHOICE_ID].Value);
                        if (CommonObj.Checknullds(ds) == false)
                        {
                            ds = DbConnectObj.GetDataSet(SSQL);
                        }

                        // During validation the cell's Value is not yet committed, so the typed
                        // text is read from the edited formatted value.
                        string FeeAmount = DetailGrid.CurrentCell.GetEditedFormattedValue(DetailGrid.CurrentCell.RowIndex, DataGridViewDataErrorContexts.Display).ToString();

                        if (CommonObj.Checknullds(ds))
                        {
                            // In add mode the limit is the remaining balance alone; for example,
                            // with 5000 remaining, entering 5200 is rejected.
                            if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                            {
                                if (CommonObj.checknullDecimal(FeeAmount)> CommonObj.checknullDecimal( ds.Tables[0].Rows[0]["remainamount"].ToString()) || CommonObj.checknullDecimal(FeeAmount) < 0)
                                {
                                    MessageBox.Show("Must be Less then " + ds.Tables[0].Rows[0]["remainamount"].ToString() + " and > 0 !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    // e.Cancel keeps the user in the cell, the clsEventManager
                                    // flags are raised as well, and the editor text is cleared so
                                    // the amount must be typed again.
                                    e.Cancel = true;
                                    clsEventManager.Cancel = true;
                                    clsEventManager.Handled = true;
                                    clsEventManager.Skip = true;
                                    DetailGrid.EditingControl.Text = "";
                                }
                            }
                            else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                            {
                                DataSet dsTemp = new DataSet();
                                double receipamt = 0;
                                SSQL = "";
                                SSQL = SSQL + " select feeamount from feeReceiptDetail where FeeReceiptDetailId = " + CommonObj.checknullint(DetailGrid.Rows[e.RowIndex].Cells[FEERECEIPTDETAIL_ID].Value);
                                dsTemp = DbConnectObj.GetDataSet(SSQL);
                                if (CommonObj.Checknullds(dsTemp))
                                {
                                    receipamt = CommonObj.checknullDecimal(dsTemp.Tables[0].Rows[0]["feeamount"].ToString());
                                }
                                if ((CommonObj.checknullDecimal(FeeAmount) > CommonObj.checknullDecimal(ds.Tables[0].Rows[0]["remainamount"].ToString()) + receipamt || CommonObj.checknullDecimal(FeeAmount) < 0))
                                {
                                    MessageBox.Show("Must be Less then " + (CommonObj.checknullDecimal(ds.Tables[0].Rows[0]["remainamount"].ToString()) + receipamt) + " and > 0 !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    e.Cancel = true;
                                    clsEventManager.Cancel = true;
                                    clsEventManager.Handled = true;
                                    clsEventManager.Skip = true;
                                    DetailGrid.EditingControl.Text = "";
                                }
                            }

                        }
                    }
                }
            }
            catch {
               
            }
        }

        /// <summary>
        /// Exports every receipt matching the query filters as its own PDF in the chosen folder; a
        /// receipt book and an export path are required first.
        /// </summary>
        private void btnPdf_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbQReceiptBook.SelectedIndex <= 0)
                {
                    MessageBox.Show("Please Select Receipt Book !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbQReceiptBook.Focus();
                    return;
                }
                if (txtPath.Text == "")
                {
                    MessageBox.Show("Please Browse Path for Export!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtPath.Focus();
                    return;
                }

                string FormName = "";
                string SRptFormula;
                DataSet dsPara = new DataSet();
                bool blnShowReceiptDetailWithHead = false;

                // SysPara's FeeReceiptHeadwithDetail equal to "1" selects the head-with-detail
                // layout; with no SysPara row the flag stays false.
                dsPara = DbConnectObj.GetDataSet( "select FeeReceiptHeadwithDetail from SysPara");
                if (dsPara.Tables[0].Rows.Count > 0)
                {
                    blnShowReceiptDetailWithHead = (dsPara.Tables[0].Rows[0]["FeeReceiptHeadwithDetail"].ToString() == "1");
                }

                dsPara = new DataSet();
                DataSet DsFormat = new DataSet();
                string reportUsername = "";

                DsFormat = new DataSet();
                SSQL = "";
                // Looks up the custom report name tied to the selected receipt book through
                // ReportMaster.ReportNo; with no match, reportUsername stays empty.
                SSQL = "Select ReportUserName From ReportMaster R INNER JOIN FeeStructure F ON F.ReportId=R.ReportNo AND F.FeeStructureId=" + cmbQReceiptBook.SelectedValue;
                DsFormat = DbConnectObj.GetDataSet(SSQL);
                if (DsFormat != null)
                {
                    if (CommonObj.Checknullds(DsFormat) == true)
                    {
                        reportUsername = VbFunction.CheckNull(DsFormat.Tables[0].Rows[0]["ReportUserName"], true, "").ToString();
                    }
                }
                DsFormat = new DataSet();

                // Report file choice: a non-empty name such as "ABC" uses ReportFee\<LNG>\ABC.rpt;
                // an empty name, or one starting with "3", falls back to the user reports, where
                // the pre-printed or full receipt is picked when the head-detail flag is off. The
                // language folder is the cached Lng upper-cased.
                if (reportUsername != "" && Mid(reportUsername, 1, 1) != "3")
                {
                    //when ReportUserName field not empty and not a "3" system level report
                    FormName = VidyalayaWin.ModMain.gStrReportPath + "ReportFee\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + reportUsername + ".rpt";
                }
                else if (!blnShowReceiptDetailWithHead)
                {

                    // A gVarPrePrintedFeeReceipt value of 1 selects the pre-printed layout; any
                    // other value selects the full receipt.
                    if (ModMain.gVarPrePrintedFeeReceipt == 1)
                        FormName = VidyalayaWin.ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Fee_Print_Receipt.rpt";
                    else
                        FormName = VidyalayaWin.ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Fee_full_Receipt.rpt";
                }
                else
                {
                    // The head-detail data is built for each exported receipt in the loop below.
                    FormName = VidyalayaWin.ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Fee_Head_Receipt.rpt";
                }
               
                SSQL = "";
                // Builds the receipt list for the selected organisation by joining receipts with
                // student, division and standard; each further filter is appended only when its
                // control is filled in.
                SSQL = " select feeReceiptId,FeeReceiptNo,dbo.fGetDateFromNumber(FeeReceiptDate) as FeeReceiptDate,receiptamount,stdName,divName,rollNo, ";
                SSQL = SSQL + ModMain.gVarFullNameFormatString + " as fullName ";
                SSQL = SSQL + "  from FeeReceipt,Student,division,Standard ";
                SSQL = SSQL + " where feeReceipt.sId = Student.sId ";
                SSQL = SSQL + " and student.divId = division.divId ";
                SSQL = SSQL + " and student.StdId = Standard.StdId ";
                SSQL = SSQL + " and feeReceipt.deptId = " + cmbQOrg.SelectedValue;
                // Always true here, because an unselected receipt book already returned above.
                if (cmbQReceiptBook.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and FeeReceipt.feeStructureId = " + cmbQReceiptBook.SelectedValue;
                }
                if (txtQReceiptNO1.Text.Length > 0)
                {
                    SSQL = SSQL + " and FeeReceipt.FEEReceiptNo >= " + CommonObj.checknullint(txtQReceiptNO1.Text);
                }
                if (txtQReceiptNO2.Text.Length > 0)
                {
                    SSQL = SSQL + " and FeeReceipt.FEEReceiptNo <= " + CommonObj.checknullint(txtQReceiptNO2.Text);
                }
                // A date filter is skipped when the masked box is blank ("  /  /" after trimming)
                // or does not parse as a date; dates are compared as numbers produced by
                // DateToNumber.
                if (txtQReceiptDate1.Text.Trim() != "  /  /" && VbFunction.IsDate(txtQReceiptDate1.Text) == true)
                {
                    SSQL = SSQL + " and FeeReceipt.feeReceiptDate >=" + VbFunction.DateToNumber(txtQReceiptDate1.Text);
                }
                if (txtQReceiptDate2.Text.Trim() != "  /  /" && VbFunction.IsDate(txtQReceiptDate2.Text) == true)
                {
                    SSQL = SSQL + " and FeeReceipt.feeReceiptDate <= " + VbFunction.DateToNumber(txtQReceiptDate2.Text);
                }
                if (cmbQStandard.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and FeeReceipt.stdId = " + cmbQStandard.SelectedValue;
                }
                if (cmbQDivision.SelectedIndex > 0)
                {
                    SSQL = SSQL + " and Student.divId = " + cmbQDivision.SelectedValue;
                }
                if (txtQRollNo.Text.Length > 0)
                {
                    SSQL = SSQL + " and student.RollNo = " + CommonObj.checknullint(txtQRollNo.Text);
                }
                if (txtQGrNo.Text.Length > 0)
                {
                    SSQL = SSQL + " and student.feeCardNo = " + CommonObj.checknullint(txtQGrNo.Text);
                }
                // Sorting by receipt number makes the PDFs come out in ascending receipt order.
                SSQL += " order by feereceiptNo ";
                DataSet dsReceipt = new DataSet();
                dsReceipt = DbConnectObj.GetDataSet(SSQL);


                foreach (DataRow dr in dsReceipt.Tables[0].Rows)
                {
                    // The record selection formula limits each generated report to the single
                    // receipt of this row.
                    SRptFormula = " 1 = 1 ";
                    SRptFormula = SRptFormula + " AND {ado.FeeReceiptId} = " + CommonObj.checknullstring(dr["FeeReceiptid"].ToString());

                    // Uses the same condition that chose Fee_Head_Receipt.rpt above, so the
                    // head-detail data is rebuilt for each receipt only when that layout is in
                    // use, and before its report is generated.
                    if (blnShowReceiptDetailWithHead && !(reportUsername != "" && Mid(reportUsername, 1, 1) != "3"))
                    {
                        feeReceiptHeadDetail(CommonObj.checknullint(dr["FeeReceiptid"].ToString()));
                    }

                    // Each file is named <path>\<receipt number>.pdf.
                    string name = CommonObj.checknullstring(txtPath.Text) + "\\" + CommonObj.checknullstring(dr["feereceiptNo"].ToString()) + ".pdf";
                    // A new CrystalReportForm is created for every receipt and kept in the crf
                    // field.
                    crf = new CrystalReportForm();
                    crf.GenerateRep(FormName, SRptFormula, null, 0, null, null, null, false, true, name);
                }

                // The confirmation appears even when no receipt matched the filters.
                MessageBox.Show("Receipt Exported on Path " + txtPath.Text + " !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Shows the grid's fee total plus a positive penalty, for example 1550 + 100 gives 1650; a
        /// penalty of zero or less hides the label.
        /// </summary>
        private void txtPenaltyAmount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (CommonObj.checknullDecimal(txtPenaltyAmount.Text) > 0)
                {
                    lblFinalAmountwithPenalty.Text = "";
                    lblFinalAmountwithPenalty.Visible = true;
                    double TAmt = 0;
                    for (int rowIndex = 0; rowIndex < DetailGrid.Rows.Count; rowIndex++)
                    {
                        if ((DetailGrid.Rows[rowIndex].Cells["Amount"].Value != null) && Convert.ToString(DetailGrid.Rows[rowIndex].Cells["Amount"].Value) != string.Empty)
                        {
                            TAmt = TAmt + CommonObj.checknullDecimal(DetailGrid.Rows[rowIndex].Cells["Amount"].Value);
                        }
                    }
                    // With no positive fee total in the grid, the label stays visible but empty.
                    if (TAmt > 0)
                    {
                        TAmt = TAmt + CommonObj.checknullDecimal(txtPenaltyAmount.Text);
                        lblFinalAmountwithPenalty.Text = "Total Fee Amount with Penalty - " + CommonObj.checknullstring(TAmt);
                    }
                }
                else
                {
                    lblFinalAmountwithPenalty.Text = "";
                    lblFinalAmountwithPenalty.Visible = false;
                }
            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Copies a receipt header and its fee lines into FeeReceiptDelete and
        /// FeeReceiptdetailDelete and stores GRStatus as the header's status; the receipt itself is
        /// not removed here.
        /// </summary>
        public void FeeReceiptDelete(long FeeReceptId, string GRStatus)
        {
            try
            {
               
                DataSet dsReceipt = new DataSet();
                DataSet dsRetrive = new DataSet();

                // Existing archive rows for this receipt are cleared first, so calling this again
                // for the same receipt leaves one copy, not duplicates.
                DbConnectObj.GetDataSet("delete from FeeReceiptDelete Where FeeReceiptId=" + FeeReceptId);
                DbConnectObj.GetDataSet("delete from FeeReceiptdetailDelete Where FeeReceiptId=" + FeeReceptId);

                SSQL = "select * from FeeReceiptDelete where 1=1";
                dsRetrive = new DataSet();
                dsRetrive = DbConnectObj.GetDataSet(SSQL);

                SSQL = "select FeeReceiptId,STD.stdName,FR.DeptId,FeeReceiptNo,FeeReceiptDate,Student.GRNO,";
                SSQL = SSQL + ModMain.gVarFullNameFormatString + "  AS StudentName, ReceiptAmount,FS.stOrgName AS ReceiptBook,FeeDiscountAmt";
                SSQL = SSQL + " from feereceipt FR INNER JOIN Student Student ON Student.sId = FR.sId";
                SSQL = SSQL + " INNER JOIN Standard STD ON STD.stdId = Student.stdId";
                // These inner joins mean that a receipt whose AddUser, standard or fee structure
                // has no matching row yields no header, so no header row is archived, while its
                // detail lines still are.
                SSQL = SSQL + " INNER JOIN Users U ON U.UserCode = FR.AddUser";
                SSQL = SSQL + " INNER JOIN FeeStructure FS ON FS.feeStructureId = FR.feeStructureId";
                SSQL = SSQL + " where FeeReceiptId =" + FeeReceptId;

                dsReceipt = DbConnectObj.GetDataSet(SSQL);

                if (CommonObj.Checknullds(dsReceipt))
                {
                    // Every value is written as a quoted string; text fields pass through
                    // SetQuote. UserName records the current cached UserCode, i.e. the user
                    // archiving, not the one who created the receipt.
                    SSQL = " Insert into FeeReceiptDelete (FeeReceiptId,Standard,DeptId,FeeReceiptNo,FeeReceiptDate,StudentName,GRNO,ReceiptAmount,UserName,ReceiptBook,FeeDiscountAmount,Status) values(" +
                                 "'" + CommonObj.checknullstring(dsReceipt.Tables[0].Rows[0]["FeeReceiptId"].ToString()) + "'," +
                                 "'" + CommonObj.SetQuote(CommonObj.checknullstring(dsReceipt.Tables[0].Rows[0]["stdName"].ToString())) + "'," +
                                 "'" + CommonObj.checknullstring(dsReceipt.Tables[0].Rows[0]["DeptId"].ToString()) + "'," +
                                 "'" + CommonObj.checknullstring(dsReceipt.Tables[0].Rows[0]["FeeReceiptNo"].ToString()) + "'," +
                                 "'" + CommonObj.checknullstring(dsReceipt.Tables[0].Rows[0]["FeeReceiptDate"].ToString()) + "'," +
                                 "'" + CommonObj.SetQuote(CommonObj.checknullstring(dsReceipt.Tables[0].Rows[0]["StudentName"].ToString())) + "'," +
                                 "'" + CommonObj.SetQuote(CommonObj.checknullstring(dsReceipt.Tables[0].Rows[0]["GRNO"].ToString())) + "'," +
                                 "'" + CommonObj.checknullstring(dsReceipt.Tables[0].Rows[0]["ReceiptAmount"].ToString()) + "'," +
                                 "'" + CommonObj.SetQuote(AppGlobel.Cache["UserCode"].ToString()) + "'," +
                                 "'" + (CommonObj.SetQuote(CommonObj.checknullstring(dsReceipt.Tables[0].Rows[0]["ReceiptBook"].ToString()))) + "'," +
                                 "'" + CommonObj.checknullstring(dsReceipt.Tables[0].Rows[0]["FeeDiscountAmt"].ToString()) + "'," +
                                 "'" + CommonObj.SetQuote(GRStatus) + "'" +
                                 ")";
                    DbConnectObj.GetDataSet(SSQL);
                } 
                // These updates run over the whole archive table, turning any raw status '0' into
                // 'Cancel' and '1' into 'Deleted', including rows from other receipts.
                DbConnectObj.GetDataSet("Update FeeReceiptDelete Set Status='Cancel' Where Status ='0'");
                DbConnectObj.GetDataSet("Update FeeReceiptDelete Set Status='Deleted' Where Status ='1'");

                SSQL = "select * from FeeReceiptdetailDelete where 1=1";
                dsRetrive = DbConnectObj.GetDataSet(SSQL);

                dsReceipt=new DataSet ();
                 SSQL = "";
                // Each detail line's fee name is resolved through feeChoice, then FeeSetting, then
                // mstFee, and one archive row is written per line.
                SSQL = SSQL + "select FRD.FeeReceiptId, MF.cDesc AS FeeName,FeeAmount ";
                SSQL = SSQL + " from FeeReceiptDetail FRD INNER JOIN feeChoice FC ON FC.feeChoiceId = FRD.FeeChoiceId";
                SSQL = SSQL + " INNER JOIN FeeSetting FS ON FS.FeesettingId = FC.feeSettingId";
                SSQL = SSQL + " INNER JOIN mstFee MF ON MF.Id = FS.FeeId  where FeeReceiptId =" + FeeReceptId;
                dsReceipt = DbConnectObj.GetDataSet(SSQL);

                foreach (DataRow dr in dsReceipt.Tables[0].Rows)
                {
                    SSQL = "Insert into FeeReceiptdetailDelete(FeeReceiptId,FeeName,FeeAmount) values(" +
                        "'" + dr["FeeReceiptId"].ToString() + "'," +
                        "'" + CommonObj.SetQuote(dr["FeeName"].ToString()) + "'," +
                        "'" + dr["FeeAmount"].ToString() + "'" +
                        ")";
                    DbConnectObj.GetDataSet(SSQL);
                }

            }
            catch (System.Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, System.Reflection.MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Standard form disposal: designer components are released only on explicit disposal, then
        /// the base form cleans up.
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
