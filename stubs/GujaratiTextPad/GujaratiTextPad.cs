// Stands in for the Gujarati text pad (EXE Files\SulekhTextPad.exe) that the Utilities menu starts
// in Gujarati: a small window to write text in and save it to a file.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GujaratiTextPad
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Form form = new Form { Text = "Gujarati Text Pad", ClientSize = new Size(400, 300) };
            TextBox text = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Both };
            Button save = new Button { Text = "Save", Dock = DockStyle.Bottom };
            save.Click += (s, e) =>
            {
                SaveFileDialog dialog = new SaveFileDialog { Filter = "Text (*.txt)|*.txt" };
                if (dialog.ShowDialog() == DialogResult.OK)
                    File.WriteAllText(dialog.FileName, text.Text);
            };
            form.Controls.Add(text);
            form.Controls.Add(save);
            Application.Run(form);
        }
    }
}
