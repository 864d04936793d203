// Screens name the progress window both as VidyalayaWin.Forms.BasicForm.frmProgressBar and,
// without that namespace, as frmProgressBar.
global using frmProgressBar = VidyalayaWin.Forms.BasicForm.frmProgressBar;
using System.Windows.Forms;

namespace VidyalayaWin.Forms.BasicForm
{
    /// <summary>
    /// A small window showing a message and a moving bar while a long task runs on the screen's
    /// own thread. The task calls Progressupdate as it goes and closes the window at the end.
    /// </summary>
    public partial class frmProgressBar : Form
    {
        public frmProgressBar(string message)
        {
            InitializeComponent();
            MessageLabel.Text = message;
        }

        /// <summary>
        /// Moves the bar one step (it starts again when full) and repaints the window, since the
        /// thread that would paint it is busy with the task.
        /// </summary>
        public void Progressupdate()
        {
            WorkProgressBar.Value = WorkProgressBar.Value >= WorkProgressBar.Maximum ? WorkProgressBar.Minimum : WorkProgressBar.Value + 1;
            Refresh();
        }
    }
}
