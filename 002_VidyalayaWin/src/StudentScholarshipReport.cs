namespace VidyalayaWin
{
    /// <summary>
    /// The students of a scholarship category (of one standard, or all), printed through Gr_ScholarshipList.rpt.
    /// </summary>
    public class StudentScholarshipReport : ScholarshipReportBase
    {
        public StudentScholarshipReport()
            : base("Gr_ScholarshipList.rpt", false)
        {
            this.Name = "StudentScholarshipReport";
            this.Text = "Scholarship Report";
        }
    }
}
