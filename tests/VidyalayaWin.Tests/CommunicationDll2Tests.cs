/*
 * Runs Ldgr.TallyImport and Depositdll.DepositImport against a Tally.exe process that the tests
 * launch on port 9000, and once with nothing listening. Each live test starts the process and
 * waits for its first output line. It then sends import envelopes built by Message and kills the
 * process in a finally block, so a failing assertion does not leave the port held for the next
 * test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using CommunicationDll2;
using Xunit;

namespace VidyalayaWin.Tests
{
    // Against the Tally stand-in at the address of 004's settings (127.0.0.1:9000), started here.
    public class CommunicationDll2Tests
    {
        /// <summary>
        /// Tally.exe is looked up next to the test assembly. Under Mono, detected by the
        /// Mono.Runtime type, it is started through the mono host with its quoted path put before
        /// the port argument; otherwise it runs directly. Standard output is redirected so the
        /// blocking ReadLine below can serve as the readiness signal.
        /// </summary>
        private static Process StartTally()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Tally.exe");
            bool mono = Type.GetType("Mono.Runtime") != null;
            Process tally = Process.Start(new ProcessStartInfo(mono ? "mono" : exe, (mono ? "\"" + exe + "\" " : "") + "--port 9000")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            tally.StandardOutput.ReadLine(); // printed once it listens
            return tally;
        }

        /// <summary>
        /// Adds the DAYBEGIN and DAYEND import markers and a TALLYMESSAGE element declaring the UDF
        /// namespace, so each test passes only its LEDGER or VOUCHER elements.
        /// </summary>
        private static string Message(string body)
        {
            return "<DAYBEGIN>IMPORT</DAYBEGIN><TALLYMESSAGE xmlns:UDF=\"TallyUDF\">" + body + "</TALLYMESSAGE><DAYEND>IMPORT</DAYEND>";
        }

        [Fact]
        public void TallyImport_CreatesTheLedger_OrGivesTheLineError()
        {
            using (Process tally = StartTally())
            {
                try
                {
                    Ldgr.TallyResponse created = new Ldgr().TallyImport(Message("<LEDGER NAME=\"Tuition Fees\" ACTION=\"Create\"><PARENT>Indirect Incomes</PARENT></LEDGER>"));
                    Assert.True(created.CreatedStatus);
                    Assert.Equal("", created.ErrorDescription);
                    // Two ledgers created at once, and a ledger already there altered: both succeed.
                    Assert.True(new Ldgr().TallyImport(Message("<LEDGER NAME=\"Bus Fees\"/><LEDGER NAME=\"Lab Fees\"/>")).CreatedStatus);
                    Assert.True(new Ldgr().TallyImport(Message("<LEDGER NAME=\"Tuition Fees\"/>")).CreatedStatus);

                    // A ledger without a NAME attribute must come back with CreatedStatus false
                    // and the reply's line error as ErrorDescription.
                    Ldgr.TallyResponse refused = new Ldgr().TallyImport(Message("<LEDGER ACTION=\"Create\"><PARENT>Indirect Incomes</PARENT></LEDGER>"));
                    Assert.False(refused.CreatedStatus);
                    Assert.Equal("LEDGER has no NAME", refused.ErrorDescription);
                }
                finally { tally.Kill(); }
            }
        }

        [Fact]
        public void DepositImport_ReturnsTallysAnswer()
        {
            using (Process tally = StartTally())
            {
                try
                {
                    Depositdll.TallyDepResponse response = new Depositdll().DepositImport(Message("<VOUCHER VCHTYPE=\"Receipt\"><DATE>20240401</DATE><NARRATION>Fee deposit</NARRATION></VOUCHER>"));
                    // ErrorCodeDep is expected to read Done, and ResponseDep holds the raw reply,
                    // which must report one created voucher.
                    Assert.Equal("Done", response.ErrorCodeDep);
                    Assert.Contains("<CREATED>1</CREATED>", response.ResponseDep);
                }
                finally { tally.Kill(); }
            }
        }

        [Fact]
        public void WithNothingListening_TallyImportSaysNotOpen_AndDepositImportThrows()
        {
            // No process is started here. TallyImport turns the failed connection into a response
            // with CreatedStatus false and a null Response, while DepositImport lets the
            // WebException escape to the caller.
            Ldgr.TallyResponse response = new Ldgr().TallyImport(Message("<LEDGER NAME=\"Tuition Fees\"/>"));
            Assert.False(response.CreatedStatus);
            Assert.Equal("Tally not Open", response.ErrorDescription);
            Assert.Null(response.Response);
            Assert.Throws<WebException>(() => new Depositdll().DepositImport(Message("<VOUCHER/>")));
        }
    }
}
