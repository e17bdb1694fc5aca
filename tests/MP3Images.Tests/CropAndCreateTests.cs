using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MP3Images.Tests
{
    public class CropAndCreateTests
    {
        private static readonly Color[] Stripes = { Color.Red, Color.Orange, Color.Yellow, Color.Lime, Color.Cyan, Color.Blue, Color.Purple, Color.Black };

        private static Bitmap IconImage(string icoPath)
        {
            byte[] ico = File.ReadAllBytes(icoPath);
            return new Bitmap(new MemoryStream(ico, 22, ico.Length - 22));
        }

        [Fact]
        public void Selection_CornerHandlesResizeWithTheOppositeCornerFixed()
        {
            using (var ui = new Ui())
            {
                ui.Drag(20, 20, 60, 60);
                ui.Drag(60, 60, 100, 90);   // bottom-right handle
                Assert.Equal("Selection: 80 × 70 px", ui.Get<Label>("LabelSelectionSize").Text);
                Assert.Equal(new Rectangle(20, 20, 80, 70), ui.Selection);

                ui.Drag(100, 20, 110, 10);  // top-right handle
                Assert.Equal(new Rectangle(20, 10, 90, 80), ui.Selection);

                ui.Drag(20, 90, 10, 100);   // bottom-left handle
                Assert.Equal(new Rectangle(10, 10, 100, 90), ui.Selection);
            }
        }

        [Fact]
        public void Create_IconShowsExactlyTheSelectedStripes()
        {
            using (var ui = new Ui())
            {
                string source = ui.Image("stripes.png", 400, 200, (x, y) => Stripes[x / 50]);
                ui.OpenSource(source);
                ui.Get<TextBox>("TextBoxDestinationFolder").Text = ui.Dir;

                // Zoom letterboxes the 2:1 image in the square preview; select the first two stripes.
                Size box = ui.Preview.ClientSize;
                float scale = Math.Min(box.Width / 400f, box.Height / 200f);
                int top = (box.Height - (int)Math.Round(200 * scale)) / 2, left = (box.Width - (int)Math.Round(400 * scale)) / 2;
                ui.Drag(left + 1, top + 1, left + (int)(100 * scale) - 1, top + (int)(200 * scale) - 1);

                ui.Click("ButtonCreate", Ui.Press("OK"));

                Assert.Equal(new[] { "Icon saved successfully as stripes.ico" }, ui.Messages);
                using (Bitmap icon = IconImage(Path.Combine(ui.Dir, "stripes.ico")))
                {
                    var opaque = Enumerable.Range(0, 256).Where(x => icon.GetPixel(x, 128).A == 255).ToList();
                    Assert.Equal(Color.Red.ToArgb(), icon.GetPixel(opaque.First() + 2, 128).ToArgb());
                    Assert.Equal(Color.Orange.ToArgb(), icon.GetPixel(opaque.Last() - 2, 128).ToArgb());
                    Assert.All(opaque, x => Assert.True(icon.GetPixel(x, 128).B == 0 && icon.GetPixel(x, 128).G < 200)); // no yellow or later stripe
                }
            }
        }
    }
}
