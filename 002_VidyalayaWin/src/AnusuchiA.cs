namespace VidyalayaWin
{
    /// <summary>
    /// Primary exam Anusuchi A: the evaluation written for each student of a division for a result
    /// (ExamPrimaryAnusuchiA rows), saved from the toolbar and printed.
    /// </summary>
    public class AnusuchiA : AnusuchiBase
    {
        public AnusuchiA()
            : base("A", "MnuExam_AnusuchiA", "ExamPrimaryAnusuchiA")
        {
        }
    }
}
