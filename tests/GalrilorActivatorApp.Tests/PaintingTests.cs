using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MiveRen;
using Xunit;

namespace GalrilorActivatorApp.Tests
{
    public class PaintingTests
    {
        private static Bitmap Render(Control control)
        {
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
            return bitmap;
        }

        [Fact]
        public void RoundedButtonPaintsParentCornerFillAndBorder()
        {
            using (Panel parent = new Panel())
            {
                parent.BackColor = Color.FromArgb(200, 10, 10);
                RoundedButton button = new RoundedButton();
                button.Bounds = new Rectangle(0, 0, 120, 40);
                button.BgColor = Color.FromArgb(10, 200, 10);
                button.BorderColor = Color.FromArgb(10, 10, 200);
                parent.Controls.Add(button);

                using (Bitmap bitmap = Render(button))
                {
                    Assert.Equal(parent.BackColor.ToArgb(), bitmap.GetPixel(0, 0).ToArgb());
                    Assert.Equal(button.BgColor.ToArgb(), bitmap.GetPixel(60, 20).ToArgb());
                    Assert.Equal(button.BorderColor.ToArgb(), bitmap.GetPixel(0, 20).ToArgb());
                }
            }
        }

        [Fact]
        public void ButtonClickTurnsStatusCardConfigured()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                StatusPanel panel = form.Controls.OfType<StatusPanel>().Single();
                RoundedButton button = form.Controls.OfType<RoundedButton>().Single();

                using (Bitmap before = Render(panel))
                {
                    Assert.Equal(Color.FromArgb(28, 24, 21).ToArgb(), before.GetPixel(200, 40).ToArgb());
                }
                button.PerformClick();
                using (Bitmap after = Render(panel))
                {
                    Assert.Equal(Color.FromArgb(13, 33, 23).ToArgb(), after.GetPixel(200, 40).ToArgb());
                }
            }
        }
    }
}
