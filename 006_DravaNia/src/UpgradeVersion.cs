/*
 * Downloads an update archive from the URL in the UpdateUrl app setting when the form loads. It
 * extracts the archive over the application folder with the bundled Rar.exe and then deletes it.
 * Progress goes to the console, and failures go through ErrorLog to a daily log file under the
 * user's application data folder, with GetErrLineNo adding a line number. The form has no controls
 * and its Load handler does all the work. When the force flag is "TRUE", it starts WelnedorWin.exe
 * and ends its own process, whether or not the update succeeded.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Windows.Forms;

namespace DravaNia
{
    public partial class UpgradeVersion : Form
    {
        public const string APP_TITLE = "Welnedor Update";
        /// <summary>
        /// The Load handler compares this upper-cased against "TRUE", so "true" also triggers the
        /// relaunch. The constructor always replaces this default, and a null value makes ToUpper
        /// throw into the outer catch, so no relaunch happens.
        /// </summary>
        public string IsForceUpdate = "TRUE";
        public UpgradeVersion(string force)
        {
            InitializeComponent();
            try
            {
                IsForceUpdate = force;
            }
            catch  { }
        }

        private void UpgradeVersion_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The archive and the extraction target both sit in the startup folder, so
                // extracted files overwrite the installed ones.
                string fileName = Application.StartupPath + @"\WelnedorWin.rar";

                string UnRarPath = Application.StartupPath + @"\Vid_Backup\Rar.exe";
                string url = System.Configuration.ConfigurationManager.AppSettings["UpdateUrl"];
                Console.WriteLine("Please Wait New Version Downloading in Progress...");
                WebClient myWebClient = new WebClient();
                // Stays true unless DownloadFile throws. It gates both the existence check and the
                // extraction, so a failed download goes straight to the force check.
                bool isDownloaded = true;
                try
                {
                    myWebClient.DownloadFile(url, fileName);
                }
                catch (Exception ex)
                {
                    ErrorLog("Downloading Error-", ex);
                    Console.WriteLine("Downloading Error-" + ex.Message);
                     Cursor.Current = Cursors.Default;
                    isDownloaded = false;
                }

                if (isDownloaded && !File.Exists(fileName))
                {
                    ErrorLog("File Not Exist On : " + fileName, null);
                    Console.WriteLine("File Not Exist On : " + fileName);
                     Cursor.Current = Cursors.Default;
                }
                else if (isDownloaded)
                {
                    try
                    {
                        Console.WriteLine("Please Wait New Version Upgrading in Progress...");
                        string sPath = fileName;
                        string sDestinationPath = Application.StartupPath;
                        Process UnrarProc = new Process();
                        UnrarProc.StartInfo.FileName = UnRarPath;
                        UnrarProc.StartInfo.CreateNoWindow = true;
                        UnrarProc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                        UnrarProc.EnableRaisingEvents = false;
                        // "x" extracts with the archive's folder paths and "-o+" overwrites
                        // existing files without asking, since the hidden window could not answer
                        // a prompt.
                        UnrarProc.StartInfo.Arguments = string.Format("x -o+ \"{0}\" \"{1}\"", sPath, sDestinationPath);
                        UnrarProc.Start();
                        // Blocks until extraction ends so the archive is not deleted while Rar
                        // still reads it; the exit code is not checked.
                        UnrarProc.WaitForExit();

                        Application.DoEvents();
                        Application.DoEvents();
                        if (File.Exists(fileName))
                            File.Delete(fileName);
                          Cursor.Current = Cursors.Default;
                        Console.WriteLine("Version Successfully Updated !!!");
                    }
                    catch (Exception ex)
                    {
                        ErrorLog("Upgrading Error-", ex);
                        Console.WriteLine("Upgrading Error-" + ex.Message);
                         Cursor.Current = Cursors.Default;
                    }
                }
                // Reached after both the success and failure paths. Kill ends this process at
                // once.
                if (IsForceUpdate.ToUpper() == "TRUE")
                {
                    Process.Start(Application.StartupPath + @"\WelnedorWin.exe");
                    Process.GetCurrentProcess().Kill();
                    this.Dispose();
                    System.Windows.Forms.Application.Exit();
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                ErrorLog("Download Error-", ex);
                Console.WriteLine("Download Error-" + ex.Message);
            }
        }
        #region error log
        public long GetErrLineNo(ref Exception exc)
        {
            int LineNumber = 0;
            try
            {
                LineNumber = Convert.ToInt32(exc.StackTrace.Substring(exc.StackTrace.LastIndexOf(' ')));
            }
            catch
            {
            }

            return LineNumber;
        }

        public void ErrorLog(string Message, Exception exException = null)
        {
            try
            {
                // Each day gets its own file, the day prefix followed by ErrorVersionUpdate.log,
                // and every entry starts with a newline and the current time.
                string serverpath = Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\Welnedor\Error\";
                // A newly created directory holds no log yet, so the entry is written fresh;
                // otherwise it is appended.
                if (Directory.Exists(serverpath) == false)
                {
                    Directory.CreateDirectory(serverpath);
                    if (exException == null)
                        File.WriteAllText(serverpath + DateTime.Now.ToString("ddMMMyyyy-") + @"ErrorVersionUpdate.log", Environment.NewLine + DateTime.Now + @"- Message: " + Message);
                    else
                        File.WriteAllText(serverpath + DateTime.Now.ToString("ddMMMyyyy-") + @"ErrorVersionUpdate.log", Environment.NewLine + DateTime.Now + @"- Message: " + Message + ", Error: " + exException.ToString() + ", LineNo: " + GetErrLineNo(ref exException));
                }
                else
                {
                    try
                    {
                        if (exException == null)
                            File.AppendAllText(serverpath + DateTime.Now.ToString("ddMMMyyyy-") + @"ErrorVersionUpdate.log", Environment.NewLine + DateTime.Now + @"- Message: " + Message);
                        else
                            File.AppendAllText(serverpath + DateTime.Now.ToString("ddMMMyyyy-") + @"ErrorVersionUpdate.log", Environment.NewLine + DateTime.Now + @"- Message: " + Message + ", Error: " + exException.ToString() + ", LineNo: " + GetErrLineNo(ref exException));
                    }
                    catch (Exception)
                    {
                        // If appending fails, the file is overwritten with only this entry, so
                        // earlier entries for that day are lost.
                        if (exException == null)
                            File.WriteAllText(serverpath + DateTime.Now.ToString("ddMMMyyyy-") + @"ErrorVersionUpdate.log", Environment.NewLine + DateTime.Now + @"- Message: " + Message);
                        else
                            File.WriteAllText(serverpath + DateTime.Now.ToString("ddMMMyyyy-") + @"ErrorVersionUpdate.log", Environment.NewLine + DateTime.Now + @"- Message: " + Message + ", Error: " + exException.ToString() + ", LineNo: " + GetErrLineNo(ref exException));
                    }

                }
            }
            catch (Exception ex)
            {
                // Used only when writing the log itself fails, so the error reaches the user
                // instead.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

    }
}
