using System;
using System.Windows.Forms;

namespace VidyalayaWin
{
    /// <summary>
    /// Asks for a password before a protected task. The caller sets Password, shows the dialog
    /// and goes on only when Result is true: OK with the typed text equal to Password.
    /// </summary>
    public partial class InputBox : Form
    {
        public static string Password = string.Empty;
        public static bool Result = false;

        public InputBox()
        {
            InitializeComponent();
            Result = false;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            Result = PasswordTextBox.Text == Password;
            Close();
        }

        private void CancelInputButton_Click(object sender, EventArgs e)
        {
            Result = false;
            Close();
        }
    }
}
