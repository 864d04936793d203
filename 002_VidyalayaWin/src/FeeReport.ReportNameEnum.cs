/*
 * Declares, nested inside the partial FeeReport form, the numeric identifiers for the fee and
 * receipt reports that form works with. Outside code reaches the type as
 * FeeReport.enuFeeReportName, and the file holds nothing else.
 */
using System;

using System.Windows.Forms;
using Sapphire.Ohu.BaseFramework;
using Crystal = CrystalDecisions.CrystalReports.Engine;
using System.Data.OleDb;
using Brimeria.VidyalayaWinFramework;

namespace VidyalayaWin
{
    public partial class FeeReport : Form, EventAddNew, EventMng_AfterAddNew, EventMng_AfterEdit, EventMng_Validate, EventMng_Find, EventMng_AfterSave, EventMng_Save, EventMng_Edit, EventMng_GetAllMaxValue, EventMng_PrintReport, EventMng_ExitForm
    {
        #region Enum
        /// <summary>
        /// Every member has an explicit value, and the 48 members together cover 701 through 748
        /// with each number used once. Declaration order therefore has no effect on any value, and
        /// the next unused number is 749. No member equals 0, so default(enuFeeReportName) matches
        /// no named report.
        /// </summary>
        public enum enuFeeReportName
        {
            /// <summary>
            /// Members are not listed in numeric order: 723 comes before 703 here. Find a report by
            /// its value or name, not by its position in the list.
            /// </summary>
            enuFeeRegisterPending = 723,
            enuFeePendingHeadwise = 703,
            enuFeePaidHeadwise = 706,
            enuFeeTotalHeadwise = 707,
            enuFeeExemptionHeadwise = 705,
            enuFeeReceiptSummary = 708,
            enuFeeRegisterDetail = 722,
            enuFeeRegisterExemption = 724,
            enuCollectionSummaryByStandard = 720,
            enuCollectionSummaryByFee = 721,
            enuCollectionSummaryDatewise = 718,
            enuCollectionSummaryByDate = 719,
            enuReceiptSummaryOrganizationwise = 715,
            enuReceiptSummaryDetail = 709,
            enuReceiptSummaryDatewise = 710,
            enuReceiptSummaryCashCheque = 712,
            enuReceiptSummaryUserwise = 713,
            enuReceiptSummaryDetailDatewise = 711,
            enuReceiptSummaryHeadwise = 714,
            enuReceiptSummaryCancelled = 716,
            enuReceiptSummaryAdvance = 717,
            enuFeePendingDivisionwise = 701,
            enuFeeExemptionDivisionwise = 704,
            enuFeePendingDivisionwiseByDate = 702,
            enuStudentwisePendingSlip = 725,
            enuStudentwisePendingSlipInDetail = 726,
            enuDivisionwiseFeeRegisterDetail = 727,
            enuReceiptSummaryForAllDivision = 728,
            enuFeeRegisterTotal = 729,
            enuFeeRegisterBusRoutewise = 730,
            enuFeeCollectionMonthly = 731,
            enuDeleteFeeReceipt = 732,
            enuFeeColletion = 733,
            enuFeerefundList = 734,
            enuCollectionSummaryDatewiseWithRecNo = 735,
            enuFeeSummaryDivisionWise = 736,
            enuFeeReceiptSummaryGST = 737,
            enuFeeReceiptSummaryDailyCashCheque = 738,
            enuFeeReceiptSummaryDateWiseCashCheque = 739,
            enuFeePendingAsOnDate = 740,
            enuFeeReceiptSummaryDaily = 741,
            enuFeeSummaryAsOnDate =742,
            enuFeeLeniSummary = 743,
            enuReceiptSummaryCashChequeRefund=744,
            enuTotalPendingFeeReport=745,
            enuStudentwiseFeesKhatavani=746,
            enuFeesCollectionDeptDatewise=747,
            enuFeesStudentWiseFeesRecord=748,



        }
        #endregion
    }
}
