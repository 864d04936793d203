namespace VidyalayaWin
{
    /// <summary>
    /// The students eligible for their scholarship, of one category and standard or all, printed through Gr_ScholarshipEligibleList.rpt.
    /// </summary>
    public class ScholarShipPaidReports : ScholarshipReportBase
    {
        public ScholarShipPaidReports()
            : base("Gr_ScholarshipEligibleList.rpt", true)
        {
            this.Name = "ScholarShipPaidReports";
            this.Text = "Scholarship Eligible Report";
        }
    }
}
