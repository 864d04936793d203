// Stands in for the Windows calculator (calc.exe) that the Utilities menu starts: a small window
// that works out the arithmetic typed into it.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Calculator
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Form form = new Form { Text = "Calculator", ClientSize = new Size(260, 70) };
            TextBox expression = new TextBox { Location = new Point(10, 10), Width = 240 };
            Label result = new Label { Location = new Point(10, 40), Width = 160 };
            Button equals = new Button { Text = "=", Location = new Point(175, 36), Width = 75 };
            equals.Click += (s, e) =>
            {
                try { result.Text = Convert.ToString(new DataTable().Compute(expression.Text, "")); }
                catch (Exception ex) { result.Text = ex.Message; }
            };
            form.AcceptButton = equals;
            form.Controls.AddRange(new Control[] { expression, result, equals });
            Application.Run(form);
        }
    }
}
