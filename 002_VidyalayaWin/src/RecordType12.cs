namespace VidyalayaWin
{
    /// <summary>
    /// Treasury record type 12: a line per employee with the net pay of the month's paybill
    /// (see RecordType1).
    /// </summary>
    public class RecordType12 : RecordType1
    {
        public RecordType12()
        {
            iRecordType = 12;
            sAmountField = "iNetPay";
        }
    }
}
