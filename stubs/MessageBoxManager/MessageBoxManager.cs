// Stands in for MessageBoxManager (System.Windows.Forms.MessageBoxManager, a component that sets
// the captions of a MessageBox's buttons): between Register and Unregister, each message box
// that opens gets Yes, No and Cancel as the captions of its Yes, No and Cancel buttons. Mono
// draws a message box as a form of its own, so the captions are set on that form's buttons when
// the application next idles, which it does as soon as the box is shown.
namespace System.Windows.Forms
{
    public static class MessageBoxManager
    {
        public static string Yes = "Yes";
        public static string No = "No";
        public static string Cancel = "Cancel";

        public static void Register()
        {
            Unregister();
            Application.Idle += SetCaptions;
        }

        public static void Unregister()
        {
            Application.Idle -= SetCaptions;
        }

        private static void SetCaptions(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms)
                if (form.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                    foreach (Control control in form.Controls)
                        if (control is Button)
                            control.Text = control.Text == "Yes" ? Yes : control.Text == "No" ? No : control.Text == "Cancel" ? Cancel : control.Text;
        }
    }
}
