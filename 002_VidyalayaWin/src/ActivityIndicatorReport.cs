namespace VidyalayaWin
{
    /// <summary>
    /// Activity indicator report: the activity indicators and term grades generated for the students of a standard (one division when chosen) for a result, printed.
    /// </summary>
    public class ActivityIndicatorReport : StandardResultReportBase
    {
        public ActivityIndicatorReport()
            : base("ActivityIndicatorReport", "Activity Indicator Report", "cBSEExamReportToolStripMenuItem", "ResultIndicator", "EXAM_ActivitywiseTermIndicator.rpt")
        {
        }
    }
}
