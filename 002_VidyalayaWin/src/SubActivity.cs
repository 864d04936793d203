namespace VidyalayaWin.Forms
{
    /// <summary>
    /// Sub-activity master (mstActivity): the activities under an activity head.
    /// Rows are typed in the grid and saved from the toolbar; a row whose Code is cleared is deleted.
    /// </summary>
    public class SubActivity : GridMasterForm
    {
        public SubActivity()
            : base("SubActivity", "Sub Activity", "mnuicard_form_4",
                new GridMaster("mstActivity", "Id", "ActivityTypeId", "Code", new[] { "Code", "cDesc" }, new[] { "OrderIndex", "LngId", "AddUser", "AddDate", "boardid" }, "Code", "Activity", "Sub Activity Saved !!!"),
                "ActivityType", "Activity Type", "select id, cDesc from mstActivityType where isnull(LngId, @p0) = @p0 order by OrderIndex")
        {
        }
    }
}
