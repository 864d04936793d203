namespace VidyalayaWin.Forms
{
    /// <summary>
    /// Grade set master (mstGradeCode): the grade codes that evaluations may be given in, with their meaning.
    /// Rows are typed in the grid and saved from the toolbar; a row whose Grade is cleared is deleted.
    /// </summary>
    public class GradeSet : GridMasterForm
    {
        public GradeSet()
            : base("GradeSet", "Grade Set", "mnuicard_form_6",
                new GridMaster("mstGradeCode", "Id", "", "Code", new[] { "Code", "cDesc" }, new[] { "OrderIndex", "LngId", "AddUser", "AddDate" }, "Grade", "", "Grade Set Saved !!!"))
        {
        }
    }
}
