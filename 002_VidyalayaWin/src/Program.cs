/*
 * Starts the application. It sets up visual styles and text rendering, calls MonoGrid.Mend, and
 * lets only one copy run by checking a named mutex. It then shows LoginModel as the main form. Any
 * exception reaching Main is shown in a message box.
 */
using Sapphire.Ohu.BaseFramework;
using PriteFen.Common.Forms.UI;
using System;
using System.Windows.Forms;

namespace VidyalayaWin
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for COM-based features such as the
        /// clipboard and drag-and-drop.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                MonoGrid.Mend();
                Application.SetCompatibleTextRenderingDefault(false);
                // createdNew is false when a mutex with this name already exists, which means
                // another process has claimed it.
                System.Threading.Mutex objSapphireMainMutex = new System.Threading.Mutex(default(bool), "VidyalayaWin", out bool _createdNew);
                if (!_createdNew)
                {
                    System.Windows.Forms.MessageBox.Show("Another instance of this application is already running !!!", "Please Wait", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Application.Run(new LoginModel());
                // Keeps the mutex referenced until Run returns, so it cannot be collected and
                // released while the application is still open.
                GC.KeepAlive(objSapphireMainMutex);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Vidyalaya", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
