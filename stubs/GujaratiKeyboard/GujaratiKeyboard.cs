// Stands in for the Gujarati keyboard (EXE Files\jkbSulekh.exe) that the Utilities menu starts in
// Gujarati: a small window; the keys typed pass through as they are, as with the SulekhGujDll stand-in.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GujaratiKeyboard
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Form form = new Form { Text = "Gujarati Keyboard", ClientSize = new Size(300, 40), TopMost = true };
            form.Controls.Add(new TextBox { Location = new Point(10, 10), Width = 280 });
            Application.Run(form);
        }
    }
}
