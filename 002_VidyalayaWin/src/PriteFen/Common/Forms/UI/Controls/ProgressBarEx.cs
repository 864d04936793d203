/*
 * Draws the progress bar by hand. It draws the themed bar background first, then paints the filled
 * part as a vertical ForeColor-to-BackColor gradient whose width is Value's share of Maximum,
 * inset by 2 pixels on each side.
 */
namespace PriteFen.Common.Forms.UI.Controls
{
	using System.Windows.Forms;
	using System.Drawing;
	using System.Drawing.Drawing2D;
    partial class ProgressBarEx : ProgressBar
    {
        public ProgressBarEx()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                LinearGradientBrush fillBrush = null;
                Rectangle rect = new Rectangle(0, 0, Width, Height);

                if (ProgressBarRenderer.IsSupported)
                    ProgressBarRenderer.DrawHorizontalBar(e.Graphics, rect);

                // The double cast keeps the fraction; e.g. Width 100, Value 30, Maximum 60 gives
                // 50 - 4 = 46.
                rect.Width = (int)((rect.Width * ((double)Value / (double)Maximum))) - 4;
                rect.Height = rect.Height - 4;
                
                fillBrush = new LinearGradientBrush(rect, this.ForeColor, this.BackColor, LinearGradientMode.Vertical);

                // Starting at (2,2) with width and height each cut by 4 leaves a 2-pixel margin of
                // the drawn frame visible around the fill.
                e.Graphics.FillRectangle(fillBrush, 2, 2, rect.Width, rect.Height);
                
            }
            catch { }
        }
    }
}
