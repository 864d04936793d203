namespace VidyalayaWin
{
    /// <summary>
    /// Treasury record type 3: a line per employee with the total earning of the month's paybill
    /// (see RecordType1).
    /// </summary>
    public class RecordType3 : RecordType1
    {
        public RecordType3()
        {
            iRecordType = 3;
            sAmountField = "ieTotalEarning";
        }
    }
}
