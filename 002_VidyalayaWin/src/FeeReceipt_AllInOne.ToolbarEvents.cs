/*
 * Handles the toolbar events of the fee receipt form: validate, add, edit, save, delete, find,
 * view, print and exit. Each handler does its form work, then sets the Cancel, Handled and Skip
 * flags on clsEventManager to tell the caller how to proceed. The handlers share the SSQL field,
 * the receipt and student id text boxes, and MDIMain.mvarActiveFormMode. EventMng_Save writes the
 * last roll number, receipt date and department to the registry, and EventMng_AfterAddNew and
 * EventMng_Find read them back. EventMng_AfterSave refreshes fee balances, may print, and only
 * then clears the receipt id, because printing reads that id.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;
using System.Data.SqlClient;

namespace VidyalayaWin
{
	public partial class FeeReceipt_AllInOne : System.Windows.Forms.Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_Edit, EventMng_AfterEdit, EventMng_Find, EventMng_AfterSave, EventMng_AfterAddNew, EventAddNew, EventMng_AfterViewOk, EventMng_Delete, EventMng_Save, EventMng_Revert
	{
        /// <summary>
        /// Has two modes. When the find panel is visible, it exports the find grid to Excel, titled
        /// with the main window's current label. Otherwise it prints Crystal reports for each
        /// receipt id in xReceiptId, or for the receipt on screen when that list is empty.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                if (FindPanel.Visible == true)
                {
                    ModMainObj.ExcelExport(FindGridView, ((MDIMain)this.MdiParent).CurrentUILabel.Text + " Report", false, false, "");
                }
                else
                {
                    // Splitting an empty string gives one empty element, so index 0 always exists
                    // and can be replaced with the on-screen id. For example, "12,15" gives
                    // ["12","15"], and "" gives [""], which then becomes [txtReceiptId.Text].
                    string[] xrecpId = xReceiptId.Split(',');
                    if (xReceiptId == "")
                    {
                        xrecpId[0] = txtReceiptId.Text;
                    }
                    DataSet ds = new DataSet();
                    string rptname = "";
                    string SelectionFormula;

                    // Nothing is printed unless the on-screen receipt id is a positive number,
                    // even when xReceiptId lists other receipts.
                    if (txtReceiptId.Text != "" && CommonObj.checknullint(txtReceiptId.Text) > 0)
                    {
                        bool headDetail = false;
                        ds = new DataSet();
                        // The SysPara value must be exactly "1" to choose the head-with-detail
                        // layout. If SysPara has no row, or holds any other value, headDetail
                        // stays false.
                        ds = DbConnectObj.GetDataSet("select FeeReceiptHeadwithDetail from SysPara");
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            if (ds.Tables[0].Rows[0]["FeeReceiptHeadwithDetail"].ToString() == "1")
                            {
                                headDetail = true;
                            }
                            else
                            {
                                headDetail = false;
                            }
                        }
                        ds = new DataSet();
                        int repeatPrint;
                        // A copy setting of 1 or lower, including 0 or a negative value, gives one
                        // pass. With 3 copies and list "12,15", the outer loop repeats the inner
                        // loop over receipts, so the print order is 12, 15, 12, 15, 12, 15.
                        if (ModMain.gFeeReceiptPrintCopy > 1)
                        {
                            repeatPrint = ModMain.gFeeReceiptPrintCopy;
                        }
                        else
                        {
                            repeatPrint = 1;
                        }
                        DataSet dsRepPrnMaster = new DataSet();
                        string xReportName = "";
                        dsRepPrnMaster = new DataSet();
                        // The report name comes from the ReportMaster row linked to the fee
                        // structure selected in cboFeeSt. xReportName stays empty when
                        // CommonObj.Checknullds rejects the result.
                        SSQL = "Select ReportUserName From ReportMaster R INNER JOIN FeeStructure F ON F.ReportId=R.ReportNo AND F.FeeStructureId=" + CommonObj.checknullint(cboFeeSt.SelectedValue);
                        dsRepPrnMaster = DbConnectObj.GetDataSet(SSQL);
                        if (dsRepPrnMaster != null && CommonObj.Checknullds(dsRepPrnMaster))
                        {
                            xReportName = Brimeria.VidyalayaWinFramework.VbFunction.CheckNull(dsRepPrnMaster.Tables[0].Rows[0]["ReportUserName"], true, "").ToString();
                        }

                        dsRepPrnMaster = new DataSet();
                        bool prview = false;

                        for (int p = 0; p < repeatPrint; p++)
                        {
                            for (int i = 0; i < xrecpId.Length; i++)
                            {
                                // An empty entry returns from the whole method rather than
                                // skipping that entry. With "12,,15", receipt 12 prints and then
                                // printing stops, along with any copies still to come.
                                if (xrecpId[i].ToString() == "")
                                    return;

                                // Checks run in this order. A named report not starting with "3"
                                // prints from ReportFee. A name starting with "3" uses the same
                                // path but first builds head-detail data. With no name, the
                                // SysPara flag chooses between the preprinted, full and head
                                // layouts under reportUser. Each path includes the upper-cased Lng
                                // cache value as a language folder. Mid here reads only the first
                                // character, which fits because the name is already known to be
                                // non-empty.
                                if (xReportName != "" && Mid(xReportName, 1, 1) != "3")
                                {
                                    rptname = ModMain.gStrReportPath + "ReportFee\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + xReportName + ".rpt";
                                }
                                else if (xReportName != "" && Mid(xReportName, 1, 1) == "3")
                                {
                                    // The head-detail data is built separately for each receipt id
                                    // before its report is generated.
                                    feeReceiptHeadDetail(CommonObj.checknullint(xrecpId[i].ToString()));
                                    rptname = ModMain.gStrReportPath + "ReportFee\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + xReportName + ".rpt";
                                }
                                else if (headDetail == false)
                                {
                                    // Preprinted stationery (setting 1) uses Fee_Print_Receipt.
                                    // Any other value uses the full receipt layout.
                                    if (ModMain.gVarPrePrintedFeeReceipt == 1)
                                    {
                                        rptname = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Fee_Print_Receipt.rpt";
                                    }
                                    else
                                    {
                                        rptname = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Fee_full_Receipt.rpt";
                                    }
                                }
                                else
                                {
                                    // Like the "3" branch above, this layout builds head-detail
                                    // data for each receipt in the list.
                                    feeReceiptHeadDetail(CommonObj.checknullint(xrecpId[i].ToString()));
                                    rptname = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Fee_Head_Receipt.rpt";
                                }

                                // The filter limits the report to one receipt. For id 15 the
                                // formula becomes " 1 = 1  AND {ado.FeeReceiptId} = 15".
                                SelectionFormula = " 1 = 1 ";

                                SelectionFormula = SelectionFormula + " AND {ado.FeeReceiptId} = " + CommonObj.checknullint(xrecpId[i].ToString()) + "";
                                // A new report form is created for every receipt and every copy,
                                // so each printout gets its own instance.
                                crf = new CrystalReportForm();
                                // The setting is inverted into prview: a preview setting of 1
                                // passes false to GenerateRep and then shows the form. Any other
                                // value passes true, and the form is not shown.
                                if (ModMain.gVarShowReceiptPreview == 1)
                                {
                                    prview = false;
                                }
                                else
                                {
                                    prview = true;
                                }
                                crf.GenerateRep(rptname, SelectionFormula, null, 0, null, null, null, prview, false, "");
                                if (prview == false)
                                {
                                    crf.Show();
                                }
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so receipts earlier in the loop may already
                // have printed.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Proposes ids for a new receipt. The receipt id comes from GetMaxId over all FeeReceipt
        /// rows. The receipt number is filled only when it is blank or zero, and is computed within
        /// the fee structure selected in cboFeeSt, so each receipt book keeps its own numbering.
        /// Any exception is silently ignored and leaves the text boxes as they were.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                txtReceiptId.Text = DbConnectObj.GetMaxId("FeeReceiptId", "FeeReceipt", "").ToString();
                if (txtReceiptNo.Text == "" || CommonObj.checknullint(txtReceiptNo.Text) == 0)
                {
                    txtReceiptNo.Text = DbConnectObj.GetMaxId("FeeReceiptNo", "FeeReceipt", "feeStructureId = " + CommonObj.checknullint(cboFeeSt.SelectedValue)).ToString();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Works like a one-based substring. For example, Mid("3ABC", 1, 1) returns "3" and
        /// Mid("3ABC", 2, 2) returns "AB". It throws when start - 1 + length goes past the end of
        /// text.
        /// </summary>
        public string Mid(string text, int start, int length)
        {
            string returnValue = text.Substring(start - 1, length);
            return returnValue;
        }
        public void EventMng_ExitForm()
        {
            // The exit flag is set before Close, so it is already true when the form's closing
            // handlers run.
            blnExit = true;
            this.Close();
        }

        /// <summary>
        /// Runs after an existing receipt enters edit. It locks the fields that identify the
        /// student, department and fee structure, plus the group code and amounts. Receipt number
        /// and date stay editable only when their settings are 1. It then reloads the student's fee
        /// card and enables the refund button.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {
                DetailGrid.DataSource = null;
                txtGrNo.Enabled = false;
                txtname.Enabled = false;
                CBOORG.Enabled = false;
                cboFeeSt.Enabled = false;
                if (ModMain.gvarEditReceiptNo == 1)
                {
                    txtReceiptNo.Enabled = true;
                    lblReceiptNo.Enabled = true;
                }
                else
                {
                    txtReceiptNo.Enabled = false;
                    lblReceiptNo.Enabled = false;
                }

                if (ModMain.gVarEditReceiptDate == 1)
                {
                    txtReceiptDate.Enabled = true;
                    lbldate.Enabled = true;
                }
                else
                {
                    txtReceiptDate.Enabled = false;
                    lbldate.Enabled = false;
                }
                
                txtGroupCode.Enabled = false;
                txtstandard.Enabled = false;
                txtDivision.Enabled = false;
                txtrollno.Enabled = false;
                txtReceiptAmount.Enabled = false;
                lblamount.Enabled = false;
                txtAmount.Enabled = false;
                // The penalty box is disabled here only when automatic penalty is 0. Otherwise it
                // keeps the state that EventMng_Edit set.
                if (ModMain.gVarAutoAddPenalty == 0)
                {
                    txtPenaltyAmount.Enabled = false;
                    lblPenaltyAmount.Enabled = false;
                }
                displayFeeCard(CommonObj.checknullint(TXTSID.Text));
                BtnFeeRefund.Enabled = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs before editing starts. Once a year change has locked the database, it warns, sets
        /// all three event-manager flags to true and returns without changing any control.
        /// </summary>
        public void EventMng_Edit()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                // A receipt already in edit mode, or already displayed, gets its penalty and
                // group-from fields locked. Any other mode unlocks them.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode || MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmDataDisplayed)
                {
                    txtPenaltyAmount.Enabled = false;
                    lblPenaltyAmount.Enabled = false;
                    lblFeeGroupCode.Enabled = false;
                    txtGroupCodeFrom.Enabled = false;
                }
                else
                {
                    txtPenaltyAmount.Enabled = true;
                    lblPenaltyAmount.Enabled = true;
                    lblFeeGroupCode.Enabled = true;
                    txtGroupCodeFrom.Enabled = true;
                }
                // The flags are reset to false on the normal path so the edit can go ahead.
                clsEventManager.Cancel = false;
                clsEventManager.Handled = false;
                clsEventManager.Skip = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Switches the active mode to view/print and seeds both query date boxes with the same
        /// value. That value is either today's date as ddMMyyyy with no separators, or the last
        /// receipt date EventMng_Save stored in the registry.
        /// </summary>
        public void EventMng_Find()
        {
            try
            {
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                if (ModMain.gVarSystemRecieptDate == 1)
                {
                    txtQReceiptDate1.Text = System.DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                    txtQReceiptDate2.Text = System.DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    txtQReceiptDate1.Text = (string)Common.GetSettingFromRegistry(Application.ProductName, "txtReceiptDate", "");
                    txtQReceiptDate2.Text = (string)Common.GetSettingFromRegistry(Application.ProductName, "txtReceiptDate", "");
                }
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception ex)
            {
                // The flags are reset here too, so the find goes ahead even when seeding the dates
                // fails.
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
        }

        /// <summary>
        /// Runs after the receipt row is written. It fills in bus details, re-totals the student's
        /// fee choices, updates month names and heads, confirms to the user, may send SMS and
        /// print, then steers the toolbar for quick entry.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                DataSet ds = new DataSet();
                // The bus route and pickup point are copied from the student only when the
                // receipt's busroot is still null, so values already stored on the receipt are
                // kept.
                SSQL = "UPDATE F SET F.BusRoot=S.Busroot,F.PickupPoint=S.PickupPoint FROM Student S INNER JOIN FeeReceipt F on F.sid = S.sid and F.feereceiptid = " + CommonObj.checknullint(txtReceiptId.Text) + " and F.busroot is null";

                DbConnectObj.GetDataSet(SSQL);

                SSQL = "select feeChoiceId,amount from FeeChoice  where sId = " + CommonObj.checknullint(TXTSID.Text) + "";
                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // For a new receipt, the penalty is added only to the fee choice entered on screen.
                        // UpdateFeeAmount then recalculates every fee choice of the student, so
                        // all balances reflect the new receipt.
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode && CommonObj.checknullint(txtFeeChoiceId.Text) == CommonObj.checknullint(ds.Tables[0].Rows[i]["feeChoiceId"].ToString()))
                        {
                            // Example: a fee choice holding 1200 with a penalty of 50 on screen is
                            // written back as 1250.
                            SSQL = "update feechoice set amount =" + (CommonObj.checknullDecimal(ds.Tables[0].Rows[i]["amount"].ToString()) + CommonObj.checknullDecimal(txtPenaltyAmount.Text)) + " where sId = " + CommonObj.checknullint(TXTSID.Text) + " and feeChoiceId = " + CommonObj.checknullint(ds.Tables[0].Rows[i]["feeChoiceId"]) + "";
                            DbConnectObj.GetDataSet(SSQL);
                        }
                        UpdateFeeAmount(CommonObj.checknullstring(ds.Tables[0].Rows[i]["feeChoiceId"]));
                    }
                }

                // Month names and predefined heads are updated after every fee choice has been
                // recalculated.
                updateMonthNameAndPreDefineHead(CommonObj.checknullint(txtReceiptId.Text));

                MessageBox.Show("Fee Receipt Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // SMS goes out only for new receipts, and only when gVarSMSEmail is "1" or "true"
                // in any letter case.
                if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode && (ModMain.gVarSMSEmail == "1" || ModMain.gVarSMSEmail.ToUpper() == "TRUE"))
                {
                    SmsObj.sendsmsViaForm(1, CommonObj.checknullint(txtReceiptId.Text));
                }
                if (ModMain.gVarPromptFeePrintMessae == 1)
                {
                    // Printing must happen before txtReceiptId is cleared below, because
                    // EventMng_PrintReport prints nothing when the on-screen receipt id is empty
                    // or zero.
                    if (MessageBox.Show("Print The Receipt ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {
                        EventMng_PrintReport();
                    }
                }

                txtReceiptId.Text = "";
                // In quick entry mode, it resets the form to blank, refreshes the toolbar and
                // fires a synthetic toolbar click. The click is named AddSave after adding and
                // Next after editing. Cancel is set to true afterwards.
                if (ModMain.gVarQuickEntryMode)
                {
                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                    {
                        MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                        MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                        ToolStripButton xTn = new ToolStripButton();
                        xTn.Name = "AddSave";
                        MDIMainObj.toolStrip1_ItemClicked(xTn, null);
                        clsEventManager.Cancel = true;
                    }
                    else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                    {
                        // Cancel is cleared before the synthetic Next click, so that nested action
                        // runs with Cancel false. It is set back to true once the click returns.
                        clsEventManager.Cancel = false;
                        MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                        MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                        ToolStripButton xTn = new ToolStripButton();
                        xTn.Name = "Next";
                        MDIMainObj.toolStrip1_ItemClicked(xTn, null);
                        clsEventManager.Cancel = true;
                    }
                }
                else
                {
                    // Outside quick entry, Cancel stays false and the caller continues as usual.
                    clsEventManager.Cancel = false;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs before a new receipt starts and applies the same year-change lock as EventMng_Edit.
        /// It unlocks the penalty and group-from fields and hides the refund button.
        /// EventMng_AfterAddNew may lock the penalty again, depending on settings.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                txtPenaltyAmount.Enabled = true;
                lblPenaltyAmount.Enabled = true;
                lblFeeGroupCode.Enabled = true;
                txtGroupCodeFrom.Enabled = true;
                BtnFeeRefund.Visible = false;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Prepares the blank form for a new receipt. It clears both grids, sets the receipt date,
        /// and applies the settings for editable number, date, fee group and receipt book. It then
        /// restores the last department and roll number from the registry and focuses the
        /// department combo.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                txtGrNo.Enabled = true;
                txtReceiptDate.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
                txtname.Enabled = false;
                txtstandard.Enabled = false;
                txtDivision.Enabled = false;
                txtrollno.Enabled = false;
                txtReceiptAmount.Enabled = false;
                DetailGrid.DataSource = null;
                DetailGrid.Rows.Clear();
                FeeDetailGrid.Rows.Clear();
                // This decides the final date. It is today as dd/MM/yyyy when the system-date
                // setting is 1, or otherwise the last date EventMng_Save wrote to the registry.
                if (ModMain.gVarSystemRecieptDate == 1)
                {
                    txtReceiptDate.Text = System.DateTime.Now.ToString("dd/MM/yyyy");
                }
                else
                {
                    txtReceiptDate.Text = (string)Common.GetSettingFromRegistry(Application.ProductName, "txtReceiptDate", "");
                }
                // Calls the payment type handler directly, with null arguments, so the controls
                // that depend on the payment type are refreshed for the new receipt.
                cboPaymentType_SelectedIndexChanged(null, null);

                if (ModMain.gvarEditReceiptNo == 1)
                {
                    txtReceiptNo.Enabled = true;
                    lblReceiptNo.Enabled = true;
                }
                else
                {
                    txtReceiptNo.Enabled = false;
                    lblReceiptNo.Enabled = false;
                }

                if (ModMain.gVarEditReceiptDate == 1)
                {
                    txtReceiptDate.Enabled = true;
                    lbldate.Enabled = true;
                }
                else
                {
                    txtReceiptDate.Enabled = false;
                    lbldate.Enabled = false;
                }


                // The group-from box is unlocked only when fee groups are on and
                // gvarEditFromFeeCode is also 1. With fee groups off, all three group controls are
                // locked.
                if (ModMain.gVarActivateFeeGroup == 1)
                {
                    txtGroupCode.Enabled = true;
                    lblFeeGroupCode.Enabled = true;
                    if (ModMain.gvarEditFromFeeCode == 1)
                    {
                        txtGroupCodeFrom.Enabled = true;
                    }
                    else
                    {
                        txtGroupCodeFrom.Enabled = false;
                    }
                }
                else
                {
                    txtGroupCode.Enabled = false;
                    lblFeeGroupCode.Enabled = false;
                    txtGroupCodeFrom.Enabled = false;
                }

                // Choosing a receipt book is allowed only in multi-receipt mode. Otherwise
                // cboFeeSt keeps its current selection.
                if (ModMain.gVarMultiReceipt == 1)
                {
                    cboFeeSt.Enabled = true;
                    lblReceiptBook.Enabled = true;
                }
                else
                {
                    cboFeeSt.Enabled = false;
                    lblReceiptBook.Enabled = false;
                }
                // Restores the department saved by EventMng_Save. It matches the saved text
                // against the display column of each row in the combo's DataTable and selects the
                // matching row's position. If nothing matches, or the data source is not a
                // DataTable, the selection is unchanged.
                if (ModMain.gVarLastDepartmentAuto == 1)
                {
                    string r = "";
                    r = (string)Common.GetSettingFromRegistry(Application.ProductName, "CBOORG", "");
                    if (r == null)
                        r = "";
                    int i = 0;
                    DataTable dt;
                    dt = (DataTable)CBOORG.DataSource;
                    if (dt != null)
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            if (dr[CBOORG.DisplayMember.ToString()].ToString() == r.ToString())
                            {
                                CBOORG.SelectedIndex = i;
                                break;
                            }
                            i++;
                        }
                    }
                }
                if (ModMain.gVarAutoAddPenalty == 0)
                {
                    txtPenaltyAmount.Enabled = false;
                    lblPenaltyAmount.Enabled = false;
                }
                // xPickupPoint is reset so a new receipt does not start with the previous
                // student's pickup point.
                xPickupPoint = "";
                txtAmount.Enabled = false;
                lblamount.Enabled = false;
                CBOORG.Enabled = true;
                CBOORG.Focus();
                CBOORG.SelectAll();

                // The roll number saved on the previous save is restored here only when
                // gVarLastGrNoAuto is 1.
                if (ModMain.gVarLastGrNoAuto == 1)
                {
                    txtGrNo.Text = (string)Common.GetSettingFromRegistry(Application.ProductName, "txtGrNo", "");
                }
                // Runs after the department is chosen or restored, so the SMS check uses the
                // department that is actually selected.
                SmsObj.IsSMSEnable(CommonObj.checknullint(CBOORG.SelectedValue.ToString()), 1);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Runs after a student is picked. It loads the student's record within the selected
        /// department, fills the student fields and the RTE label, then fills the receipt detail
        /// grid. If no student matches, it clears the student fields. The receipt total is
        /// recomputed either way.
        /// </summary>
        public void EventMng_AfterViewOk()
        {
            try
            {
                DataSet ds = new DataSet();
                DetailGrid.Rows.Clear();
                FeeDetailGrid.Rows.Clear();
                SSQL = " SELECT STUDENT.feecardNo, STUDENT.SID,STUDENT.ROLLNO," + ModMain.gVarFullNameFormatString + " as STUDENTNAME ,  STANDARD.STDNAME,division.divName,IsRTE  FROM STUDENT,STANDARD,division  WHERE student.stdId = Standard.stdId  and Student.divId = Division.divId  and student.deptid = '" + CommonObj.checknullint(CBOORG.SelectedValue) + "' and student.sid = '" + CommonObj.checknullint(TXTSID.Text) + "'";

                ds = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(ds))
                {
                    txtGrNo.Text = ds.Tables[0].Rows[0]["feeCardNo"].ToString();
                    TXTSID.Text = ds.Tables[0].Rows[0]["sid"].ToString();

                    // The standard box shows standard and division together. For example, standard
                    // "5" and division "A" give "5 - A".
                    txtstandard.Text = ds.Tables[0].Rows[0]["stdName"].ToString() + " - " + ds.Tables[0].Rows[0]["divName"].ToString();
                    txtDivision.Text = ds.Tables[0].Rows[0]["divName"].ToString();
                    txtrollno.Text = ds.Tables[0].Rows[0]["rollNo"].ToString();
                    txtname.Text = ds.Tables[0].Rows[0]["studentName"].ToString();
                    if (ds.Tables[0].Rows[0]["IsRTE"].ToString() == "1")
                    {
                        lblRTEStudent.Visible = true;
                        lblRTEStudent.ForeColor = System.Drawing.Color.Blue;
                        lblRTEStudent.Font = new Font(ModMain.gVarDefaultFontName_English, 16);
                    }
                    else
                    {
                        lblRTEStudent.Visible = false;
                    }
                    FillDetailGrid();
                }
                else
                {
                    TXTSID.Text = "";
                    txtstandard.Text = "";
                    txtDivision.Text = "";
                    txtrollno.Text = "";
                    txtname.Text = "";
                }
                // Adds up the Amount column of the detail grid, skipping empty cells, and shows
                // the sum with two decimals. For example, 500 and 250.5 give "750.50". When
                // FillDetailGrid leaves amounts blank, the total is 0.00.
                double totalamount = 0;
                for (int i = 0; i < DetailGrid.Rows.Count; ++i)
                {
                    if (DetailGrid.Rows[i].Cells["Amount"].Value != null && Convert.ToString(DetailGrid.Rows[i].Cells["Amount"].Value) != string.Empty)
                    {
                        totalamount += CommonObj.checknullDecimal(DetailGrid.Rows[i].Cells["Amount"].Value.ToString());
                    }
                }
                txtReceiptAmount.Text = string.Format("{0:0.00}", totalamount);
                // The net amount labels appear for payment types at index 4 and above, or whenever
                // NetAmtFlg is set.
                if (cboPaymentType.SelectedIndex >= 4 || NetAmtFlg == true)
                {
                    LabelNetAmt.Visible = true;
                    lblNetAmount.Visible = true;
                }
                else
                {
                    LabelNetAmt.Visible = false;
                    lblNetAmount.Visible = false;
                }
                // Calls the discount handler directly so the net amount follows the new total.
                txtfreediscount_TextChanged(null, null);
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// The receipt amount decides what happens. A positive amount cancels the receipt, keeping
        /// its rows with zero amounts, when gVarCancelFeeReceipt is 1. An amount of zero, or an
        /// empty box treated as "0", removes the receipt rows when gVArDeleteFeeReceipt is 1. Both
        /// paths recalculate every fee choice of the student, write a user log and blank the form.
        /// </summary>
        public void EventMng_Delete()
        {
            try
            {
                if (ModMain.gvarChangeYear == true)
                {
                    MessageBox.Show("Database Locked Due to Year Change!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }
                DataSet ds = new DataSet();
                if (txtReceiptAmount.Text == "")
                    txtReceiptAmount.Text = "0";

                // A receipt amount that is not numeric makes double.Parse throw, and the catch
                // below logs it without changing anything.
                if (double.Parse(txtReceiptAmount.Text) > 0d)
                {
                    if (ModMain.gVarCancelFeeReceipt == 1)
                    {
                        if (MessageBox.Show("Sure to Cancel The Receipt ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // FeeReceiptDelete runs with "Cancel" before the detail and header
                            // amounts are set to zero.
                            FeeReceiptDelete(CommonObj.checknullint(txtReceiptId.Text), "Cancel");
                            DbConnectObj.GetDataSet("update FEERECEIPTDETAIL set feeAmount = 0 where feereceiptId = " + CommonObj.checknullint(txtReceiptId.Text) + "");
                            DbConnectObj.GetDataSet("update feeReceipt set ReceiptAmount = 0 where feereceiptId = " + CommonObj.checknullint(txtReceiptId.Text) + "");

                            SSQL = "select feeChoiceId from FeeChoice  where sId = " + CommonObj.checknullint(TXTSID.Text) + "";
                            ds = DbConnectObj.GetDataSet(SSQL);
                            // Recalculates each fee choice of the student after zeroing, so
                            // balances no longer count the cancelled amount.
                            foreach (DataRow dR in ds.Tables[0].Rows)
                            {
                                updateFeeAmount(CommonObj.checknullint(dR["feeChoiceId"].ToString()));
                            }

                            // The log text is built from the on-screen fields before
                            // ClearFormContent blanks them. Reversing these steps would log empty
                            // values.
                            ModMainObj.CreateUserLog("feeReceipt", CommonObj.checknullstring("feereceiptId-" + txtReceiptId.Text + ",FeeReceiptNo-" + txtReceiptNo.Text + ",sid-" + TXTSID.Text + ",ReceiptAmount-" + txtReceiptAmount.Text + ",Grno-" + txtGrNo.Text + ",Dept-" + CBOORG.Text + ",Re.Bk-" + cboFeeSt.Text + ",std&div-" + txtstandard.Text + ""), "CANCEL", "");
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            CommonObj.ClearFormContent(this);
                        }

                    }
                }
                else
                {
                    if (ModMain.gVArDeleteFeeReceipt == 1)
                    {
                        if (MessageBox.Show("Sure to Delete The Fee Receipt !!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Marks the FeereceiptDelete row as Deleted, then removes detail rows
                            // before the header row. The fee choices are recalculated afterwards
                            // so balances drop the deleted receipt.
                            DbConnectObj.GetDataSet("Update FeereceiptDelete Set Status= 'Deleted' where FeereceiptId =" + CommonObj.checknullint(txtReceiptId.Text) + "");
                            DbConnectObj.GetDataSet("delete FEERECEIPTDETAIL from FEERECEIPTDETAIL where feereceiptId = " + CommonObj.checknullint(txtReceiptId.Text) + "");
                            DbConnectObj.GetDataSet("delete feeReceipt from feeReceipt where feereceiptId = " + CommonObj.checknullint(txtReceiptId.Text) + "");

                            SSQL = "select feeChoiceId from FeeChoice  where sId = " + CommonObj.checknullint(TXTSID.Text) + "";
                            ds = DbConnectObj.GetDataSet(SSQL);
                            foreach (DataRow dR in ds.Tables[0].Rows)
                            {
                                updateFeeAmount(CommonObj.checknullint(dR["feeChoiceId"].ToString()));
                            }
                            ModMainObj.CreateUserLog("feeReceipt", CommonObj.checknullstring("feereceiptId-" + txtReceiptId.Text + ",FeeReceiptNo-" + txtReceiptNo.Text + ",GrNo-" + txtGrNo.Text + ",sid-" + TXTSID.Text + ",Dept-" + CBOORG.Text + ",Re.Bk-" + cboFeeSt.Text + ",std&div-" + txtstandard.Text + "" + ""), "DELETE", "");
                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            CommonObj.ClearFormContent(this);
                        }
                    }
                }
                // All three flags are set to true whatever the path, including when the user
                // answers No or the matching setting is off.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Saves the last roll number, receipt date and department name in the registry, each
        /// guarded by its own setting. The date is saved only when the system-date setting is 0,
        /// which is the same case in which EventMng_AfterAddNew and EventMng_Find read it back. The
        /// department is stored as display text and matched later against the combo's display
        /// column.
        /// </summary>
        public void EventMng_Save()
        {
            try
            {
                if (ModMain.gVarLastGrNoAuto == 1)
                {
                    Common.SaveSettingInRegistry(Application.ProductName, "txtGrNo", txtGrNo.Text);
                }
                if (ModMain.gVarSystemRecieptDate == 0)
                {
                    Common.SaveSettingInRegistry(Application.ProductName, "txtReceiptDate", txtReceiptDate.Text);
                }
                if (ModMain.gVarLastDepartmentAuto == 1)
                {
                    Common.SaveSettingInRegistry(Application.ProductName, "CBOORG", CBOORG.Text);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
        /// <summary>
        /// Loads the detail lines of the on-screen receipt into DetailGrid. Each line is joined
        /// through its fee choice and fee setting to the fee name in the current language, and
        /// lines are sorted by mstFee.orderIndex.
        /// </summary>
        void FillDetailGrid()
        {
            try
            {
                DataSet ds = default(DataSet);
                double dbtot = 0;

                SSQL = "select feeREceiptDetail.FeeReceiptid,feeReceiptDetail.feeReceiptDetailId,feeReceiptDetail.FeeChoiceId,  feeReceiptDetail.feeamount, mstFee.cdesc as feename  from feeReceiptDetail,FeeREceipt,FeeChoice,FeeSetting,mstFee   where feeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId  and feeReceiptDetail.FeechoiceId = FeeChoice.FeeChoiceId  and feeChoice.FeeSettingId = FeeSetting.FeeSettingId   and FeeSetting.FeeId = mstFee.Id  and  mstFee.LngId = " + AppGlobel.Cache["LngId"].ToString() + " and FeeReceipt.FeeReceiptId ='" + CommonObj.checknullint(txtReceiptId.Text) + "' order by mstFee.orderIndex ";
                ds = DbConnectObj.GetDataSet(SSQL);
                int i = 0;
                dbtot = 0;
                DetailGrid.DataSource = null;
                // With AllowUserToAddRows on, the grid keeps a blank new row at the end. Rows.Add
                // inserts before it, so index i always points at the row just added.
                DetailGrid.AllowUserToAddRows = true;
                DetailGrid.Rows.Clear();
                foreach (DataRow dR in ds.Tables[0].Rows)
                {
                    DetailGrid.Rows.Add();
                    // Cells are filled by position: 0 holds the detail id, 2 the receipt id, 3 the
                    // fee choice id and 4 the fee name. Cell 1 is not set.
                    DetailGrid.Rows[i].Cells[0].Value = dR["feeReceiptDetailId"].ToString();

                    DetailGrid.Rows[i].Cells[2].Value = dR["FeeReceiptid"].ToString();
                    DetailGrid.Rows[i].Cells[3].Value = dR["feeChoiceId"].ToString();
                    DetailGrid.Rows[i].Cells[4].Value = dR["feeName"].ToString();
                    // When gVarFeeAmountBlank is not 0, the amount cell stays empty, so the total
                    // built in EventMng_AfterViewOk ignores that line.
                    if (ModMain.gVarFeeAmountBlank == 0)
                    {
                        DetailGrid.Rows[i].Cells[5].Value = dR["FeeAmount"].ToString();
                        dbtot += CommonObj.checknullDecimal(dR["FeeAmount"].ToString());
                    }
                    i++;
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodInfo.GetCurrentMethod().ToString(), ex, false);
            }
        }
    }
}
