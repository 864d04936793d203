namespace VidyalayaWin.Forms
{
    /// <summary>
    /// Activity master (mstActivityType): the activity heads of the co-scholastic report card.
    /// Rows are typed in the grid and saved from the toolbar; a row whose Code is cleared is deleted.
    /// </summary>
    public class Activity : GridMasterForm
    {
        public Activity()
            : base("Activity", "Activity", "mnuicard_form_3",
                new GridMaster("mstActivityType", "id", "", "Code", new[] { "Code", "cDesc" }, new[] { "OrderIndex", "LngId", "AddUser", "AddDate", "boardid" }, "Code", "", "Activity Saved !!!"))
        {
        }
    }
}
