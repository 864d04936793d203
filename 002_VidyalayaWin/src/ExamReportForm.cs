namespace VidyalayaWin
{
    /// <summary>
    /// CBSE exam report card (A3): the generated subject results of a standard (one division when chosen) for a result, printed.
    /// </summary>
    public class ExamReportForm : StandardResultReportBase
    {
        public ExamReportForm()
            : base("ExamReportForm", "CBSE Exam Report", "cBSEExamReportA3SizeToolStripMenuItem", "resultEntry", "EXAM_SCE_StudentwiseFinalResultInDetail_CBSE.rpt")
        {
        }
    }
}
