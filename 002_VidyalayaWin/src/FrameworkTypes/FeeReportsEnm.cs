/*
 * Names the fee reports by their ReportNo and the active-status combo positions. Casting a stored
 * number to one of these enums gives the matching member. The explicit values must stay equal to
 * the ReportMaster numbers and the combo order. Renaming a member is harmless, but renumbering one
 * changes which row or item it stands for.
 */
namespace VidyalayaWin
{
    #region Fee reports
    /// <summary>
    /// The fee reports of FeeReport, by their ReportNo in ReportMaster (reportGroup 701). The
    /// numbers are the ones FeeReport's report-selection handler enables its filters for;
    /// ReportMaster's default selection for the group is 701, 711 and 727.
    /// </summary>
    public enum FeeReportsEnm
    {
        /// <summary>
        /// Values run without gaps from 701 to 748, one per member (48 reports). Casting a ReportNo
        /// outside that range still compiles but names no member.
        /// </summary>
        StudentWisePendingFeeRegisterPublic = 701,
        StudentwiseDateRangPendingFeeRegister = 702,
        StudentWisePendingFeeRegisterPaid = 703,
        PendingFeeReport = 704,
        Exemption = 705,
        CalculateFee = 706,
        ReceiptSummaryDatewiseCashCheque = 707,
        ReceiptSummary = 708,
        ReceiptSummaryRefund = 709,
        ReceiptSummaryGST = 710,
        ReceiptSummaryCancellation = 711,
        ReceiptSummaryDaily = 712,
        ReceiptSummaryUserwise = 713,
        DepartmentwiseFeeSummary = 714,
        FeeSummaryWithCancelationSummary = 715,
        DateandDeptwiseFeeSummary = 716,
        /// <summary>
        /// 716 and 717 have near-identical names but are separate reports. Changing either number
        /// makes it match a different ReportMaster row.
        /// </summary>
        DateandDepartmentwiseFeeSummary = 717,
        DatewiseHeadwiseCollection = 718,
        DeptwiseFeeCollection = 719,
        DateWiseFeeCollection = 720,
        ConsolidatedFeeDateWise = 721,
        FeeRegisterReport = 722,
        PaidFeeReport = 723,
        PendingFeeCollUptoDate = 724,
        StudentwisePendingSlipReport = 725,
        StudentwisePendingSlipReportDetail = 726,
        DivisionwiseFeeRegisterDetail = 727,
        FeeSummaryWithCanceSummaryAllDivision = 728,
        ExemptionCollUptoDate = 729,
        RegisterReportWithStop = 730,
        DeletedReceiptSummary = 731,
        PaidFeeCollUptoDate = 732,
        FeeCollectionReport = 733,
        FormatSDT = 734,
        ReceiptSummaryDailyCashCheque = 735,
        FeeSummaryDivisionWise = 736,
        ReceiptSummaryHeadwise = 737,
        DatewiseDeptwiseCashCheque = 738,
        DatewiseHeadwiseCollectionWithRecNo = 739,
        FeePendingAsOnDate = 740,
        FeeSummaryWithCancelationSummaryAllDepartments = 741,
        FeeSummaryAsOnDate = 742,
        FeeLedgerSummary = 743,
        DateWiseFeeRegister = 744,
        TotalPendingFeeReport = 745,
        Khatavani = 746,
        HeaderwiseOperationalReport = 747,
        SummaryYearWise = 748
    }
    #endregion

    #region Student activity status
    /// <summary>
    /// Positions in the report screens' active-status combo: 0 is the empty item.
    /// </summary>
    public enum StudentActivityStatus
    {
        /// <summary>
        /// Numbering starts at 1, so the combo's empty item at index 0 maps to no member:
        /// (StudentActivityStatus)0 is an unnamed value, not Active.
        /// </summary>
        Active = 1,
        InActive = 2,
        TC = 3
    }
    #endregion
}
