/*
 * Paints a card with a title, a status line marked by a colored dot, and a detail line, in one of
 * two color schemes chosen by whether setup is reported as configured. SetStatus is the only way
 * to change the three status fields, and it calls Invalidate so the card repaints. StatusTitle is
 * a plain property and does not repaint on change. Drawing uses MainForm's rounded-rectangle
 * helpers with a fixed radius of 8 and fixed text positions, so the layout does not adapt to the
 * panel's size.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MiveRen
{
    public class StatusPanel : Panel
    {
        public string StatusTitle { get; set; }
        /// <summary>
        /// Initial status text, shown until SetStatus is first called.
        /// </summary>
        private string statusText = "Yapılandırılmadı";
        private string detailText = "";
        private bool isConfigured = false;

        public StatusPanel()
        {
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.DoubleBuffered = true;
            this.StatusTitle = "DURUM";
        }

        public void SetStatus(bool configured, string status, string detail)
        {
            isConfigured = configured;
            statusText = status;
            detailText = detail;
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // Clears to the parent's color so the area outside the rounded corners matches the
            // container.
            if (this.Parent != null)
            {
                using (SolidBrush b = new SolidBrush(this.Parent.BackColor))
                {
                    g.FillRectangle(b, this.ClientRectangle);
                }
            }

            // Shrunk by one pixel so the outline drawn along the right and bottom edges stays
            // visible.
            Rectangle rect = new Rectangle(0, 0, this.Width - 1, this.Height - 1);

            // Every color below picks between two fixed values on isConfigured, so all parts of
            // the card switch scheme together.
            Color bgColor = isConfigured ? Color.FromArgb(13, 33, 23) : Color.FromArgb(28, 24, 21);
            Color borderColor = isConfigured ? Color.FromArgb(21, 74, 44) : Color.FromArgb(51, 42, 36);

            using (SolidBrush brush = new SolidBrush(bgColor))
            {
                MainForm.FillRoundedRectangle(g, brush, rect, 8);
            }
            using (Pen pen = new Pen(borderColor, 1.0f))
            {
                MainForm.DrawRoundedRectangle(g, pen, rect, 8);
            }

            Color textHeaderColor = isConfigured ? Color.FromArgb(78, 153, 107) : Color.FromArgb(140, 128, 117);
            using (Font titleFont = new Font("Segoe UI", 7.5f, FontStyle.Bold))
            {
                TextRenderer.DrawText(g, StatusTitle, titleFont, new Point(14, 10), textHeaderColor);
            }

            // The status row starts at y = 30. The 8-pixel dot is drawn at x = 14 and y = 34,
            // spanning x 14 to 22, and the status text starts at x = 27, just right of the dot.
            int yOff = 30;
            Color dotColor = isConfigured ? Color.FromArgb(16, 185, 129) : Color.FromArgb(120, 110, 100);
            using (SolidBrush dotBrush = new SolidBrush(dotColor))
            {
                g.FillEllipse(dotBrush, 14, yOff + 4, 8, 8);
            }

            Color statusColor = isConfigured ? Color.FromArgb(209, 250, 229) : Color.FromArgb(210, 200, 190);
            using (Font statusFont = new Font("Segoe UI", 9.25f, FontStyle.Bold))
            {
                TextRenderer.DrawText(g, statusText, statusFont, new Point(27, yOff), statusColor);
            }

            Color detailColor = isConfigured ? Color.FromArgb(107, 168, 130) : Color.FromArgb(140, 128, 117);
            using (Font detailFont = new Font("Segoe UI", 8.25f, FontStyle.Regular))
            {
                // The detail line sits at a fixed y of 50, and text drawn at a point is not
                // wrapped, so a long status or detail string can run past the panel's edge.
                TextRenderer.DrawText(g, detailText, detailFont, new Point(14, 50), detailColor);
            }
        }
    }
}
