namespace VidyalayaWin
{
    /// <summary>
    /// Subject indicator master (mstSubjectIndicator): the indicators scholastic evaluation gives per subject.
    /// Rows are typed in the grid and saved from the toolbar; a row whose Indicator is cleared is deleted.
    /// </summary>
    public class SubjectIndicator : GridMasterForm
    {
        public SubjectIndicator()
            : base("SubjectIndicator", "Subject Indicator", "mnuExam_SubjectIndicatorMaster",
                new GridMaster("mstSubjectIndicator", "ID", "SubjectId", "cDesc", new[] { "cDesc" }, new[] { "LngId" }, "Indicator", "Subject", "Subject Indicator Saved !!!"),
                "Subject", "Subject", "select Id, cDesc from mstSubject where LngId = @p0 order by ORDERINDEX")
        {
        }
    }
}
