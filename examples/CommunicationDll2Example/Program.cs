/*
 * Sends two XML import envelopes to Tally through CommunicationDll2: a ledger through Ldgr and a
 * receipt voucher through Depositdll. It then prints the fields of each reply object. Each call
 * makes its own instance, and neither call uses the other's result.
 */
using System;
using CommunicationDll2;

namespace CommunicationDll2Example
{
    // Posts a ledger and a deposit voucher to Tally at the address of 004's settings (127.0.0.1:9000).
    internal static class Program
    {
        private static void Main()
        {
            string ledger = "<DAYBEGIN>IMPORT</DAYBEGIN><TALLYMESSAGE xmlns:UDF=\"TallyUDF\"><LEDGER NAME=\"Tuition Fees\" ACTION=\"Create\"><PARENT>Indirect Incomes</PARENT></LEDGER></TALLYMESSAGE><DAYEND>IMPORT</DAYEND>";
            Ldgr.TallyResponse created = new Ldgr().TallyImport(ledger);
            Console.WriteLine("TallyImport: created " + created.CreatedStatus + ", error \"" + created.ErrorDescription + "\", reply " + created.Response);

            string deposit = "<DAYBEGIN>IMPORT</DAYBEGIN><TALLYMESSAGE xmlns:UDF=\"TallyUDF\"><VOUCHER VCHTYPE=\"Receipt\"><DATE>20240401</DATE><NARRATION>Fee deposit</NARRATION></VOUCHER></TALLYMESSAGE><DAYEND>IMPORT</DAYEND>";
            // The deposit reply's fields carry a Dep suffix, unlike the Ldgr reply read above.
            Depositdll.TallyDepResponse response = new Depositdll().DepositImport(deposit);
            Console.WriteLine("DepositImport: " + response.ErrorCodeDep + ", reply " + response.ResponseDep);
        }
    }
}
