namespace VidyalayaWin
{
    /// <summary>
    /// Treasury record type 10: a line per employee with the GPF of the month's paybill
    /// (see RecordType1).
    /// </summary>
    public class RecordType10 : RecordType1
    {
        public RecordType10()
        {
            iRecordType = 10;
            sAmountField = "idGpf";
        }
    }
}
