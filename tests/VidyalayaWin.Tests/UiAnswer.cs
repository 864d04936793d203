using System;
using System.Linq;
using System.Windows.Forms;

namespace VidyalayaWin.Tests
{
    // Answers the message boxes a screen shows, as a user would: while registered, each open dialog
    // gets the first of its buttons whose text is one of the answers clicked.
    public sealed class UiAnswer : IDisposable
    {
        private readonly string[] answers;

        public UiAnswer(params string[] answers)
        {
            this.answers = answers;
            Application.Idle += Click;
        }

        private void Click(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
            {
                Button button = form.Controls.OfType<Button>().FirstOrDefault(b => answers.Contains(b.Text));
                if (button != null)
                    button.PerformClick();
            }
        }

        public void Dispose()
        {
            Application.Idle -= Click;
        }
    }
}
