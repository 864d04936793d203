/*
 * Starts the desktop program. It turns on visual styles, allows one running copy through a named
 * mutex, and runs the login form as the message loop. Any exception from startup or from the loop
 * is shown in an error box.
 */
using System;
using System.Data;
using System.IO.Compression;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using VidyalayaWin;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;
using System.Collections.Generic;

namespace VidyalayaWin
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                bool isAppAlreadyRunning = false;
                // The out flag is true only when this call created the mutex. False means another
                // process already holds that name, so this copy shows a message and exits.
                System.Threading.Mutex mutex = new System.Threading.Mutex(false, "VidyalayaWin", out isAppAlreadyRunning);
                if (!isAppAlreadyRunning)
                {
                    MessageBox.Show("Another instance of this application is already running !!!", "Please Wait", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Application.Run(new LoginModel());
                // Keeps the mutex reachable until Run returns, so garbage collection can't release
                // it while the program runs.
                GC.KeepAlive(mutex);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
