/*
 * Builds fee reports for this form: collection, exemption, pending and summary as on a date, and a
 * per-division summary. Each builder reads the filter controls and checks the selections it
 * requires. It then either adds conditions to a Crystal selection formula that starts as "1=1", or
 * clears and refills a temporary table with one INSERT ... SELECT, before opening a
 * language-specific .rpt file. The display helpers read shared form fields (ReportSelection,
 * WithDetail, ReportTitle, formula, formulavalue, crf), so a builder must set any field it relies
 * on before it calls a helper. Exceptions are passed to AuditHelperObj.ErrorLog and are not
 * rethrown.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Sapphire.Ohu.BaseFramework;  
using Sapphire.Ohu.BusinessEntity;
using System.Reflection;
using System.Globalization;
using Brimeria.VidyalayaWinFramework;


namespace VidyalayaWin
{
    public partial class FeeReport : Form , EventAddNew,EventMng_AfterAddNew,EventMng_AfterEdit,EventMng_Validate,EventMng_Find,EventMng_AfterSave,EventMng_Save,EventMng_Edit,EventMng_GetAllMaxValue,EventMng_PrintReport,EventMng_ExitForm
    {
        /// <summary>
        /// Parses user text as a decimal in the current culture, then writes it back in invariant
        /// form so the formula always gets a '.' decimal separator. For example, "1,234.50" under
        /// en-US becomes "1234.50". Text that is not numeric throws FormatException; the caller's
        /// catch logs it, and no report is opened.
        /// </summary>
        private static string FormulaNumber(string text)
        {
            return decimal.Parse(text.Trim(), NumberStyles.Number, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Builds the collection report entirely as a selection formula plus eight named formula
        /// values, and opens CrystalReportForm directly instead of going through a display helper.
        /// </summary>
        private void FeeCollectionReport()
        {
            try
            {
                string sFormula;
                string ReportPath = "";
                Int32 FrmDate=0;
                DataRowView dCurRow;
                // The report file path is the root path, then "Report" plus the version, then the
                // language folder from the cache, so each language has its own .rpt layout.
                ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\FEE_Collection.rpt";
                // "1=1" is an always-true seed, so every optional filter below can start with "
                // and " whether or not an earlier filter was added.
                sFormula = "1=1";
                // Index 0 of each combo is treated as "no filter"; only a later selection adds a
                // condition, using the combo's SelectedValue as a number.
                if (cmbdept.SelectedIndex > 0)
                {
                    sFormula = sFormula + " and {FeeReceipt.DEPTID} = " + cmbdept.SelectedValue;
                }
                if (cmbstdgrp.SelectedIndex > 0)
                {
                    sFormula = sFormula + " and {standard.stdGrpNo} = " + cmbstdgrp.SelectedValue;
                }
                if (cmbstandard.SelectedIndex > 0)
                {
                    sFormula = sFormula + " and {student.stdId} = " + cmbstandard.SelectedValue;
                }
                if (cmbdivision.SelectedIndex > 0)
                {
                    sFormula = sFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                }
                if (cmbstudentname.SelectedIndex > 0)
                {
                    sFormula = sFormula + " and {student.sId} = " + cmbstudentname.SelectedValue;
                }
                // Checked fees become an OR group. Each id is followed by " or ", and the closing
                // "{mstFee.iD} = -1" completes the last OR. For ids 3 and 7 this gives " and (
                // {mstFee.ID} = 3 or {mstFee.ID} = 7 or {mstFee.iD} = -1 ) ".
                if (lstFee.CheckedItems.Count > 0)
                {
                    sFormula = sFormula + " and ( ";
                    foreach (object item in lstFee.CheckedItems)
                    {
                        // Checked items are read as DataRowView rows with an "id" column, which is
                        // the data-bound list's row type.
                        dCurRow = item as DataRowView;
                        sFormula = sFormula  + " {mstFee.ID} = " + dCurRow["id"].ToString() + " or ";                        
                    }
                    sFormula = sFormula + " {mstFee.iD} =  -1 ) ";
                }
                if (txtReceipt1.Text.Trim () != "")
                {
                    // The two receipt-number boxes give inclusive bounds (>= and <=); either can
                    // be used without the other.
                    sFormula = sFormula + " and {FeeReceipt.FeeReceiptNo} >= " + FormulaNumber(txtReceipt1.Text) ;
                }
                if (txtReceipt2.Text.Trim () != "")
                {
                    sFormula = sFormula + " and {FeeReceipt.FeeReceiptNo} <= " + FormulaNumber(txtReceipt2.Text) ;
                }
                // A date bound is added only when the masked text parses as a date. It is compared
                // as the number returned by DateToNumber, because the formula compares
                // FeeReceiptDate numerically.
                if (txtReceiptDate1.Text.Trim () != "  /  /" && VbFunction.IsDate(txtReceiptDate1.Text))
                {
                    // FrmDate becomes 1 when either date bound is applied, and it reaches the
                    // report as the "FrmDate" formula value.
                    FrmDate = 1;                          
                    sFormula = sFormula + " and {FeeReceipt.FeeReceiptDate} >= " + VbFunction.DateToNumber(txtReceiptDate1.Text);
                }
                if (txtReceiptDate2.Text.Trim () != "  /  /" && VbFunction.IsDate(txtReceiptDate2.Text))
                {
                    FrmDate = 1;                         
                    sFormula = sFormula + " and {FeeReceipt.FeeReceiptDate} <= " + VbFunction.DateToNumber(txtReceiptDate2.Text);
                }
                if (cmbpaytype.SelectedIndex > 0)
                {
                    // Pay type is compared as quoted text, with single quotes doubled so a quote
                    // in the combo text stays inside the literal.
                    sFormula =sFormula + " and {feeReceipt.payType} = '"+ (cmbpaytype.Text.Replace("'", "''") )+"'";
                }
                // Active status index 1 selects active students, index 2 selects inactive students
                // who have not left, and index 3 selects students who left. Index 0 adds nothing.
                if (cmbactivestatus.SelectedIndex == 1)
                {
                    sFormula = sFormula + " and {STUDENT.ACTIVE} = 1 ";
                }
                else if (cmbactivestatus.SelectedIndex == 2)
                {
                    sFormula = sFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                }
                else if (cmbactivestatus.SelectedIndex == 3)
                {
                    sFormula = sFormula + " and {STUDENT.bLeft} = 1  ";
                }
                // The grouping checkboxes are stored as 1/0 in form fields and passed to the
                // report as strings through formulavalue.
                if (chkGroupByStandard.Checked)
                {
                    GroupByStandard = 1;
                }else {
                    GroupByStandard = 0; 
                } 
                if (chkGroupByDivision.Checked)
                {
                    GroupByDivision = 1;
                }else {
                    GroupByDivision = 0; 
                }                
                if (ChkGroupByFeeName.Checked)
                {
                    GroupByFeeName = 1;
                }else{
                    GroupByFeeName = 0; 
                }
                if (chkDepartmentGroup.Checked)
                {
                    GroupByDeptName = 1;
                }
                else
                {
                    GroupByDeptName = 0;
                }

                crf = new CrystalReportForm() ;
                // formula and formulavalue are parallel arrays, matched by position. Adding or
                // reordering a name without doing the same to its value sends values to the wrong
                // report formula.
                formula = new string[]{"ByStd","ByDiv","ByFee","FrmDate","ReceiptDate1","ReceiptDate2","ByOrg","ByDept"};
                // The receipt dates are passed as raw text, unlike the numeric form used in the
                // selection formula. OrgId comes from the application cache.
                formulavalue = new string[]{GroupByStandard.ToString () ,GroupByDivision.ToString () ,GroupByFeeName.ToString () ,FrmDate.ToString () ,txtReceiptDate1.Text ,txtReceiptDate2.Text ,AppGlobel.Cache["OrgId"].ToString(),GroupByDeptName.ToString()};
                crf.GenerateRep(ReportPath, sFormula, null, 0, null, formula, formulavalue, false, false, "");
                crf.Show();

            }
            catch (System.Exception exc)
            {
                // Any exception here, including a bad receipt-number parse, is logged with the
                // form and method name, and the report window is not shown.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), exc, false);
            }

        }
        /// <summary>
        /// Builds the exemption report on the Fee_PendingFee layout. Department is required; the
        /// other filters are optional. The formula is limited to fee choices with an exemption in
        /// that department, and display goes through CrshowreportRegister.
        /// </summary>
        private void FeeRegisterExemption()
        {
           try
           {
                String sFormula = "";         
                string ReportPath = "";
                string sTitle ="";


                sFormula = "1 = 1";

                // Department is required because it is always added to the formula below; without
                // it the method warns, focuses the combo and returns.
                if (cmbdept.SelectedIndex <= 0 )
                {
                    MessageBox.Show("Please Select Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbdept.Focus();
                    return;
                }
                if (cmbreceiptbook .SelectedIndex > 0 )
                {
                    sFormula = sFormula + " AND {Feesetting.FeeStructureId} = " + cmbreceiptbook.SelectedValue; 
                }
                // ReportSelection and WithDetail are form fields, not locals. CrshowreportRegister
                // reads them in its non-date branch, so they must be set before that call.
                ReportSelection = 3;
                WithDetail = 0;
                if (CHKWITHDETAIL.Checked )
                {
                    WithDetail = 1;
                }            
                if (cmbactivestatus.SelectedIndex == 1)
                {
                    sFormula = sFormula + " and {STUDENT.ACTIVE} = 1 ";
                }
                else if (cmbactivestatus.SelectedIndex == 2)
                {
                    sFormula = sFormula + " and {STUDENT.ACTIVE} = 0 and {STUDENT.bLeft} = 0  ";
                }
                else if (cmbactivestatus.SelectedIndex == 3)
                {
                    sFormula = sFormula + " and {STUDENT.bLeft} = 1  ";
                }
                if (cmbstdgrp.SelectedIndex > 0)
                {
                    sFormula = sFormula + " and {standard.stdGrpNo} = " + cmbstdgrp.SelectedValue;
                }
                if (cmbstandard.SelectedIndex > 0)
                {
                    sFormula = sFormula + " and {student.stdId} = " + cmbstandard.SelectedValue;
                    sTitle = sTitle + "For Std = " + cmbstandard.Text ;                   
                }
                if (cmbdivision.SelectedIndex > 0)
                {
                    sFormula = sFormula + " and {student.divId} = " + cmbdivision.SelectedValue;
                    sTitle = sTitle + "  Div = " + cmbdivision.Text ;                   
                }
                if (cmbstudentname.SelectedIndex > 0)
                {
                    sFormula = sFormula + " and {student.sId} = " + cmbstudentname.SelectedValue;
                    sTitle = sTitle + "  Student = " + cmbstudentname.Text ;                    
                }           

                DataRowView dCurRow;
              if (lstFee.CheckedItems.Count > 0)
              {
                    sFormula = sFormula + " and ( ";
                    foreach (object item in lstFee.CheckedItems)
                    {
                        dCurRow = item as DataRowView;
                        sFormula = sFormula + " {mstFee.ID} = " + dCurRow["id"].ToString() + " or ";

                    }
                    sFormula = sFormula + " {mstFee.iD} =  -1 ) ";
              }
               // The pending-amount box filters on the report's own formula field {@Pending
               // Amount} with a strict greater-than. The text goes through FormulaNumber, so the
               // decimal separator is normalised.
               if ( txtPendingAmount.Text.Trim () !="" )
               {
                   sFormula = sFormula + " and {@Pending Amount}  > " + FormulaNumber(txtPendingAmount.Text);                   
               }                  
            
                  // Only fee choices with a positive exemption are kept, which turns the
                  // pending-fee layout into an exemption list.
                  sFormula = sFormula + " and {FeeChoice.Exemption}  > 0 ";
                sFormula = sFormula + " and {FeeChoice.deptId} = " + cmbdept.SelectedValue;
                // A language id of "2" in the cache selects the non-English title; any other id
                // uses the English title.
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    ReportTitle = "Îä ÑâÎä ÓäÍâëÃô";
                }
                else
                {
                    ReportTitle = "Fee Exemption Report";
                }

                ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\Fee_PendingFee.rpt";
                CrshowreportRegister(ReportPath ,sFormula  );
           }
           catch (System.Exception exc)
           {
               AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), exc, false);
           }
        
        }
        /// <summary>
        /// Computes, in SQL, each active student's pending amount per opted fee as of the To date.
        /// It stores the rows with a positive balance in tempfeeChoiceDetail, then shows a report
        /// with formula "1=1", because all filtering has already happened in the INSERT.
        /// </summary>
        private void FeePendingAsOnDate()
        {
           try
           {
                String sFormula = "";
                DataSet ds = new DataSet();
                DataSet dsSetting = new DataSet();
              
                string ReportPath = "";
                
               // Department, receipt book and a valid To date are all required, since each one is
               // placed directly into the SQL below.
               if (cmbdept.SelectedIndex  <= 0 )
               {
                   MessageBox.Show("Please Select Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                   cmbdept.Focus();
                   return;
               }
                if (cmbreceiptbook.SelectedIndex  <= 0 )
                {
                    MessageBox.Show("Please Select Receipt Book !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbreceiptbook.Focus();
                    return;
                }
                if (txtReceiptDate2.Text.Trim () == "  /  /" || VbFunction.IsDate(txtReceiptDate2.Text)==false )
                {
                    MessageBox.Show("Please Enter To Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtReceiptDate2.Focus();
                    return;
                }
                sFormula = "1=1";

                // The temp table is emptied first so rows from an earlier run (of this report or
                // FeeSummaryAsOnDate) are not mixed into this one.
                DbConnectObj.GetDataSet("Delete From tempfeeChoiceDetail"); 

                  // Pending is Amount minus Exemption minus the sum of receipt-detail amounts for
                  // the same student and fee choice dated on or before the To date, with ISNULL
                  // making no receipts count as 0. For example, 5000 - 500 - 3000 = 1500 is kept,
                  // while receipts of 4500 give 0 and the row is dropped by "> 0".
                  SSQL = "select FC.sId,FC.feeSettingId,Choice,FC.Amount,FC.Exemption,Paid,FC.deptid, FC.Amount - FC.Exemption - Isnull((" +
                        "SELECT SUM(FD.FeeAmount) From FeeReceipt FR inner join FeeReceiptDetail FD on FR.FeeReceiptId = FD.FeeReceiptId " +
                        "AND FR.Sid = FC.sId AND FC.feeChoiceId = FD.FeeChoiceId And FR.FeeReceiptDate <= " + VbFunction.DateToNumber(txtReceiptDate2.Text) + " ),0) AS Pending " +
                        "From Feechoice FC inner join FeeSetting FS ON FS.Feesettingid = FC.Feesettingid Inner join Student Student on student.sId = FC.sId AND Student.Active= 1 " +
                        " Where FC.Deptid = " + cmbdept.SelectedValue + " and FC.Choice =1 and FC.Amount  - FC.exemption - Isnull((SELECT SUM(FD.FeeAmount) From FeeReceipt FR inner join FeeReceiptDetail FD " +
                        "on FR.FeeReceiptId = FD.FeeReceiptId AND FR.Sid = FC.sId AND FC.feeChoiceId = FD.FeeChoiceId And FR.FeeReceiptDate <= " + VbFunction.DateToNumber(txtReceiptDate2.Text) + " ),0)  > 0 And FS.feeStructureId = " + cmbreceiptbook.SelectedValue;

                // The standard filter is added to the SQL WHERE clause, not to a Crystal formula,
                // because the report reads only the temp table.
                if(cmbstandard.SelectedIndex > 0)
                    {
                        SSQL = SSQL + " AND Student.stdId=" + cmbstandard.SelectedValue;
                    }
                            
                DataRowView dCurRow;
                    // Same OR-group pattern as the formula filters, closed by "FS.FeeId = -1", but
                    // written in SQL against FeeSetting.FeeId.
                    if( lstFee.CheckedItems.Count>0)
                    {
                        SSQL = SSQL + " and ( ";
                        foreach (object item in lstFee.CheckedItems)
                        {
                            dCurRow = item as DataRowView;
                            SSQL = SSQL + " FS.FeeId = " + dCurRow["id"].ToString() + " or ";

                        }
                        SSQL = SSQL + " FS.FeeId =  -1 ) ";
                    }
                        // Prefixing the SELECT turns it into INSERT ... SELECT. The selected
                        // column order must therefore match the column order of
                        // tempfeeChoiceDetail.
                        SSQL = "Insert into tempfeeChoiceDetail " + SSQL ;
                // GetDataSet is used here only to run the insert; its result is not read.
                DbConnectObj.GetDataSet(SSQL);

                sFormula = "1=1";
                crf = new CrystalReportForm();
                ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\Fee_PendingFee_AsOnDate.rpt";
                CrshowreportRegister(ReportPath, sFormula);
           }
           catch (System.Exception exc)
           {
               AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), exc, false);
           }
        
        }
        /// <summary>
        /// Shows a report, choosing the named formula values from the selected report in
        /// cmbselectreport. Selected values 740, 742 and 743 get only a date-range title; every
        /// other value gets ReportSelection, WithDetail and ReportTitle from the shared fields.
        /// </summary>
        private void CrshowreportRegister(string rptFile, string sFormula )
        {
            try
            {
                string DateInHeader;

                // The selected value is converted with checknullint before the comparison, so a
                // numeric string such as "742" matches the integer 742.
                if (CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 740 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 742 || CommonObj.checknullint(cmbselectreport.SelectedValue.ToString()) == 743)
                {
                    // The two receipt-date texts are joined with a language-dependent separator
                    // word to form the header text.
                    if (AppGlobel.Cache["LngId"].ToString() == "2")
                    {
                        DateInHeader = txtReceiptDate1.Text + "  Éä  " + txtReceiptDate2.Text;
                    }
                    else
                    {
                        DateInHeader = txtReceiptDate1.Text + "  To  " + txtReceiptDate2.Text;
                    }


                    // These writes replace the shared formula/formulavalue fields, so values left
                    // there by an earlier report are overwritten on every call.
                    formula = new string[] { "DateInTitle" };
                    formulavalue = new string[] { DateInHeader };
                }
                else
                {
                    // In this branch the three values come from the form fields as the caller last
                    // set them.
                    formula = new string[] { "ReportSelection", "WithDetail" , "ReportTitle" };
                    formulavalue = new string[] { ReportSelection .ToString (), WithDetail .ToString (),ReportTitle  };
                }
                crf = new CrystalReportForm();
                crf.GenerateRep(rptFile, sFormula, null, 0, null, formula, formulavalue, false, false, "");
                crf.Show();
            }
            catch (System.Exception exc)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), exc, false);
            }
        }
        /// <summary>
        /// Passes all four named values together, the date-range title plus the three shared
        /// fields, using local arrays so the shared formula fields stay unchanged.
        /// </summary>
        private void Crshowreport(string rptFile, string sFormula)
        {
            try
            {
                string DateInHeader;
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DateInHeader = txtReceiptDate1.Text + "  Éä  " + txtReceiptDate2.Text;
                }
                else
                {
                    DateInHeader = txtReceiptDate1.Text + "  To  " + txtReceiptDate2.Text;
                }


                crf = new CrystalReportForm();
                string[] formula = new string[] { "DateInTitle", "ReportSelection", "WithDetail" ,"ReportTitle"};
                string[] formulavalue = new string[] { DateInHeader, ReportSelection.ToString(), WithDetail.ToString(),ReportTitle };
                crf.GenerateRep(rptFile, sFormula, null, 0, null, formula, formulavalue, false, false, "");
                crf.Show();
            }
            catch (System.Exception exc)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), exc, false);
            }
        }
        /// <summary>
        /// Takes ReportSelection, WithDetail and ReportTitle as parameters, which hide the form
        /// fields of the same names, so the caller's strings are passed instead of the stored
        /// values.
        /// </summary>
        private void CrshowreportWithFormula(string rptFile, string sFormula ,string ReportSelection ,string WithDetail,string ReportTitle)
        {
            try
            {
                string DateInHeader;
                if (AppGlobel.Cache["LngId"].ToString() == "2")
                {
                    DateInHeader = txtReceiptDate1.Text + "  Éä  " + txtReceiptDate2.Text;
                }
                else
                {
                    DateInHeader = txtReceiptDate1.Text + "  To  " + txtReceiptDate2.Text;
                }
                
                crf = new CrystalReportForm();
                string[] formula = new string[] {  "ReportSelection", "WithDetail", "ReportTitle" };
                string[] formulavalue = new string[] {  ReportSelection, WithDetail, ReportTitle };
                crf.GenerateRep(rptFile, sFormula, null, 0, null, formula, formulavalue, false, false, "");
                crf.Show();
            }
            catch (System.Exception exc)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), exc, false);
            }
        }
        /// <summary>
        /// Fills tempfeeChoiceDetail like FeePendingAsOnDate, but also computes Paid as of the To
        /// date and keeps rows whose pending is zero. The summary therefore covers fully paid fees
        /// as well as outstanding ones.
        /// </summary>
        private void FeeSummaryAsOnDate()
        {
           try
           {
                String sFormula = "";
                DataSet ds = new DataSet();
                DataSet dsSetting = new DataSet();

                string ReportPath = "";

               if (cmbdept.SelectedIndex <= 0)
               {
                   MessageBox.Show("Please Select Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                   cmbdept.Focus();
                   return;
               }
                 // Receipt book and a valid To date are required, since both go straight into the
                 // SQL.
                 if (cmbreceiptbook.SelectedIndex  <= 0 )
                {
                    MessageBox.Show("Please Select Receipt Book !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    cmbreceiptbook.Focus();
                    return;
                }
                if (txtReceiptDate2.Text.Trim() == "  /  /" || VbFunction.IsDate(txtReceiptDate2.Text) == false)
                {
                    MessageBox.Show("Please Enter To Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtReceiptDate2.Focus();
                    return;
                }
                sFormula = "1=1";
                DbConnectObj.GetDataSet("Delete From tempfeeChoiceDetail");
                ds = DbConnectObj.GetDataSet(@"select * from tempfeeChoiceDetail");

                  // Paid and Pending use the same receipt subquery, so Amount - Exemption - Paid =
                  // Pending for each row. With Amount 5000, Exemption 500 and receipts 4500, Paid
                  // is 4500 and Pending is 0, and the row is still kept by ">= 0".
                  string SSQL = "select FC.sId,FC.feeSettingId,Choice,FC.Amount,FC.Exemption, Isnull((" +
                        "SELECT SUM(FD.FeeAmount) From FeeReceipt FR inner join FeeReceiptDetail FD  " +
                        " on FR.FeeReceiptId = FD.FeeReceiptId AND FR.Sid = FC.sId AND FC.feeChoiceId = FD.FeeChoiceId  " +
                        "And FR.FeeReceiptDate <=  " + VbFunction.DateToNumber(txtReceiptDate2.Text) + " AND FC.choice = 1   ),0) AS Paid,  " +
                        "FC.deptid, FC.Amount - FC.Exemption - Isnull(" +
                        "(SELECT SUM(FD.FeeAmount) From FeeReceipt FR inner join FeeReceiptDetail FD on FR.FeeReceiptId = FD.FeeReceiptId AND FR.Sid = FC.sId AND  " +
                        "FC.feeChoiceId = FD.FeeChoiceId AND FC.choice = 1  And FR.FeeReceiptDate <= " +VbFunction.DateToNumber(txtReceiptDate2.Text)+ " ),0) AS Pending " +
                        "From Feechoice FC inner join FeeSetting FS ON FS.Feesettingid = FC.Feesettingid Inner join Student Student  " +
                        "on student.sId = FC.sId Where FC.Deptid = " + cmbdept.SelectedValue + " " +
                        "and FC.Choice =1 and FC.Amount  - FC.exemption - Isnull((SELECT SUM(FD.FeeAmount) From FeeReceipt FR inner join FeeReceiptDetail FD on FR.FeeReceiptId = FD.FeeReceiptId " +
                        " AND FR.Sid = FC.sId AND FC.feeChoiceId = FD.FeeChoiceId And FR.FeeReceiptDate <= " + VbFunction.DateToNumber(txtReceiptDate2.Text) + " ),0)  >= 0 " +
                        " And FS.feeStructureId = " + cmbreceiptbook.SelectedValue;

                  // Only active-status index 1 narrows this query to active students; every other
                  // choice leaves all students in, including those who left.
                  if (cmbactivestatus.SelectedIndex == 1)
                  {
                      SSQL = SSQL + " AND Student.Active= 1 " ;
                  }

                  if (cmbstandard.SelectedIndex > 0)
                  {
                      SSQL = SSQL + " AND Student.stdId=" + cmbstandard.SelectedValue;
                  }

                  DataRowView dCurRow;
                  if (lstFee.CheckedItems.Count > 0)
                  {
                      SSQL = SSQL + " and ( ";
                      foreach (object item in lstFee.CheckedItems)
                      {
                          dCurRow = item as DataRowView;
                          SSQL = SSQL + " FS.FeeId = " + dCurRow["id"].ToString() + " or ";

                      }
                      SSQL = SSQL + " FS.FeeId =  -1 ) ";
                  }
                                         
                       // The INSERT prefix has the same column-order requirement as in
                       // FeePendingAsOnDate, because both fill the same temp table.
                       SSQL = "Insert into tempfeeChoiceDetail " + SSQL;
                DbConnectObj.GetDataSet(SSQL);

                sFormula = "1=1";

                ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\Fee_Summary_AsOnDate.rpt";
                CrshowreportRegister(ReportPath, sFormula);
           }
           catch (System.Exception exc)
           {
               AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), exc, false);
           }
        }        
        /// <summary>
        /// Builds one summary row per division of the selected department in TmpLeniFeeSummary.
        /// Students are split into old and new using the department's earliest admission date, and
        /// left students, exemptions, collections and fee totals are counted up to the To date.
        /// </summary>
        private void FeeLeniSummary()
        {
           try
           {
                String sFormula = "";
                DataSet ds = new DataSet();
                DataSet dsSetting = new DataSet();

                string ReportPath = "";

               if (cmbdept.SelectedIndex <= 0)
               {
                   MessageBox.Show("Please Select Department !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                   cmbdept.Focus();
                   return;
               }
               if (txtReceiptDate2.Text.Trim() == "  /  /" || VbFunction.IsDate(txtReceiptDate2.Text) == false)
               {
                   MessageBox.Show("Please Enter To Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                   txtReceiptDate2.Focus();
                   return;
               }
                // Reads the earliest CurrentStandardAdmissionDate in the department. The
                // per-division counts below compare AdmissionDate against it.
                string SSQL = "Select Min(CurrentStandardAdmissionDate) AS AdmissionDate From Student Where deptID=" + cmbdept.SelectedValue;
                ds = DbConnectObj.GetDataSet(SSQL );
                int AdmissionDate ;
                // When Checknullds returns false, the cut-off falls back to 0.
                if (CommonObj.Checknullds(ds))
                {
                    AdmissionDate = CommonObj.checknullint(VbFunction.CheckNull(ds.Tables[0].Rows[0]["AdmissionDate"], true, "").ToString());
                }
                else
                {
                    AdmissionDate =0 ;
                }

                sFormula = "1=1";

                // The summary table is cleared before the insert so each run holds only the
                // current department's divisions.
                DbConnectObj.GetDataSet("Delete From TmpLeniFeeSummary");
                // Each column is a correlated subquery on D.DivId, with ISNULL turning empty
                // results into 0. Students with AdmissionDate at or before the cut-off count as
                // old, and later ones as new. Fee head codeNo 1002 is left out of PendingFee and
                // FeeAmount and counted alone as Stationary. FeeAmount sums the compulsory
                // settings for the division's standard.
                SSQL = "Insert Into TmpLeniFeeSummary " +
                        "select D.DivId, isnull((select count(*) from Student Where Active = 1 and AdmissionDate <="+ AdmissionDate  +" and divid = D.DivId),0) AS OldStud,  " +
                        "isnull((select count(*) from Student Where Active = 1 and AdmissionDate > "+ AdmissionDate +" and divid = D.DivId),0) As NewStud,  " +
                        "isnull((select count(*) from Student Where ((Active = 0 and bLeft = 1) OR DateOfLeaving >="+ VbFunction .DateToNumber (txtReceiptDate2.Text)  +" )   and  divid = D.DivId),0) As LeftStud,  " +
                        "isnull((select Sum(Exemption) from Feechoice where sId in (Select Sid from Student Where Divid=D.DivId)),0) AS Exemption,  " +
                        "isnull((select Sum(paid) from Feechoice where sId in (Select Sid from Student Where Divid=D.DivId And Active = 0 and Bleft = 1)),0) As eftStudPaid,  " +
                        "isnull((Select Sum(ReceiptAmount) FRom FeeREceipt Where Sid in (Select Sid from Student Where divId = D.DivId) And FeeReceiptDate <= " + VbFunction.DateToNumber(txtReceiptDate2.Text) + "),0) As TotalCollection,  " +
                        "isnull((select Sum(Amount-Exemption-Paid) " +
                        "FRom FeeChoice Where Sid in (SElect Sid from Student Where DivId = D.DivId) " +
                        "And FeeSettingid in (Select FeeSettingId from FeeSetting FS Inner join MstFee MF ON MF.ID=FS.FeeID INNER JOIN MSTFeeHEad MH ON MH.Id = MF.feeHeadId And MH.codeNo <>1002)),0) as PendingFee,  " +
                        "isnull((select Sum(amount) from FeeSetting Where stdid = D.StdId And Compulsory = 1 And FeeId in (Select FeeId from MstFee MF inner join MstFeeHEad MH ON MH.Id=MF.FeeHeadID And MH.Codeno<>1002)),0) as FeeAmount,  " +
                        "isnull((select Sum(Paid) From FeeChoice FC Inner join FeeSEtting FS ON FS.FeeSettingID = FC.feeSettingId INNER JOIN Student S on S.Sid = FC.Sid AND S.DivId = D.divId Inner join MstFee MF ON Mf.Id=FS.FeeId Inner join MstFeeHEad FH ON FH.Id=MF.feeHeadId And FH.Codeno=1002),0) AS Stationary  " +
                        "From Division D Where deptId = " + cmbdept.SelectedValue;
                DbConnectObj.GetDataSet(SSQL);

                sFormula = "1=1";

                ReportPath = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"].ToString() + "\\Fee_Leni_Summary.rpt";
                // The report reads the prepared table, so the selection formula is just "1=1".
                CrshowreportRegister(ReportPath, sFormula);
           }
           catch (System.Exception exc)
           {
               AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), exc, false);
           }        
        }
    }
}
