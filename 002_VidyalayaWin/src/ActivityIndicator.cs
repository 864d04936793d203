namespace VidyalayaWin.Forms
{
    /// <summary>
    /// Activity indicator master (mstIndicator): the indicators of an activity and the grade each stands for.
    /// Rows are typed in the grid and saved from the toolbar; a row whose Indicator is cleared is deleted.
    /// </summary>
    public class ActivityIndicator : GridMasterForm
    {
        public ActivityIndicator()
            : base("ActivityIndicator", "Activity Indicator", "mnuicard_form_5",
                new GridMaster("mstIndicator", "Id", "ActivityId", "cDesc", new[] { "cDesc", "Grade" }, new[] { "OrderIndex", "LngId", "AddUser", "AddDate", "boardid" }, "Indicator", "Activity", "Activity Indicator Saved !!!"),
                "Activity", "Activity", "select Id, cDesc from mstActivity where isnull(LngId, @p0) = @p0 order by OrderIndex")
        {
        }
    }
}
