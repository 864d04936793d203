namespace VidyalayaWin
{
    /// <summary>
    /// Treasury record type 5: a line per employee with the total deduction of the month's paybill
    /// (see RecordType1).
    /// </summary>
    public class RecordType5 : RecordType1
    {
        public RecordType5()
        {
            iRecordType = 5;
            sAmountField = "idTotalDeduction";
        }
    }
}
