namespace VidyalayaWin
{
    /// <summary>
    /// Primary exam Anusuchi B: the evaluation written for each student of a division for a result
    /// (ExamPrimaryAnusuchiB rows), saved from the toolbar and printed.
    /// </summary>
    public class AnusuchiB : AnusuchiBase
    {
        public AnusuchiB()
            : base("B", "MnuExam_AnusuchiB", "ExamPrimaryAnusuchiB")
        {
        }
    }
}
