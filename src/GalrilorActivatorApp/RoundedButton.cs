/*
 * Draws a button as a flat rounded rectangle. The constructor turns on user painting with double
 * buffering. OnPaint first clears to the parent's back color, then fills and optionally outlines
 * the shape through MainForm's rounded-rectangle helpers, and last centers the text. The color and
 * radius properties do not trigger a repaint themselves, so new values appear on the next paint.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MiveRen
{
    public class RoundedButton : Button
    {
        public Color BgColor { get; set; }
        public Color TextColor { get; set; }
        public Color BorderColor { get; set; }
        public int CornerRadius { get; set; }

        public RoundedButton()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            this.Cursor = Cursors.Hand;
            this.CornerRadius = 8;
            this.BgColor = Color.FromArgb(38, 32, 28);
            this.TextColor = Color.White;
            this.BorderColor = Color.Transparent;
            this.DoubleBuffered = true;
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // Always paint parent backdrop
            if (this.Parent != null)
            {
                // Filling with the parent's color first makes the area outside the rounded corners
                // match the container rather than the button's own background.
                using (SolidBrush b = new SolidBrush(this.Parent.BackColor))
                {
                    g.FillRectangle(b, this.ClientRectangle);
                }
            }

            // Width and height are reduced by one so a 1-pixel outline on the right and bottom
            // edges stays inside the client area; for example, a 100x30 button gets a 99x29
            // rectangle.
            Rectangle rect = new Rectangle(0, 0, this.Width - 1, this.Height - 1);

            // Fill flat rounded rectangle with solid color
            using (SolidBrush brush = new SolidBrush(this.BgColor))
            {
                MainForm.FillRoundedRectangle(g, brush, rect, this.CornerRadius);
            }

            // Draw borders
            if (this.BorderColor != Color.Transparent)
            {
                using (Pen pen = new Pen(this.BorderColor, 1.0f))
                {
                    MainForm.DrawRoundedRectangle(g, pen, rect, this.CornerRadius);
                }
            }

            // Draw centered text
            TextRenderer.DrawText(g, this.Text, this.Font, rect, this.TextColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
