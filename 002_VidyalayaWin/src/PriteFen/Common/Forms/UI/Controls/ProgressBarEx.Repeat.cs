/*
 * Paints the progress bar itself. It draws the system bar frame when visual styles are available,
 * then fills a rectangle inset 2 pixels, sized by Value/Maximum, with a vertical gradient from
 * ForeColor to BackColor.
 */
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;

namespace PriteFen.Common.Forms.UI.Controls
{
    partial class ProgressBarEx : ProgressBar
    {
        public ProgressBarEx()
        {
            // UserPaint makes the control call OnPaint instead of letting the native control draw.
            this.SetStyle(ControlStyles.UserPaint, true);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                LinearGradientBrush brush = null;
                Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
                if (ProgressBarRenderer.IsSupported)
                    ProgressBarRenderer.DrawHorizontalBar(e.Graphics, rect);
                // Example: Width 204, Value 50, Maximum 100 gives 102 - 4 = 98 pixels; at Value 0
                // the width is -4.
                rect.Width = (int)(rect.Width * ((double)Value / Maximum)) - 4;
                rect.Height = rect.Height - 4;
                brush = new LinearGradientBrush(rect, this.ForeColor, this.BackColor, LinearGradientMode.Vertical);
                e.Graphics.FillRectangle(brush, 2, 2, rect.Width, rect.Height);
            }
            catch { }
        }
    }
}
