/*
 * Sets up the fee report form's filters and prepares data for some of its reports. Dropdown
 * handlers reload dependent lists. The report selector first returns most filter controls to a
 * default state, then enables, disables, shows or hides them by the chosen numeric report code.
 * TempDataProcess empties ttTempData and refills it with daily receipt totals from an INSERT ...
 * SELECT built around a WHERE text the caller supplies. FeeSummaryDivisionWise empties
 * tempFeeSummary, writes status-tagged rows per division and fee, then opens a Crystal report
 * limited to one organization or one language. The form fields SSQL, DbConnectObj and the filter
 * controls carry state between these steps.
 */
using System;
using System.Data;
using AForge.Video.DirectShow;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Drawing;
using Brimeria.VidyalayaWinFramework;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports;
using Microsoft.Reporting.WinForms;
using System.Reflection;
using System.Web.UI;


namespace VidyalayaWin
{
    public partial class FeeReport : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Dropdown
        /// <summary>
        /// Reloads the student dropdown with the students of the chosen division, sorted by English
        /// surname. Index 0 is skipped, so the first entry never triggers a load and the student
        /// list keeps whatever it held before.
        /// </summary>
        private void cmbdivision_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbdivision.SelectedIndex > 0)
                {
                    // The division id is spliced into the SQL text and
                    // ModMain.gvarViewStudentQuary is appended right after it. That string must
                    // therefore continue the WHERE clause, for example with a leading AND, or be
                    // empty. The name column is built from ModMain.gVarFullNameFormatString.
                    SSQL = "select sId," + ModMain.gVarFullNameFormatString + " as studentName from Student where divId = " + cmbdivision.SelectedValue + ModMain.gvarViewStudentQuary + " order by surnameEng ";
                    // Binds sId as each item's value and the student name column as its text.
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbstudentname, SSQL, "sId", "StudentName", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                // The error is logged with the form name and the method signature, then swallowed,
                // so a failed load leaves the student list as it was.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }

        }

        /// <summary>
        /// When a standard group is chosen, reloads the standard dropdown. The query filters
        /// standards by the department selected in cmbdept and orders them by stdGrpNo. cmbstdgrp
        /// only decides whether the reload happens, because index 0 is skipped.
        /// </summary>
        private void cmbstdgrp_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbstdgrp.SelectedIndex > 0)
                {
                    SSQL = "select stdId,stdName from standard where deptId = " + cmbdept.SelectedValue + " order by stdGrpNo ";
                    DbConnectObj.LoadDropDownListValuesWithQuery(cmbstandard, SSQL, "stdId", "stdName", "", 0, "", false);
                }
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Prepares the filter panel for the chosen report. Most controls are first put back to a
        /// common default, then the numeric report code narrows them. This way, switching reports
        /// does not keep most of the previous report's disabled or hidden controls.
        /// </summary>
        private void cmbselectreport_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Default state: receipt, date, amount, user, grouping and selection controls are
                // enabled. The bus, department-group, up-to-date and remarks controls are hidden,
                // and both all-fee-paid boxes are unchecked.
                lstFee.Enabled = true;
                lblFee.Enabled = true;
                lblReceiptNo.Enabled = true;
                txtReceipt1.Enabled = true;
                txtReceipt2.Enabled = true;
                lblReceiptDate.Enabled = true;
                txtReceiptDate1.Enabled = true;
                txtReceiptDate2.Enabled = true;
                txtPendingAmount.Enabled = true;
                lblPendingAmount.Enabled = true;
                lblUser.Enabled = true;
                cmbuser.Enabled = true;
                chkStdGrp.Enabled = true;
                chkGroupByStandard.Enabled = true;
                chkGroupByDivision.Enabled = true;
                ChkGroupByFeeName.Enabled = true;
                CHKWITHDETAIL.Enabled = true;
                chkshowzeroValue.Enabled = true;
                // The bus controls are hidden but left enabled, so a branch that only makes them
                // visible gets working controls.
                cmbbusroot.Visible = false;
                lblbusroot.Visible = false;
                cmbBus.Visible = false;
                lblBus.Visible = false;
                cmbbusroot.Enabled = true;
                lblbusroot.Enabled = true;
                cmbBus.Enabled = true;
                lblBus.Enabled = true;
                chkDepartmentGroup.Visible = false;
                chkDepartmentGroup.Enabled = true;
                // Organization-wide filtering starts off. Only codes 715, 728 and 736 turn it on
                // below.
                chkAllOrganization.Enabled = false;
                ChkIsRTE.Visible = false;                
                lblPayType.Enabled = true;
                cmbpaytype.Enabled = true;
                lbluptodate.Visible = false;
                txtuptodate.Visible = false;
                lbluptodate.Enabled = true;
                txtuptodate.Enabled = true;
                chkAllFeePaid.Checked = false;
                chkAllFeeUnPaid.Checked = false;

                // Text becomes the shown label and Value the selected value of each order-by item
                // bound below.
                cmborderby.DisplayMember = "Text";
                cmborderby.ValueMember = "Value";
                lblStandardGroup.Enabled = true;
                cmbstdgrp.Enabled = true;
                lblStandard.Enabled = true;
                cmbstandard.Enabled = true;
                lblDivision.Enabled = true;
                cmbdivision.Enabled = true;
                lblStudentname.Enabled = true;
                cmbstudentname.Enabled = true;
                lblActiveStatus.Enabled = true;
                cmbactivestatus.Enabled = true;
                lblOrderBy.Enabled = true;
                cmborderby.Enabled = true;
                chkByScheduleDate.Enabled = true;
                chkMultiSelect.Enabled = true;
                btnselectall.Enabled = true;
                btndeselectall.Enabled = true;
                chktempgr.Enabled = true;
                RemarksLabel.Visible = false;
                txtRemarks.Visible = false;
                // Default order-by choices are Roll No, Gr No and Card No, with values 1 to 3.
                // Code 736 replaces them with a fee-type list further down.
                var items = new[] {
                    new { Text = "Roll No", Value = 1},
                    new { Text = "Gr No", Value = 2 },
                    new { Text = "Card No", Value = 3 }
                };
                cmborderby.DataSource = items;
                // With Tag set to 3, the language test below is false, so the English font is used
                // here whatever the language id.
                cmborderby.Tag = 3;
                if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(cmborderby.Tag) != "3")
                {
                    cmborderby.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                }
                else
                {
                    cmborderby.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English, FontStyle.Bold);
                }
                // The label is reset on every change because code 736 renames it to "FeeType :".
                lblOrderBy.Text = "Order By :";
                // Index 0 of the report selector gets only the defaults above, because nothing
                // below runs for it.
                if (cmbselectreport.SelectedIndex > 0)
                {
                    // First group (701 to 707 and 727): receipt numbers, user, pay type and
                    // grouping options are switched off. This if stands alone, so code 703 also
                    // reaches the else-if chain after the next if, where it additionally shows
                    // ChkIsRTE.
                    if (CommonObj.checknullint( cmbselectreport.SelectedValue.ToString()) == 702 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 701 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 704 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 703 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 706 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 705 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 707 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 727)
                    {
                        lblReceiptNo.Enabled = false;
                        txtReceipt1.Enabled = false;
                        txtReceipt2.Enabled = false;
                        RemarksLabel.Visible = false;
                        txtRemarks.Visible = false;
                        // Only code 701 shows the bus route picker and allows the all-fee-paid and
                        // all-fee-unpaid boxes. The other codes of this group disable both boxes.
                        if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 701)
                        {
                            cmbbusroot.Visible = true;
                            lblbusroot.Visible = true;
                            chkAllFeePaid.Enabled = true;
                            chkAllFeeUnPaid.Enabled = true;
                        }
                        else
                        {
                            chkAllFeePaid.Enabled = false;
                            chkAllFeeUnPaid.Enabled = false;
                        }
                        // Pending amount is switched off for the whole group, then switched back
                        // on for 701 and 702, which also show the RTE box.
                        lblPendingAmount.Enabled = false;
                        txtPendingAmount.Enabled = false;
                        if(CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 702 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 701)
                        {
                            lblPendingAmount.Enabled = true;
                            txtPendingAmount.Enabled = true;
                            ChkIsRTE.Visible = true;
                        }
                        lblUser.Enabled = false;
                        cmbuser.Enabled = false;
                        CHKWITHDETAIL.Enabled = false;
                        chkGroupByDivision.Enabled = false;
                        ChkGroupByFeeName.Enabled = false;
                        chkGroupByStandard.Enabled = false;
                        chkStdGrp.Enabled = false;
                        lblPayType.Enabled = false;
                        cmbpaytype.Enabled = false;
                        // Code 702 disables only the first receipt date. Code 704 clears and
                        // disables both dates and their label.
                        if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 702)
                        {
                            txtReceiptDate1.Enabled = false;
                        }
                        if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 704)
                        {
                            lblReceiptDate.Enabled = false;
                            txtReceiptDate1.Text = "";
                            txtReceiptDate2.Text = "";
                            txtReceiptDate1.Enabled = false;
                            txtReceiptDate2.Enabled = false;
                        }
                    }
                    // Second group (708 to 717, 728, 736, 737, 744). Its else-if chain handles the
                    // remaining codes. A first-group code other than 703 matches nothing in that
                    // chain and keeps the first group's settings.
                    if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 708 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 709 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 710 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 711 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 712 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 713 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 714 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 715 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 716 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 717 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 728 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 736 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 737 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 744)
                    {
                        // Within this group, only 714 and 728 keep the fee list usable.
                        if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 714 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 728)
                        {
                            lblFee.Enabled = true;
                            lstFee.Enabled = true;
                        }
                        else
                        {
                            lblFee.Enabled = false;
                            lstFee.Enabled = false;
                        }
                        
                        lblPendingAmount.Enabled = false;
                        txtPendingAmount.Enabled = false;
                        chkGroupByDivision.Enabled = false;
                        ChkGroupByFeeName.Enabled = false;
                        chkGroupByStandard.Enabled = false;
                        chkStdGrp.Enabled = false;
                        // Code 713 is the only one in this group that keeps the user filter and
                        // the detail option.
                        if(CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 713)
                        {
                            lblUser.Enabled = true;
                            cmbuser.Enabled = true;
                            CHKWITHDETAIL.Enabled = true;
                        }
                        else
                        {
                            lblUser.Enabled = false;
                            cmbuser.Enabled = false;
                            CHKWITHDETAIL.Enabled = false;
                        }                         
                        chkshowzeroValue.Enabled = false;
                        // Codes 728, 715 and 736 may span all organizations. Code 728 also shows
                        // the RTE box.
                        if(CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 728)
                        {
                            chkAllOrganization.Enabled = true;
                            ChkIsRTE.Visible = true;
                        }
                        if(CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 715)
                        {
                            chkAllOrganization.Enabled = true;
                        }
                        // Code 736 reuses the order-by combo as a four-entry picker with values 1
                        // to 4. FeeSummaryDivisionWise reads cmborderby.SelectedIndex to choose
                        // which status rows it writes.
                        if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 736)
                        {
                            chkAllOrganization.Enabled = true;

                            if (AppGlobel.Cache["LngId"].ToString() == "2")
                            {
                                // For language id 2 the Tag becomes 0, which lets the font test
                                // below choose the regional default font for this list.
                                cmborderby.Tag = 0;
                                var items1 = new[] {
                                    new { Text = "ÏËâ", Value = 1},
                                    new { Text = "¿ç»ÕëÔ", Value = 2 },
                                    new { Text = "Ïâ»ä", Value = 3 },
                                    new { Text = "ÑâÎä", Value = 4 }
                                };
                                cmborderby.DataSource = items1;
                            }
                            else
                            {
                                // Other languages keep Tag 3, which makes the font test pick the
                                // English font. They get the list All, Paid, Pending, Exemption.
                                cmborderby.Tag = 3;
                                var items1 = new[] {
                                    new { Text = "All", Value = 1},
                                    new { Text = "Paid", Value = 2 },
                                    new { Text = "Pending", Value = 3 },
                                    new { Text = "Exemption", Value = 4 }
                                };
                                cmborderby.DataSource = items1;
                            }

                            if (AppGlobel.Cache["LngId"].ToString() == "2" && CommonObj.checknullstring(cmborderby.Tag) != "3")
                            {
                                cmborderby.Font = new Font(ModMain.gVarDefaultFontName, ModMain.gVarDefaultFontSize, FontStyle.Bold);
                            }
                            else
                            {
                                cmborderby.Font = new Font(ModMain.gVarDefaultFontName_English, ModMain.gVarDefaultFontSize_English, FontStyle.Bold);
                            }
                            // Preselects the first entry, so index 0 is in effect right after the
                            // list is bound.
                            cmborderby.SelectedIndex = 0;
                            lblOrderBy.Text = "FeeType :";
                        }
                    }
                    else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 718 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 735 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 747)
                    {
                        // Codes 718, 735 and 747 switch off pending amount, user, detail, grouping
                        // and zero-value options, but keep the receipt and date filters.
                        lblPendingAmount.Enabled = false;
                        txtPendingAmount.Enabled = false;
                        lblUser.Enabled = false;
                        cmbuser.Enabled = false;
                        CHKWITHDETAIL.Enabled = false;
                        chkGroupByDivision.Enabled = false;
                        ChkGroupByFeeName.Enabled = false;
                        chkGroupByStandard.Enabled = false;
                        chkStdGrp.Enabled = false;
                        chkshowzeroValue.Enabled = false;
                    }
                    else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 719 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 720 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 721)
                    {
                        // Codes 719, 720 and 721 keep the group-by-standard, division and fee-name
                        // boxes enabled. They lose pending amount, user, detail, standard-group
                        // and zero-value options.
                        lblPendingAmount.Enabled = false;
                        txtPendingAmount.Enabled = false;
                        lblUser.Enabled = false;
                        cmbuser.Enabled = false;
                        CHKWITHDETAIL.Enabled = false;
                        chkStdGrp.Enabled = false;
                        chkshowzeroValue.Enabled = false;
                    }
                    else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 722 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 723 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 724 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 729 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 730 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 731)
                    {
                        // Codes 722 to 724 and 729 to 731 form this group. Code 730 is the only
                        // code that shows both the bus route and the bus pickers.
                        if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 730)
                        {
                            cmbbusroot.Visible = true;
                            lblbusroot.Visible = true;
                            cmbBus.Visible = true;
                            lblBus.Visible = true;
                        }
                        // Receipt numbers and dates start disabled for this group. Codes 729 and
                        // 731 turn the dates back on below.
                        lblReceiptNo.Enabled = false;
                        txtReceipt1.Enabled = false;
                        txtReceipt2.Enabled = false;
                        lblReceiptDate.Enabled = false;
                        txtReceiptDate1.Enabled = false;
                        txtReceiptDate2.Enabled = false;
                        // Code 729 also shows and enables the RTE box and locks the order-by
                        // choice. The other codes of the group keep order-by enabled.
                        if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 729)
                        {
                            lblReceiptDate.Enabled = true;
                            txtReceiptDate1.Enabled = true;
                            txtReceiptDate2.Enabled = true;
                            ChkIsRTE.Enabled = true;
                            ChkIsRTE.Visible = true;
                            cmborderby.Enabled = false;
                        }
                        else
                        {
                            cmborderby.Enabled = true;
                        }
                        // Code 731 turns the dates back on but disables the division, student,
                        // pending amount, active status, order-by, schedule-date, temp and detail
                        // controls.
                        if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 731)
                        {
                            lblReceiptDate.Enabled = true;
                            txtReceiptDate1.Enabled = true;
                            txtReceiptDate2.Enabled = true;
                            lblDivision.Enabled = false;
                            cmbdivision.Enabled = false;
                            lblStudentname.Enabled = false;
                            cmbstudentname.Enabled = false;
                            lblPendingAmount.Enabled = false;
                            txtPendingAmount.Enabled = false;
                            lblActiveStatus.Enabled = false;
                            cmbactivestatus.Enabled = false;
                            lblOrderBy.Enabled = false;
                            cmborderby.Enabled = false;
                            chkByScheduleDate.Enabled = false;
                            chktempgr.Enabled = false;
                            CHKWITHDETAIL.Enabled = false;

                        }
                        // The date text is cleared for every code of this group, including 729 and
                        // 731 whose date boxes are enabled, so they start empty.
                        txtReceiptDate1.Text = "";
                        txtReceiptDate2.Text = "";
                        lblUser.Enabled = false;
                        cmbuser.Enabled = false;
                        chkGroupByDivision.Enabled = false;
                        ChkGroupByFeeName.Enabled = false;
                        chkGroupByStandard.Enabled = false;
                        chkStdGrp.Enabled = false;
                        chkshowzeroValue.Enabled = false;
                        lblPayType.Enabled = false;
                        cmbpaytype.Enabled = false;
                        
                    }
                    else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 725)
                    {
                        // Code 725 replaces the receipt date range with the single up-to date. It
                        // keeps pending amount and the RTE box and clears both range dates.
                        lbluptodate.Visible = true;
                        txtuptodate.Visible = true;
                        lblReceiptNo.Enabled = false;
                        txtReceipt1.Enabled = false;
                        txtReceipt2.Enabled = false;
                        lblReceiptDate.Enabled = false;
                        txtReceiptDate1.Enabled = false;
                        txtReceiptDate2.Enabled = false;
                        txtReceiptDate1.Text = "";
                        txtReceiptDate2.Text = "";
                        lblPendingAmount.Enabled = true;
                        txtPendingAmount.Enabled = true;

                        lblUser.Enabled = false;
                        cmbuser.Enabled = false;
                        CHKWITHDETAIL.Enabled = false;
                        chkGroupByDivision.Enabled = false;
                        ChkGroupByFeeName.Enabled = false;
                        chkGroupByStandard.Enabled = false;
                        chkStdGrp.Enabled = false;
                        chkshowzeroValue.Enabled = false;
                        lblPayType.Enabled = false;
                        cmbpaytype.Enabled = false;
                        ChkIsRTE.Visible = true;

                    }
                    else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 726)
                    {
                        // Code 726 shows the up-to date, pending amount, RTE box and remarks. It
                        // leaves the other defaults untouched, so receipt and date ranges stay
                        // enabled.
                        lbluptodate.Visible = true;
                        txtuptodate.Visible = true;
                        lblPendingAmount.Enabled = true;
                        txtPendingAmount.Enabled = true;
                        ChkIsRTE.Visible = true;

                        RemarksLabel.Visible = true;
                        txtRemarks.Visible = true;
                    }
                    else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 733)
                    {
                        // Code 733 only adds the department-group checkbox to the defaults.
                        chkDepartmentGroup.Visible = true;
                    }
                    else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 740)
                    {
                        // Code 740 clears and disables the first receipt date, leaving only the
                        // second one usable.
                        txtReceiptDate1.Text = "";
                        txtReceiptDate1.Enabled = false;
                    }
                    else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 742)
                    {
                        txtReceiptDate1.Text = "";
                        txtReceiptDate1.Enabled = false;
                        // The count test keeps SelectedIndex = 1 from throwing when the
                        // active-status list has one entry or none.
                        if (cmbactivestatus.Items.Count > 1)
                            cmbactivestatus.SelectedIndex = 1;
                    }
                    else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 741)
                    {
                        // Code 741 disables only the second receipt date.
                        txtReceiptDate2.Enabled = false;
                    }
                    else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 745)
                    {
                        // Code 745 disables nearly every input. It leaves the class, student and
                        // active-status selectors, the fee list and the temp checkbox usable.
                        txtReceipt1.Enabled = false;
                        txtReceipt2.Enabled = false;            
                        txtReceiptDate1.Enabled = false;
                        txtReceiptDate2.Enabled = false;
                        txtPendingAmount.Enabled = false;
                        cmbpaytype.Enabled = false;
                        cmbuser.Enabled = false;
                        cmborderby.Enabled = false;
                        chkAllOrganization.Enabled = false;
                        chkByScheduleDate.Enabled = false;
                        chkDepartmentGroup.Enabled = false;
                        chkGroupByDivision.Enabled = false;
                        ChkGroupByFeeName.Enabled = false;
                        chkGroupByStandard.Enabled = false;
                        chkshowzeroValue.Enabled = false;
                        chkStdGrp.Enabled = false;
                        CHKWITHDETAIL.Enabled = false;
                    }
                    else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 703)
                    {
                        // Reached for code 703 after the first group's settings have applied, and
                        // adds the RTE box.
                        ChkIsRTE.Visible = true;                        
                    }
                    else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 746)
                    {
                        // Code 746 clears both dates and disables the receipt, date, pending
                        // amount, pay type, user, order-by, bus route and fee-list filters.
                        lblReceiptNo.Enabled = false;
                        txtReceipt1.Enabled = false;
                        txtReceipt2.Enabled = false;
                        lblReceiptDate.Enabled = false;
                        txtReceiptDate1.Enabled = false;
                        txtReceiptDate2.Enabled = false;
                        txtReceiptDate1.Text = "";
                        txtReceiptDate2.Text = "";
                        lblPendingAmount.Enabled = false;
                        txtPendingAmount.Enabled = false;
                        lblPayType.Enabled = false;
                        cmbpaytype.Enabled = false;
                        lblUser.Enabled = false;
                        cmbuser.Enabled = false;
                        lblOrderBy.Enabled = false;
                        cmborderby.Enabled = false;
                        lblbusroot.Enabled = false;
                        cmbbusroot.Enabled = false;
                        lstFee.Enabled = false;
                    }
                    else if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 748)
                    {
                        // Code 748 clears the date text without disabling the date boxes. It
                        // disables pending amount, active status, user, order-by, the up-to date
                        // and both bus pickers.
                        lblPendingAmount.Enabled = false;
                        lblActiveStatus.Enabled = false;
                        lblUser.Enabled = false;
                        txtPendingAmount.Enabled = false;
                        cmbactivestatus.Enabled = false;
                        cmbuser.Enabled = false;
                        txtReceiptDate1.Text = "";
                        txtReceiptDate2.Text = "";
                        lblOrderBy.Enabled = false;
                        cmborderby.Enabled = false;
                        txtuptodate.Enabled = false;
                        lblbusroot.Enabled = false;
                        cmbbusroot.Enabled = false;
                        cmbBus.Enabled = false;
                        lblBus.Enabled = false;
                        lbluptodate.Enabled = false;
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Here the last ErrorLog argument is true, while the other methods pass false. An
                // exception stops the set-up partway and leaves the controls in a mix of defaults
                // and report settings.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, true);
            }
        }

        /// <summary>
        /// Rebuilds ttTempData from the fee receipts that match tempsWhere. Each row holds one
        /// receipt date plus either a department (report 738) or a fee head code. tempsWhere is
        /// placed verbatim after WHERE, so it must be a valid condition over the aliases used here,
        /// such as "1=1".
        /// </summary>
        private void TempDataProcess(string tempsWhere)
        {
            try
            {
                // The table is emptied first so that the insert below does not mix with rows from
                // an earlier run.
                DbConnectObj.GetDataSet("Delete FRom ttTempData");
                // Report 738 groups the totals by department name. Every other report groups them
                // by fee head code.
                if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 738)
                {
                    SSQL = "SELECT feeReceiptDate , ";
                    SSQL += "Sum(FD.FEEAMOUNT), ";
                    SSQL += "DT.deptName, ";
                    SSQL += "FeeReceipt.feeStructureId , ";
                    // The correlated subqueries give the lowest and highest receipt number for
                    // that date and department, across all fee structures. Example: receipts 10,
                    // 11 and 14 of department 2 on one date give FromRecNo 10 and ToRecNo 14 on
                    // each of that department's rows for the date.
                    SSQL += "(Select MIN(FeeReceiptNo) From FeeReceipt FR1 Where FR1.FeeReceiptDate=feeReceipt.FeeReceiptDate AND FR1.deptid =feeReceipt.deptid) AS FromRecNo , ";
                    SSQL += "(Select max(FeeReceiptNo)From FeeReceipt FR1 Where FR1.FeeReceiptDate=feeReceipt.FeeReceiptDate AND FR1.deptid =feeReceipt.deptid) AS ToRecNo , ";
                    SSQL += "feeReceipt.deptId ";
                    SSQL += "from FeeReceipt feeReceipt ";
                    SSQL += "INNER JOIN FeeReceiptDetail FD ON feeReceipt.FeeReceiptId = FD.FeeReceiptId ";
                    SSQL += "INNER JOIN feeChoice FC ON FC.feeChoiceId  = FD.FeeChoiceId ";
                    SSQL += "INNER JOIN FeeSetting FS ON FS.FeesettingId = FC.feeSettingId ";
                    SSQL += "INNER JOIN Department Dt ON Dt.deptId = FC.deptId";
                    SSQL += " Where " + tempsWhere;
                    SSQL += " GROUP BY feeReceipt.FeeReceiptDate,DT.deptName,feeReceipt.feeStructureId,feeReceipt.deptId";
                }
                else
                {
                    // Same daily totals, labelled with the fee head code reached through
                    // FeeSetting, mstFee and mstFeeHead.
                    SSQL = "SELECT feeReceiptDate , ";
                    SSQL += "Sum(FD.FEEAMOUNT), ";
                    SSQL += "FH.Code, ";
                    SSQL += "FeeReceipt.feeStructureId ,";
                    // Here the receipt-number range is per date and fee structure, across
                    // departments. Example: receipts 21 and 25 of structure 3 on one date give
                    // FromRecNo 21 and ToRecNo 25.
                    SSQL += "(Select MIN(FeeReceiptNo) From FeeReceipt FR1 Where FR1.FeeReceiptDate=feeReceipt.FeeReceiptDate AND FR1.feeStructureId =feeReceipt.feeStructureId) AS FromRecNo , ";
                    SSQL += "(Select max(FeeReceiptNo) From FeeReceipt FR1 Where FR1.FeeReceiptDate=feeReceipt.FeeReceiptDate AND FR1.feeStructureId =feeReceipt.feeStructureId) AS ToRecNo , ";
                    SSQL += "FeeReceipt.deptId ";

                    SSQL += " from FeeReceipt feeReceipt ";
                    SSQL += " INNER JOIN FeeReceiptDetail FD ON feeReceipt.FeeReceiptId = FD.FeeReceiptId ";
                    SSQL += " INNER JOIN feeChoice FC ON FC.feeChoiceId  = FD.FeeChoiceId ";
                    SSQL += " INNER JOIN FeeSetting FS ON FS.FeesettingId = FC.feeSettingId ";
                    SSQL += " INNER JOIN mstFee MF  ON MF.ID = FS.FeeId ";
                    SSQL += " INNER JOIN mstFeeHead FH ON FH.Id = MF.feeHeadId ";
                    SSQL += " Where " + tempsWhere;
                    SSQL += " GROUP BY feeReceipt.FeeReceiptDate,FH.Code,feeReceipt.feeStructureId,feeReceipt.deptId";
                }
                // The insert names no columns, so ttTempData's columns must match the seven
                // selected expressions in order. These are the date, amount, department name or
                // fee head code, fee structure id, first receipt number, last receipt number and
                // department id.
                DbConnectObj.GetDataSet("Insert into ttTEmpData " + SSQL);
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed. If the delete ran but the insert failed,
                // ttTempData is left empty.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        
        /// <summary>
        /// Totals fee amounts per division and fee, writes them into tempFeeSummary as rows tagged
        /// with a status, then opens the FEE_DivisionWiseSummary Crystal report. Two filters are
        /// built side by side: ocrSel for the report and tempsWhere for the SQL.
        /// </summary>
        private void FeeSummaryDivisionWise()
        {
            try
            {
                DataSet oDsrpt = new DataSet();
                DataSet oDsrptFinal = new DataSet();
                string tempsWhere;
                // Starting with "1=1" lets every later condition begin with AND.
                tempsWhere = "1=1";
                String ocrSel = "";
                // Organization scope covers either all organizations of the current language or
                // only the current organization. The same rule goes into the Crystal selection
                // formula, in its {Table.Field} form, and into the SQL filter.
                if (chkAllOrganization.Checked)
                {
                    ocrSel = ocrSel + "  {Organization.lngId} = " + AppGlobel.Cache["LngId"].ToString() + "";
                    tempsWhere += " AND Organization.lngId = " + AppGlobel.Cache["LngId"].ToString() + "";
                }
                else
                {
                    ocrSel = ocrSel + " {Organization.orgId} = " + AppGlobel.Cache["OrgId"].ToString() + "";
                    tempsWhere += " AND Organization.orgId = " + AppGlobel.Cache["OrgId"].ToString() + "";
                }
                // A department filter is added only when an entry after index 0 is chosen.
                if (cmbdept.SelectedIndex > 0)
                {
                    tempsWhere += " and FeeChoice.DeptId = " + cmbdept.SelectedValue + "";
                }
                // With no fee checked, no fee condition is added and every fee is summed.
                if (lstFee.CheckedItems.Count > 0)
                {
                    tempsWhere += " and ( ";
                    foreach (object ocr in lstFee.CheckedItems)
                    {
                        // Each checked item is read as a DataRowView with an "id" column. Any
                        // other item type makes item null, and the indexer then throws into the
                        // catch below.
                        DataRowView item = ocr as DataRowView;
                        tempsWhere += " FeeSetting.FeeId = " + item["id"].ToString() + " or ";
                    }
                    // The checked fee ids are joined with "or", which leaves one "or" at the end.
                    // The closing "FeeSetting.FeeId = -1" completes it. Two checked fees 5 and 9 give "(
                    // FeeSetting.FeeId = 5 or FeeSetting.FeeId = 9 or FeeSetting.FeeId = -1 )".
                    tempsWhere += " FeeSetting.FeeId =  -1 ) ";
                }

                // Active status: index 1 keeps active students, 2 keeps inactive students who have
                // not left, and 3 keeps students who left. Index 0 adds no filter.
                if (cmbactivestatus.SelectedIndex == 1)
                {
                    tempsWhere += " and STUDENT.ACTIVE = 1 ";
                }
                else if (cmbactivestatus.SelectedIndex == 2)
                {
                    tempsWhere += " and STUDENT.ACTIVE = 0 and STUDENT.bLeft = 0  ";
                }
                else if (cmbactivestatus.SelectedIndex == 3)
                {
                    tempsWhere += " and STUDENT.bLeft = 1  ";
                }
                // RTE students are excluded. isnull treats a missing flag as 0, so students
                // without the flag stay in.
                tempsWhere += " and isnull(STUDENT.IsRTE,0) <> 1  ";

                // Yields one row per division and fee, with the summed charged amount, exemption
                // and paid values.
                SSQL = "Select Student.divId,Feesetting.FeeId,SUM(Feechoice.Amount) AS Amount,SUM(exemption) AS Exemption,SUM(Paid) AS Paid  From FeeChoice FeeChoice Inner join Student Student ON Student.Sid=FeeChoice.Sid Inner join FeeSetting FeeSetting ON FeeSetting.FeesettingId = FeeChoice.feeSettingId INNER JOIN  organization organization on organization.orgId = Student.orgId";
                SSQL += " Where " + tempsWhere;
                SSQL += " Group By Student.divId,Feesetting.FeeId";

                oDsrpt = new DataSet();
                oDsrptFinal = new DataSet();
                // A query with "where 1=0" returns no rows but gives an empty table with
                // tempFeeSummary's columns to fill.
                oDsrptFinal = DbConnectObj.GetDataSet("Select * from tempFeeSummary where 1=0");
                // Old summary rows are deleted before the new ones are written.
                DbConnectObj.GetDataSet("Delete From tempFeeSummary");

                oDsrpt = DbConnectObj.GetDataSet(SSQL);
                // Each source row yields up to three rows, chosen by cmborderby.SelectedIndex.
                // Index 0 writes all three; 1 writes only status 1, 2 only status 3, and 3 only
                // status 2.
                foreach (DataRow oDtRow in oDsrpt.Tables[0].Rows)
                {
                    if (cmborderby.SelectedIndex == 1 || cmborderby.SelectedIndex == 0)
                    {
                        // Status 1 carries the paid total for the division and fee.
                        oDsrptFinal.Tables[0].Rows.Add();
                        oDsrptFinal.Tables[0].Rows[0]["DivId"] = VbFunction.CheckNull(oDtRow["DivId"], true, "").ToString();
                        oDsrptFinal.Tables[0].Rows[0]["FeeId"] = VbFunction.CheckNull(oDtRow["FeeId"], true, "").ToString();
                        oDsrptFinal.Tables[0].Rows[0]["FeeStatus"] = "1";
                        oDsrptFinal.Tables[0].Rows[0]["Amount"] = VbFunction.CheckNull(oDtRow["Paid"], true, "").ToString();
                        oDsrptFinal.Tables[0].AcceptChanges();
                        DbConnectObj.InsertDT(oDsrptFinal, "tempFeeSummary");
                    }
                    if (cmborderby.SelectedIndex == 3 || cmborderby.SelectedIndex == 0)
                    {
                        // Status 2 carries the exemption total.
                        oDsrptFinal.Tables[0].Rows.Add();
                        oDsrptFinal.Tables[0].Rows[0]["DivId"] = VbFunction.CheckNull(oDtRow["DivId"], true, "").ToString();
                        oDsrptFinal.Tables[0].Rows[0]["FeeId"] = VbFunction.CheckNull(oDtRow["FeeId"], true, "").ToString();
                        oDsrptFinal.Tables[0].Rows[0]["FeeStatus"] = "2";
                        oDsrptFinal.Tables[0].Rows[0]["Amount"] = VbFunction.CheckNull(oDtRow["Exemption"], true, "").ToString();
                        oDsrptFinal.Tables[0].AcceptChanges();
                        DbConnectObj.InsertDT(oDsrptFinal, "tempFeeSummary");
                    }
                    if (cmborderby.SelectedIndex == 2 || cmborderby.SelectedIndex == 0)
                    {
                        // Status 3 is the balance worked out here: amount minus exemption minus
                        // paid, each read through checknullint. Example: amount 1000, exemption
                        // 200 and paid 500 give 300.
                        oDsrptFinal.Tables[0].Rows.Add();
                        oDsrptFinal.Tables[0].Rows[0]["DivId"] = VbFunction.CheckNull(oDtRow["DivId"], true, "").ToString();
                        oDsrptFinal.Tables[0].Rows[0]["FeeId"] = VbFunction.CheckNull(oDtRow["FeeId"], true, "").ToString();
                        oDsrptFinal.Tables[0].Rows[0]["FeeStatus"] = "3";
                        oDsrptFinal.Tables[0].Rows[0]["Amount"] = (CommonObj.checknullint(oDtRow["Amount"].ToString()) - CommonObj.checknullint(oDtRow["Exemption"].ToString()) - CommonObj.checknullint(oDtRow["Paid"].ToString()));
                        oDsrptFinal.Tables[0].AcceptChanges();
                        DbConnectObj.InsertDT(oDsrptFinal, "tempFeeSummary");
                    }
                }



                // The report form is kept in the crf field and shown modelessly with Show, so the
                // fee form stays usable while the report is open.
                crf = new CrystalReportForm();
                string ReportPath;
                // The path is built from the report root, "Report" plus the result of
                // Common.getversion(), the language folder from the cache, and the file name.
                ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\FEE_DivisionWiseSummary.rpt";

                // ocrSel is passed as the record selection text. The other arguments are left
                // null, 0, false or empty.
                crf.GenerateRep(ReportPath, ocrSel, null, 0, null, null, null, false, false, "");
                crf.Show();
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so after a failure tempFeeSummary may hold only
                // part of the rows.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }
        #endregion

    }




}
