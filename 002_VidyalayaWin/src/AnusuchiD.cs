namespace VidyalayaWin
{
    /// <summary>
    /// Primary exam Anusuchi D: the evaluation written for each student of a division for a result
    /// (ExamPrimaryAnusuchiC rows), saved from the toolbar and printed.
    /// </summary>
    public class AnusuchiD : AnusuchiBase
    {
        public AnusuchiD()
            : base("D", "mnuExam_AnusuchiD", "ExamPrimaryAnusuchiC")
        {
        }
    }
}
