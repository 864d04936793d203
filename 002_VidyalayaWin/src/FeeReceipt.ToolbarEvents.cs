/*
 * Runs the fee receipt form's toolbar actions: printing or exporting, preparing a new receipt,
 * locking fields for edit, setting find defaults, saving last-used values, post-save database
 * updates, cancelling or deleting, and loading a viewed receipt. The form's state is shared
 * through the static MDIMain.mvarActiveFormMode, the static clsEventManager flags Cancel, Handled
 * and Skip, the SSQL field and the form's controls. Handlers that refuse or fully handle an action
 * set all three flags to true, and some handlers reset them to false so the action continues.
 * EventMng_Save writes the GR number, receipt date and department to the registry, and
 * EventMng_AfterAddNew and EventMng_Find read them back. EventMng_AfterViewOk fills the student
 * fields, calls FillDetailGrid and then totals that grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Sapphire.Beltavan.BaseFramework;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class FeeReceipt : Form, EventMng_Validate, EventMng_PrintReport, EventMng_ExitForm, EventMng_Edit, EventMng_AfterEdit, EventMng_Find, EventMng_AfterSave, EventMng_AfterAddNew, EventAddNew, EventMng_AfterViewOk, EventMng_Delete, EventMng_Save
    {
        /// <summary>
        /// Works in two modes. While the find panel is visible it exports the find grid to Excel.
        /// Otherwise it prints the loaded receipt once per configured copy. Exceptions are logged
        /// and not rethrown.
        /// </summary>
        public void EventMng_PrintReport()
        {
            try
            {
                MemoryManagement.FlushMemory();
                if (FindPanel.Visible)
                {
                    // The title is the MDI parent's current label plus " Report". If that label
                    // reads "Fee Receipt", the title is "Fee Receipt Report", with a subtitle line
                    // of "Academic Year : " followed by the global academic year.
                    ModMainObj.ExcelExport(FindGridView, ((MDIMain)MdiParent).CurrentUILabel.Text + " Report", false, false, "Academic Year : " + CommonObj.gVarAcademicYear);
                }
                else
                {
                    string reportPath = "";
                    // A blank receipt id, or one that checknullint turns into zero or less, prints
                    // nothing. A new, unsaved form therefore produces no report.
                    if (txtReceiptId.Text != "" && CommonObj.checknullint(txtReceiptId.Text) > 0)
                    {
                        string selectionFormula;
                        DataSet DS = new DataSet();
                        bool headWithDetail = false;

                        // Only the text "1" in the first SysPara row turns on the head-with-detail
                        // layout. An empty result leaves it false.
                        DS = DbConnectObj.GetDataSet("select FeeReceiptHeadwithDetail from SysPara");
                        if (DS.Tables[0].Rows.Count > 0)
                        {
                            headWithDetail = CommonObj.checknullstring(DS.Tables[0].Rows[0]["FeeReceiptHeadwithDetail"].ToString()) == "1";
                        }

                        // Any configured count of 1 or less, including zero or a negative value,
                        // prints one copy. A value of 3 prints three.
                        int copies;
                        if (ModMain.gFeeReceiptPrintCopy > 1)
                        {
                            copies = ModMain.gFeeReceiptPrintCopy;
                        }
                        else
                        {
                            copies = 1;
                        }

                        DataSet reportDS = new DataSet();
                        string reportUserName = "";
                        // Looks up the custom report bound to the selected fee structure. Only the
                        // first returned row is read, and reportUserName stays "" when nothing
                        // matches.
                        SSQL = "Select ReportUserName From ReportMaster R INNER JOIN FeeStructure F ON F.ReportId=R.ReportNo AND F.FeeStructureId=" + cboFeeSt.SelectedValue;
                        reportDS = DbConnectObj.GetDataSet(SSQL);
                        if (reportDS != null && CommonObj.Checknullds(reportDS))
                        {
                            reportUserName = VbFunction.CheckNull(reportDS.Tables[0].Rows[0]["ReportUserName"], true, "").ToString();
                        }

                        bool directPrint = false;
                        // The path choice, the head-detail preparation and the report generation
                        // all repeat for each copy. With preview on and 2 copies, two separate
                        // report windows open.
                        for (int copy = 0; copy < copies; copy++)
                        {
                            // The reportUserName != "" test comes first, so Mid never runs on an
                            // empty string, where Substring(0, 1) would throw. A custom name such
                            // as "3Fee" takes the next branch and a name such as "Fee3" takes this
                            // one. Both read from the ReportFee folder under the upper-cased "Lng"
                            // cache value.
                            if (reportUserName != "" && Mid(reportUserName, 1, 1) != "3")
                            {
                                reportPath = ModMain.gStrReportPath + "ReportFee\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + reportUserName + ".rpt";
                            }
                            else if (reportUserName != "" && Mid(reportUserName, 1, 1) == "3")
                            {
                                // Names whose first character is "3" call feeReceiptHeadDetail for
                                // the receipt before the report is generated. This is the same
                                // call the built-in head-with-detail branch below makes.
                                feeReceiptHeadDetail(CommonObj.checknullint(txtReceiptId.Text));
                                reportPath = ModMain.gStrReportPath + "ReportFee\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\" + reportUserName + ".rpt";
                            }
                            else if (!headWithDetail)
                            {
                                // With no custom report, the built-in layouts in reportUser apply.
                                // A flag of exactly 1 picks the pre-printed form, and any other
                                // value picks the full receipt.
                                if (ModMain.gVarPrePrintedFeeReceipt == 1)
                                {
                                    reportPath = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Fee_Print_Receipt.rpt";
                                }
                                else
                                {
                                    reportPath = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Fee_full_Receipt.rpt";
                                }
                            }
                            else
                            {
                                feeReceiptHeadDetail(CommonObj.checknullint(txtReceiptId.Text));
                                reportPath = ModMain.gStrReportPath + "reportUser\\" + AppGlobel.Cache["Lng"].ToString().ToUpper() + "\\Fee_Head_Receipt.rpt";
                            }

                            // For receipt id 125 the formula becomes " 1 = 1  AND
                            // {ado.FeeReceiptId} = 125". The text box value is inserted as typed.
                            selectionFormula = " 1 = 1 ";
                            selectionFormula = selectionFormula + " AND {ado.FeeReceiptId} = " + txtReceiptId.Text;

                            // A new report form is created for every copy, and the crf field keeps
                            // only the last one.
                            crf = new CrystalReportForm();
                            // A setting of 1 shows a non-modal preview through Show. Any other
                            // value prints directly and opens no window.
                            if (ModMain.gVarShowReceiptPreview == 1)
                            {
                                directPrint = false;
                            }
                            else
                            {
                                directPrint = true;
                            }
                            crf.GenerateRep(reportPath, selectionFormula, null, 0, null, null, null, directPrint, false, "");
                            if (!directPrint)
                            {
                                crf.Show();
                            }
                        }
                    }
                }
                MemoryManagement.FlushMemory();
            }
            catch (Exception Ex)
            {
                // An exception in any copy ends the loop. The remaining copies and the closing
                // FlushMemory are then skipped.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Fills the receipt id from GetMaxId over the whole FeeReceipt table. The receipt number
        /// is filled only when it is blank or zero, and its lookup is filtered to the selected fee
        /// structure, so numbers count separately for each structure. The empty catch discards any
        /// error, leaving whatever was already set.
        /// </summary>
        public void EventMng_GetAllMaxValue()
        {
            try
            {
                txtReceiptId.Text = DbConnectObj.GetMaxId("FeeReceiptId", "FeeReceipt", "").ToString();
                if (txtReceiptNo.Text == "" || CommonObj.checknullint(txtReceiptNo.Text) == 0)
                {
                    txtReceiptNo.Text = DbConnectObj.GetMaxId("FeeReceiptNo", "FeeReceipt", "feeStructureId = " + cboFeeSt.SelectedValue).ToString();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Takes a 1-based substring, so Mid("3Fee", 1, 1) runs Substring(0, 1) and returns "3". It
        /// throws when start - 1 + length goes past the end of text, for example on an empty
        /// string.
        /// </summary>
        public string Mid(string text, int start, int length)
        {
            string result = text.Substring(start - 1, length);
            return result;
        }

        /// <summary>
        /// blnExit is set before Close, so it is already true while Close raises the form's closing
        /// events.
        /// </summary>
        public void EventMng_ExitForm()
        {
            blnExit = true;
            Close();
        }

        /// <summary>
        /// Prepares a loaded receipt for editing. It locks the student, department, fee structure
        /// and detail grid. Receipt number and date stay editable only when their global flags are
        /// exactly 1. It then shows the student's fee card and enables refund.
        /// </summary>
        public void EventMng_AfterEdit()
        {
            try
            {
                // The grid is unbound before being disabled. Its rows come from FillDetailGrid,
                // which adds them by hand rather than binding.
                DetailGrid.DataSource = null;
                DetailGrid.Enabled = false;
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

                // When automatic penalty is on, the penalty box is left as EventMng_Edit set it.
                // In edit or data-displayed mode that means it is disabled.
                if (ModMain.gVarAutoAddPenalty == 0)
                {
                    txtPenaltyAmount.Enabled = false;
                    lblPenaltyAmount.Enabled = false;
                }

                // TXTSID holds the student id that EventMng_AfterViewOk loaded. A blank value
                // reaches displayFeeCard as whatever checknullint returns for it.
                displayFeeCard(CommonObj.checknullint(TXTSID.Text));
                BtnFeeRefund.Enabled = true;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        public void EventMng_Edit()
        {
            try
            {
                // While a year change is in progress, setting all three flags stops the edit. The
                // handler then returns before any field changes.
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                // The penalty and from-group-code inputs are enabled only when the form is in
                // neither edit mode nor data-displayed mode.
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

                // Clearing the flags lets the edit go ahead after a previous handler may have set
                // them.
                clsEventManager.Cancel = false;
                clsEventManager.Handled = false;
                clsEventManager.Skip = false;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        public void EventMng_Find()
        {
            try
            {
                // The mode switches to view/print first, even if filling the dates below fails.
                MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmViewPrintMode;
                // The system-date branch writes today as eight digits with no separators, using
                // the invariant culture. The other branch copies whatever receipt-date text
                // EventMng_Save last stored.
                if (ModMain.gVarSystemRecieptDate == 1)
                {
                    txtQReceiptDate1.Text = DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                    txtQReceiptDate2.Text = DateTime.Now.ToString("ddMMyyyy", System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    txtQReceiptDate1.Text = (string)Common.GetSettingFromRegistry(Application.ProductName, "txtReceiptDate", "");
                    txtQReceiptDate2.Text = (string)Common.GetSettingFromRegistry(Application.ProductName, "txtReceiptDate", "");
                }
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
                // The flags are also cleared on failure, so an exception here does not cancel the
                // find.
                clsEventManager.Handled = false;
                clsEventManager.Cancel = false;
            }
        }

        /// <summary>
        /// Steps after a save, in order: copy bus route and pickup point onto the receipt, adjust
        /// fee choice amounts, update month names and predefined heads, confirm, optionally print,
        /// then optionally move on in quick entry mode. The mode checks in the loop run before
        /// quick entry resets the mode to blank.
        /// </summary>
        public void EventMng_AfterSave()
        {
            try
            {
                DataSet DS = new DataSet();

                // The busroot-is-null condition means only the first save copies the student's
                // route and pickup point. Later saves keep the values already on the receipt.
                SSQL = "UPDATE F SET F.BusRoot=S.Busroot,F.PickupPoint=S.PickupPoint FROM Student S INNER JOIN FeeReceipt F on F.sid = S.sid and F.feereceiptid = " + CommonObj.checknullint(txtReceiptId.Text) + " and F.busroot is null";
                DbConnectObj.GetDataSet(SSQL);

                SSQL = "select feeChoiceId,amount from FeeChoice  where sId = " + CommonObj.checknullint(TXTSID.Text);
                DS = DbConnectObj.GetDataSet(SSQL);
                if (CommonObj.Checknullds(DS))
                {
                    for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                    {
                        // The penalty is added only to the fee choice shown on the form, and only
                        // when a new receipt is saved. For
                        // example, a stored amount of 500 with a penalty of 50 is written back as
                        // 550. UpdateFeeAmount still runs for every fee choice of the student.
                        if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode && CommonObj.checknullint(txtFeeChoiceId.Text) == CommonObj.checknullint(DS.Tables[0].Rows[i]["feeChoiceId"].ToString()))
                        {
                            SSQL = "update feechoice set amount =" + (CommonObj.checknullDecimal(DS.Tables[0].Rows[i]["amount"].ToString()) + CommonObj.checknullDecimal(txtPenaltyAmount.Text)) +
                                   " where sId = " + CommonObj.checknullint(TXTSID.Text) + " and feeChoiceId = " + CommonObj.checknullint(DS.Tables[0].Rows[i]["feeChoiceId"].ToString());
                            DbConnectObj.GetDataSet(SSQL);
                        }
                        // This call uses UpdateFeeAmount with a string id. EventMng_Delete uses
                        // updateFeeAmount with an int, and the differing names make them separate
                        // members.
                        UpdateFeeAmount(CommonObj.checknullstring(DS.Tables[0].Rows[i]["feeChoiceId"].ToString()));
                    }
                }

                updateMonthNameAndPreDefineHead(CommonObj.checknullint(txtReceiptId.Text));

                MessageBox.Show("Fee Receipt Saved !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                if (ModMain.gVarPromptFeePrintMessae == 1)
                {
                    // Button1 makes Yes the default, so pressing Enter prints the receipt that was
                    // just saved.
                    if (MessageBox.Show("Print The Receipt ?", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        this.EventMng_PrintReport();
                    }
                }

                // In quick entry mode a ToolStripButton named "AddSave" (after an add) or "Next"
                // (after an edit) is made up and passed to the MDI toolbar click handler, as if
                // the user had clicked it. Cancel is then set to true, and any other mode does
                // nothing here.
                if (ModMain.gVarQuickEntryMode)
                {
                    ToolStripButton toolButton;
                    if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmAddMode)
                    {
                        MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                        MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                        toolButton = new ToolStripButton();
                        toolButton.Name = "AddSave";
                        MDIMainObj.toolStrip1_ItemClicked(toolButton, null);
                        clsEventManager.Cancel = true;
                    }
                    else if (MDIMain.mvarActiveFormMode == MDIMain.enuFormMode.fmEditMode)
                    {
                        MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                        MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                        toolButton = new ToolStripButton();
                        toolButton.Name = "Next";
                        MDIMainObj.toolStrip1_ItemClicked(toolButton, null);
                        clsEventManager.Cancel = true;
                    }
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Applies the same year-change lock as EventMng_Edit. Otherwise it clears the remark and
        /// enables penalty and from-group-code entry. EventMng_AfterAddNew can disable these again
        /// through its own flags. Refund is disabled because a new receipt has nothing to refund.
        /// </summary>
        public void EventMng_AddNew()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                lblStudentRemark.Text = "";
                txtPenaltyAmount.Enabled = true;
                lblPenaltyAmount.Enabled = true;
                lblFeeGroupCode.Enabled = true;
                txtGroupCodeFrom.Enabled = true;
                BtnFeeRefund.Enabled = false;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Resets the form for a new receipt. It clears both grids, sets the receipt date and
        /// applies the global flags that decide which inputs are editable. It restores the last
        /// department and GR number from the registry and then runs the SMS check.
        /// </summary>
        public void EventMng_AfterAddNew()
        {
            try
            {
                CBOORG.Focus();
                txtGrNo.Enabled = true;
                // The "/" in a custom format is replaced by the current culture's date separator,
                // so this text can differ from the invariant format that EventMng_Find uses.
                txtReceiptDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
                txtname.Enabled = false;
                txtstandard.Enabled = false;
                txtDivision.Enabled = false;
                txtrollno.Enabled = false;
                txtReceiptAmount.Enabled = false;

                DetailGrid.DataSource = null;
                DetailGrid.Rows.Clear();
                FeeDetailGrid.Rows.Clear();
                DetailGrid.Enabled = true;

                if (ModMain.gVarSystemRecieptDate == 1)
                {
                    txtReceiptDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
                }
                else
                {
                    txtReceiptDate.Text = (string)Common.GetSettingFromRegistry(Application.ProductName, "txtReceiptDate", "");
                }

                // Calls the payment-type handler directly with a null sender and null args, so
                // that handler has to work with both being null.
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

                // From-group-code entry needs both the fee group flag and gvarEditFromFeeCode to
                // be 1. With fee groups off, all three group controls are disabled.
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

                // Finds the department whose display text equals the text EventMng_Save stored and
                // selects it by position. No match, or a null data source, leaves the selection
                // unchanged. The index counting assumes the combo lists items in the DataTable's
                // row order.
                if (ModMain.gVarLastDepartmentAuto == 1)
                {
                    string lastDepartment = (string)Common.GetSettingFromRegistry(Application.ProductName, "CBOORG", "");
                    if (lastDepartment == null)
                        lastDepartment = "";

                    int index = 0;
                    DataTable departments = (DataTable)CBOORG.DataSource;
                    if (departments != null)
                    {
                        foreach (DataRow row in departments.Rows)
                        {
                            if (row[CBOORG.DisplayMember.ToString()].ToString() == lastDepartment)
                            {
                                CBOORG.SelectedIndex = index;
                                break;
                            }
                            index++;
                        }
                    }
                }

                // When automatic penalty is off, the penalty box is disabled, overriding what
                // EventMng_AddNew enabled.
                if (ModMain.gVarAutoAddPenalty == 0)
                {
                    txtPenaltyAmount.Enabled = false;
                    lblPenaltyAmount.Enabled = false;
                }

                xPickupPoint = "";
                txtAmount.Enabled = true;
                lblamount.Enabled = true;
                CBOORG.Enabled = true;
                CBOORG.Focus();
                CBOORG.SelectAll();

                // Restores the GR number that EventMng_Save stored when the same flag was on.
                if (ModMain.gVarLastGrNoAuto == 1)
                {
                    txtGrNo.Text = (string)Common.GetSettingFromRegistry(Application.ProductName, "txtGrNo", "");
                }

                // Errors from the SMS check are discarded, including a null SelectedValue, so they
                // cannot abort the add. The returned value is not used.
                try
                {
                    SmsObj.IsSMSEnable(CommonObj.checknullint(CBOORG.SelectedValue.ToString()), 1);
                }
                catch
                {
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Loads the student for the current department and TXTSID, shows the remark, RTE and
        /// left-school markers, and fills the detail grid. It then totals the grid into the receipt
        /// amount and refreshes the net-amount display and discount.
        /// </summary>
        public void EventMng_AfterViewOk()
        {
            try
            {
                DataSet DS = new DataSet();
                DetailGrid.Rows.Clear();
                FeeDetailGrid.Rows.Clear();

                SSQL = " SELECT STUDENT.feecardNo, STUDENT.SID,STUDENT.ROLLNO," + ModMain.gVarFullNameFormatString + " as STUDENTNAME ,  STANDARD.STDNAME,division.divName,IsRTE,Student.bLeft ,STUDENT.remark2,STUDENT.MobileNo FROM STUDENT,STANDARD,division " +
                       " WHERE student.stdId = Standard.stdId  and Student.divId = Division.divId  and student.deptid = '" + CBOORG.SelectedValue + "' and student.sid = '" + CommonObj.checknullint(TXTSID.Text) + "'";
                DS = DbConnectObj.GetDataSet(SSQL);

                // Only the first matching student row is read. With no match the student fields
                // are cleared, and because both grids were emptied above, the total below becomes
                // 0.00.
                if (CommonObj.Checknullds(DS))
                {
                    lblStudentRemark.Text = CommonObj.checknullstring(DS.Tables[0].Rows[0]["remark2"]);
                    lblStudentRemark.ForeColor = Color.Blue;
                    // A LngId of "2" gets a 13-point remark font. Every other language gets 11
                    // points.
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        lblStudentRemark.Font = new Font(ModMain.gVarDefaultFontName, 13f);
                    }
                    else
                    {
                        lblStudentRemark.Font = new Font(ModMain.gVarDefaultFontName, 11f);
                    }

                    txtGrNo.Text = DS.Tables[0].Rows[0]["feeCardNo"].ToString();
                    TXTSID.Text = DS.Tables[0].Rows[0]["sid"].ToString();
                    txtstandard.Text = DS.Tables[0].Rows[0]["stdName"].ToString() + " - " + DS.Tables[0].Rows[0]["divName"].ToString();
                    txtDivision.Text = DS.Tables[0].Rows[0]["divName"].ToString();
                    txtrollno.Text = DS.Tables[0].Rows[0]["rollNo"].ToString();
                    txtname.Text = DS.Tables[0].Rows[0]["studentName"].ToString();
                    MobileNotextBox.Text = DS.Tables[0].Rows[0]["MobileNo"].ToString();

                    if (DS.Tables[0].Rows[0]["IsRTE"].ToString() == "1")
                    {
                        lblRTEStudent.Visible = true;
                        lblRTEStudent.ForeColor = Color.Blue;
                        lblRTEStudent.Font = new Font(ModMain.gVarDefaultFontName_English, 16f);
                    }
                    else
                    {
                        lblRTEStudent.Visible = false;
                    }

                    if (CommonObj.checknullstring(DS.Tables[0].Rows[0]["bLeft"]) == "1")
                    {
                        lblLeftStudent.Visible = true;
                        lblLeftStudent.ForeColor = Color.Blue;
                        lblLeftStudent.Font = new Font(ModMain.gVarDefaultFontName_English, 14f);
                    }
                    else
                    {
                        lblLeftStudent.Visible = false;
                    }

                    FillDetailGrid();
                }
                else
                {
                    lblStudentRemark.Text = "";
                    TXTSID.Text = "";
                    txtstandard.Text = "";
                    txtDivision.Text = "";
                    txtrollno.Text = "";
                    txtname.Text = "";
                }

                // Cells that are null or empty are skipped. This includes the placeholder row left
                // by AllowUserToAddRows in FillDetailGrid. Amounts of 1200 and 300.5 give
                // "1500.50".
                double totalAmount = 0d;
                for (int i = 0; i < DetailGrid.Rows.Count; i++)
                {
                    if (DetailGrid.Rows[i].Cells["Amount"].Value != null && Convert.ToString(DetailGrid.Rows[i].Cells["Amount"].Value) != string.Empty)
                    {
                        totalAmount += CommonObj.checknullDecimal(DetailGrid.Rows[i].Cells["Amount"].Value);
                    }
                }
                txtReceiptAmount.Text = string.Format("{0:0.00}", totalAmount);

                // Net-amount labels show for payment type index 4 or above, or whenever NetAmtFlg
                // is set.
                if (cboPaymentType.SelectedIndex >= 4 || NetAmtFlg)
                {
                    LabelNetAmt.Visible = true;
                    lblNetAmount.Visible = true;
                }
                else
                {
                    LabelNetAmt.Visible = false;
                    lblNetAmount.Visible = false;
                }

                // The discount handler is called directly with nulls so the new receipt amount is
                // taken into the discount figures.
                txtfreediscount_TextChanged(null, null);
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// A receipt with a positive amount is cancelled: its amounts are zeroed and its rows kept,
        /// if cancelling is allowed. An amount of zero or less is removed, if deleting is allowed.
        /// Both paths recompute the student's fee choices, write a user log, and clear the form.
        /// </summary>
        public void EventMng_Delete()
        {
            try
            {
                if (ModMain.gvarChangeYear)
                {
                    MessageBox.Show("Database Locked Due to Year Change!!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    clsEventManager.Cancel = true;
                    clsEventManager.Handled = true;
                    clsEventManager.Skip = true;
                    return;
                }

                DataSet DS = new DataSet();
                // A blank amount counts as zero and so leads to the delete path. double.Parse uses
                // the current culture, and non-numeric text throws into the catch before any flag
                // is set.
                if (txtReceiptAmount.Text == "")
                    txtReceiptAmount.Text = "0";

                if (double.Parse(txtReceiptAmount.Text) > 0d)
                {
                    if (ModMain.gVarCancelFeeReceipt == 1)
                    {
                        if (MessageBox.Show("Sure to Cancel The Receipt ??", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // The cancel status is "Cancel-" plus today's date in the
                            // culture-dependent dd/MM/yyyy form.
                            FeeReceiptDelete(CommonObj.checknullint(txtReceiptId.Text), "Cancel-" + DateTime.Now.ToString("dd/MM/yyyy"));
                            DbConnectObj.GetDataSet("update FEERECEIPTDETAIL set feeAmount = 0 where feereceiptId = " + CommonObj.checknullBigint(txtReceiptId.Text));
                            DbConnectObj.GetDataSet("update feeReceipt set ReceiptAmount = 0 where feereceiptId = " + CommonObj.checknullBigint(txtReceiptId.Text));

                            // The fee choices are re-read and recomputed after the amounts are
                            // zeroed, so the student's balances reflect the cancellation.
                            SSQL = "select feeChoiceId from FeeChoice  where sId = " + CommonObj.checknullBigint(TXTSID.Text);
                            DS = DbConnectObj.GetDataSet(SSQL);
                            foreach (DataRow row in DS.Tables[0].Rows)
                            {
                                updateFeeAmount(CommonObj.checknullint(row["feeChoiceId"].ToString()));
                            }

                            // The log string is built from the form's text values, so it must run
                            // before ClearFormContent empties them.
                            ModMainObj.CreateUserLog("feeReceipt", CommonObj.checknullstring("feereceiptId-" + txtReceiptId.Text + ",FeeReceiptNo-" + txtReceiptNo.Text +
                                ",sid-" + TXTSID.Text + ",Grno-" + txtGrNo.Text + ",ReceiptAmount-" + txtReceiptAmount.Text + ",Dept-" + CBOORG.Text +
                                ",Re.Bk-" + cboFeeSt.Text + ",std&div-" + txtstandard.Text), "CANCEL", "");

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
                        if (MessageBox.Show("Sure to Delete The Fee Receipt !!", "Vidyalaya", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            // The status update changes only a FeereceiptDelete row that already
                            // exists for this id. It adds no row.
                            DbConnectObj.GetDataSet("Update FeereceiptDelete Set Status= 'Deleted-" + DateTime.Now.ToString("dd/MM/yyyy") + "' where FeereceiptId =" + CommonObj.checknullBigint(txtReceiptId.Text));
                            // Detail rows are deleted before the header row, so no detail row is
                            // left pointing at a removed receipt.
                            DbConnectObj.GetDataSet("delete FEERECEIPTDETAIL from FEERECEIPTDETAIL where feereceiptId = " + CommonObj.checknullBigint(txtReceiptId.Text));
                            DbConnectObj.GetDataSet("delete feeReceipt from feeReceipt where feereceiptId = " + CommonObj.checknullBigint(txtReceiptId.Text));

                            SSQL = "select feeChoiceId from FeeChoice  where sId = " + CommonObj.checknullBigint(TXTSID.Text);
                            DS = DbConnectObj.GetDataSet(SSQL);
                            foreach (DataRow row in DS.Tables[0].Rows)
                            {
                                updateFeeAmount(CommonObj.checknullint(row["feeChoiceId"].ToString()));
                            }

                            ModMainObj.CreateUserLog("feeReceipt", CommonObj.checknullstring("feereceiptId-" + txtReceiptId.Text + ",ReceiptNo-" + txtReceiptNo.Text +
                                ",GrNo-" + txtGrNo.Text + ",sid-" + TXTSID.Text + ",payType-" + cboPaymentType.Text + ",Dept-" + CBOORG.Text +
                                ",Re.Bk-" + cboFeeSt.Text + ",std&div-" + txtstandard.Text), "DELETE", "");

                            MDIMain.mvarActiveFormMode = MDIMain.enuFormMode.fmBlankForm;
                            MDIMainObj.UpdateToolbarStatus(MDIMain.mvarActiveFormMode, true);
                            CommonObj.ClearFormContent(this);
                        }
                    }
                }

                // All three flags are set even when the user answers No or the relevant flag is
                // off, so the standard delete never runs after this handler.
                clsEventManager.Cancel = true;
                clsEventManager.Handled = true;
                clsEventManager.Skip = true;
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Stores last-used values in the registry and leaves the event flags alone, so the save
        /// itself goes ahead. EventMng_AfterAddNew and EventMng_Find read these values back under
        /// the same key names.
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
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }

        /// <summary>
        /// Loads the receipt's detail lines, with fee names in the current language and in
        /// mstFee.orderIndex order, into the unbound grid. Columns are filled by fixed index, and
        /// column 1 is never written. A fee with no mstFee row in the current language drops out of
        /// the inner join.
        /// </summary>
        private void FillDetailGrid()
        {
            try
            {
                DataSet DS = new DataSet();

                SSQL = "select feeREceiptDetail.FeeReceiptid,feeReceiptDetail.feeReceiptDetailId,feeReceiptDetail.FeeChoiceId,  feeReceiptDetail.feeamount, mstFee.cdesc as feename " +
                       " from feeReceiptDetail,FeeREceipt,FeeChoice,FeeSetting,mstFee  " +
                       " where feeReceipt.FeeReceiptId = FeeReceiptDetail.FeeReceiptId  and feeReceiptDetail.FeechoiceId = FeeChoice.FeeChoiceId " +
                       " and feeChoice.FeeSettingId = FeeSetting.FeeSettingId   and FeeSetting.FeeId = mstFee.Id  and  mstFee.LngId = " + AppGlobel.Cache["LngId"].ToString() +
                       " and FeeReceipt.FeeReceiptId ='" + CommonObj.checknullint(txtReceiptId.Text) + "' order by mstFee.orderIndex ";
                DS = DbConnectObj.GetDataSet(SSQL);

                int rowIndex = 0;
                DetailGrid.DataSource = null;
                // With the placeholder row on, each Rows.Add inserts before it. After Clear,
                // rowIndex 0, 1, 2 therefore lines up with the added rows.
                DetailGrid.AllowUserToAddRows = true;
                DetailGrid.Rows.Clear();

                foreach (DataRow row in DS.Tables[0].Rows)
                {
                    DetailGrid.Rows.Add();
                    DetailGrid.Rows[rowIndex].Cells[0].Value = row["feeReceiptDetailId"].ToString();
                    DetailGrid.Rows[rowIndex].Cells[2].Value = row["FeeReceiptid"].ToString();
                    DetailGrid.Rows[rowIndex].Cells[3].Value = row["feeChoiceId"].ToString();
                    DetailGrid.Rows[rowIndex].Cells[4].Value = row["feeName"].ToString();
                    // When gVarFeeAmountBlank is not 0, column 5 stays empty. EventMng_AfterViewOk
                    // then skips every row and shows a total of 0.00.
                    if (ModMain.gVarFeeAmountBlank == 0)
                    {
                        DetailGrid.Rows[rowIndex].Cells[5].Value = row["FeeAmount"].ToString();
                    }
                    rowIndex++;
                }
            }
            catch (Exception Ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), Ex, false);
            }
        }
    }
}
