/*
 * Builds and shows a fee-collection report for a date range, optionally narrowed to one fee head
 * and one receipt book. Load fills the two lists and sets both dates to today. Print checks the
 * dates and turns them into numbers. It then builds a report record-selection formula that joins
 * each receipt through its lines, fee choices, settings and fees up to the head. That formula goes
 * to a new CrystalReportForm together with the title and the two date strings. The department and
 * language are read from AppGlobel.Cache, so they must be present before the form loads.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    /// <summary>
    /// Fee head reports (modal): the fees collected between two dates, each receipt line under its
    /// fee head, for one head and one receipt book or all; printed through CrystalReportForm.
    /// </summary>
    public partial class FeeHeadReport : Form
    {
        #region Defining

        DbConnect DbConnectObj = new DbConnect();
        Common CommonObj = new Common();
        AuditHelper AuditHelperObj = new AuditHelper();
        CrystalReportForm crf;

        #endregion

        public FeeHeadReport()
        {
            InitializeComponent();
        }

        private void FeeHeadReport_Load(object sender, EventArgs e)
        {
            try
            {
                CommonObj.ApplyColorScheme(this);
                // Heads are limited to the language id held in the cache and listed in their set
                // order.
                DbConnectObj.LoadDropDownListValuesWithQuery(cboFeeHead, "Select id, cDesc From mstFeeHead Where lngid = " + AppGlobel.Cache["LngId"].ToString() + " Order By ORDERINDEX", "id", "cDesc", "", 0, "", true);
                // Receipt books are those with at least one fee setting in the current department;
                // distinct removes the repeats the join gives when a book has many settings.
                DbConnectObj.LoadDropDownListValuesWithQuery(cboFeeSt, "select distinct stCode, FeeStructure.feeStructureId, orderIndex From FeeStructure, FeeSetting where FeeSetting.FeeStructureId = FeeStructure.feeStructureId and feeSetting.deptId = " + AppGlobel.Cache["DeptId"].ToString() + " ORDER BY feeStructure.ORDERINDEX", "feeStructureId", "stCode", "", 0, "", true);
                // Both dates start at today, so printing at once reports only today's receipts.
                txtFromDate.Text = txtToDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
            }
            catch (Exception ex)
            {
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        /// <summary>
        /// Checks the dates (both given, the first not after the second) and prints the lines.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or malformed date in either box stops the print, and focus goes to From
                // Date even when only To Date is wrong.
                if (!CommonObj.CheckRequiredDateFieldValidation(txtFromDate.Text) || !CommonObj.CheckRequiredDateFieldValidation(txtToDate.Text))
                {
                    MessageBox.Show("Enter Proper Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtFromDate.Focus();
                    return;
                }
                // These numbers are compared here and also written into the formula against
                // FeeReceipt.FeeReceiptDate, so they must use the same form as that column; both
                // ends of the range are inclusive.
                long FromDate = VbFunction.DateToNumber(txtFromDate.Text), ToDate = VbFunction.DateToNumber(txtToDate.Text);
                if (FromDate > ToDate)
                {
                    MessageBox.Show("From Date must not be after To Date !!!", "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtFromDate.Focus();
                    return;
                }
                // The joins chain each receipt line to its fee head; the department test keeps
                // other departments' receipts out even when no head or book is chosen.
                string STRFORMULA = "{FeeReceipt.FeeReceiptId} = {FeeReceiptDetail.FeeReceiptId} and {FeeReceiptDetail.FeeChoiceId} = {feeChoice.feeChoiceId}" +
                    " and {feeChoice.feeSettingId} = {FeeSetting.feeSettingId} and {FeeSetting.feeId} = {mstFee.Id} and {mstFee.feeHeadId} = {mstFeeHead.id}" +
                    " and {FeeReceipt.deptId} = " + CommonObj.checknullint(AppGlobel.Cache["DeptId"]) +
                    " and {FeeReceipt.FeeReceiptDate} >= " + FromDate + " and {FeeReceipt.FeeReceiptDate} <= " + ToDate;
                // Index 0 counts as no choice, so a head or book filter is added only for a real
                // selection; with neither, every head and book in the range is reported.
                if (cboFeeHead.SelectedIndex > 0)
                    STRFORMULA += " and {mstFeeHead.id} = " + CommonObj.checknullint(cboFeeHead.SelectedValue);
                if (cboFeeSt.SelectedIndex > 0)
                    STRFORMULA += " and {FeeReceipt.feeStructureId} = " + CommonObj.checknullint(cboFeeSt.SelectedValue);
                // The report file lies under the report path, in a folder named "Report" plus the
                // version text, then in the language folder named in the cache.
                string rptFile = ModMain.gStrReportPath + "Report" + Common.getversion() + "\\" + AppGlobel.Cache["Lng"] + "\\" + "Fee_HeadwiseCollection.rpt";
                // Each click makes a new report window held in crf; replacing the field does not
                // close a window opened earlier.
                crf = new CrystalReportForm();
                // The typed date text is passed for display, while the numeric dates only drive
                // the selection.
                crf.GenerateRep(rptFile, STRFORMULA, null, 0, null, new[] { "sReportTitle", "ReceiptDate1", "ReceiptDate2" },
                    new[] { "Fee Head Report", txtFromDate.Text, txtToDate.Text }, false, false, "");
                crf.Show();
            }
            catch (Exception ex)
            {
                // A failure while building or showing the report is logged under this form's name
                // and method.
                AuditHelperObj.ErrorLog(this.Name, MethodBase.GetCurrentMethod().ToString(), ex, false);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
