/*
 * Writes error and debug entries to per-day text files in a Vidyalaya\Error folder under the
 * user's application-data directory. It reports its own failures in a message box instead of
 * throwing them. ErrorLog and DebugLog follow one pattern: create the folder and write a new file
 * on first use, otherwise append, and rewrite the whole file if the append throws. ErrorLog also
 * adds a number taken from the exception's stack trace by GetErrLineNo, and it can show the
 * exception message to the user.
 */
using System;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// The error and debug logs every screen writes through (CommonFunctionWin logs through it too).
    /// </summary>
    public class AuditHelper
    {
        public void ErrorLog(string strFormName, string strFunctionName, Exception exException, bool blnShowMessage = false)
        {
            try
            {
                string directory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Vidyalaya\\Error\\";
                // When the folder is missing, no log file can exist yet, so the entry is written
                // as a new file; otherwise it is appended.
                if (!System.IO.Directory.Exists(directory))
                {
                    System.IO.Directory.CreateDirectory(directory);

                    // There is one file per day, named by the date as day-month-year with a
                    // trailing dash and then Error.log, so all of a day's errors collect in the
                    // same file.
                    string errorLogFileName = directory + DateTime.Now.ToString("dd-MM-yyyy-") + "Error.log";

                    // Each entry starts with a newline, so the file's first line stays blank. A
                    // null exException throws here and is caught by the outer handler.
                    System.IO.File.WriteAllText(errorLogFileName, Environment.NewLine + DateTime.Now + "- FormName: " + strFormName + ", FunctionName: " + strFunctionName + ", Error: " + exException.ToString() + ", LineNo: " + GetErrLineNo(ref exException));
                }
                else
                {

                    try
                    {
                        string errorLogFileName = directory + DateTime.Now.ToString("dd-MM-yyyy-") + "Error.log";
                        System.IO.File.AppendAllText(errorLogFileName, Environment.NewLine + DateTime.Now + "- FormName: " + strFormName + ", FunctionName: " + strFunctionName + ", Error: " + exException.ToString() + ", LineNo: " + GetErrLineNo(ref exException));
                    }
                    catch (Exception)
                    {

                        // If appending fails, WriteAllText writes the file afresh, which replaces
                        // everything logged earlier that day with this one entry.
                        string errorLogFileName = directory + DateTime.Now.ToString("dd-MM-yyyy-") + "Error.log";
                        System.IO.File.WriteAllText(errorLogFileName, Environment.NewLine + DateTime.Now + "- FormName: " + strFormName + ", FunctionName: " + strFunctionName + ", Error: " + exException.ToString() + ", LineNo: " + GetErrLineNo(ref exException));
                    }
                }

                // The message box appears only after the entry is written, and only when the
                // caller asks for it.
                if (blnShowMessage)
                    MessageBox.Show(exException.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // Every logging failure ends here, so ErrorLog never throws to its caller; the
                // user sees the logging failure's message, not the original exception.
                MessageBox.Show(ex.Message);
            }
        }

        public long GetErrLineNo(ref Exception exc)
        {
            int ln = 0;
            try
            {
                ln = Convert.ToInt32(exc.StackTrace.Substring(exc.StackTrace.LastIndexOf(' ')));
            }
            catch
            {
                // To avoid error
            }
            return ln;
        }

        /// <summary>
        /// Uses the same folder and the same create, append and rewrite steps as ErrorLog, but
        /// writes to the day's Debug.log with only a timestamp and the message.
        /// </summary>
        public void DebugLog(string Message)
        {
            try
            {
                string directory = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Vidyalaya\\Error\\";
                if (!System.IO.Directory.Exists(directory))
                {
                    System.IO.Directory.CreateDirectory(directory);

                    string errorLogFileName = directory + DateTime.Now.ToString("dd-MM-yyyy-") + "Debug.log";

                    System.IO.File.WriteAllText(errorLogFileName, Environment.NewLine + DateTime.Now + "- Message: " + Message);
                }
                else
                {

                    try
                    {
                        string errorLogFileName = directory + DateTime.Now.ToString("dd-MM-yyyy-") + "Debug.log";
                        System.IO.File.AppendAllText(errorLogFileName, Environment.NewLine + DateTime.Now + "- Message: " + Message);
                    }
                    catch (Exception)
                    {

                        string errorLogFileName = directory + DateTime.Now.ToString("dd-MM-yyyy-") + "Debug.log";
                        // As in ErrorLog, a failed append rewrites the day's Debug.log with this
                        // entry alone.
                        System.IO.File.WriteAllText(errorLogFileName, Environment.NewLine + DateTime.Now + "- Message: " + Message);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
