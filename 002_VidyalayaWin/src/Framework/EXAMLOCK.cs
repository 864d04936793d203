namespace VidyalayaWin
{
    /// <summary>
    /// ExamLock.Type: what a lock row locks (Exam_Result_Lock saves 2 for a result).
    /// </summary>
    public enum EXAMLOCK
    {
        GENERATERESULT = 2
    }
}
