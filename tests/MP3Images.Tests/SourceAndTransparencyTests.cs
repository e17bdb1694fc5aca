/*
 * Covers loading a source image into the preview and the transparency options on it. PreviewAlphas
 * builds three colour blocks, picks white through the colour dialog, sets the fuzziness and checks
 * the box; Alphas then samples the preview's alpha in each block, so every test states which
 * blocks cleared.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MP3Images.Tests
{
    public class SourceAndTransparencyTests
    {
        [Fact]
        public void OpenSource_LoadsTheChosenImageIntoThePreview()
        {
            using (var ui = new Ui())
            {
                string source = ui.Image("photo.png", 60, 40, (x, y) => Color.Blue);

                ui.OpenSource(source);

                Assert.Empty(ui.Messages);
                Assert.Equal(source, ui.Get<TextBox>("TextBoxSourceImage").Text);
                Assert.Equal(new Size(60, 40), ui.Preview.Image.Size);
            }
        }

        [Fact]
        public void OpenSource_UnreadableFile_ShowsTheLoadError()
        {
            using (var ui = new Ui())
            {
                string source = Path.Combine(ui.Dir, "broken.png");
                File.WriteAllText(source, "not an image");

                ui.OpenSource(source);

                // An unreadable file gives one message and leaves the preview empty.
                Assert.StartsWith("Failed to load image:", Assert.Single(ui.Messages));
                Assert.Null(ui.Preview.Image);
            }
        }

        /// <summary>Opens three side-by-side blocks of the given colours, picks white, sets the fuzziness and turns transparency on.</summary>
        private static int[] PreviewAlphas(Ui ui, int fuzziness, params Color[] blocks)
        {
            // Block i covers columns 100·i to 100·i + 99 of the 300-px width.
            ui.OpenSource(ui.Image("blocks.png", 300, 100, (x, y) => blocks[x / 100]));
            ui.Click("ButtonPickColor", Ui.PickColour(Color.White));
            ui.Get<NumericUpDown>("NumericUpDownFuzziness").Value = fuzziness;
            ui.Run(() => ui.Get<CheckBox>("CheckBoxTransparency").Checked = true);
            return Alphas(ui);
        }

        private static int[] Alphas(Ui ui)
        {
            var shown = (Bitmap)ui.Preview.Image;
            // Sixths 1, 3 and 5 of the width are the block centres: columns 50, 150 and 250.
            return new[] { 1, 3, 5 }.Select(sixth => (int)shown.GetPixel(shown.Width * sixth / 6, shown.Height / 2).A).ToArray();
        }

        [Fact]
        public void Transparency_PickedColourWithinTheFuzzinessBecomesTransparentInThePreview()
        {
            using (var ui = new Ui())
            {
                // The second block differs from white by 5, 3 and 7, all within 10, so it clears;
                // red stays opaque.
                Assert.Equal(new[] { 0, 0, 255 }, PreviewAlphas(ui, 10, Color.White, Color.FromArgb(250, 252, 248), Color.Red));
                Assert.Equal(Color.White.ToArgb(), ui.Get<PictureBox>("PictureBoxTransparencyColor").BackColor.ToArgb());
                Assert.Empty(ui.Messages);
            }
        }

        [Fact]
        public void Transparency_FuzzinessIsInclusivePerChannelAndZeroMatchesOnlyTheColour()
        {
            using (var ui = new Ui())
            {
                // A difference of exactly 10 matches and 11 does not, so the limit is inclusive
                // per channel.
                Color atTolerance = Color.FromArgb(245, 255, 245), pastTolerance = Color.FromArgb(255, 244, 255);
                Assert.Equal(new[] { 0, 0, 255 }, PreviewAlphas(ui, 10, Color.White, atTolerance, pastTolerance));

                // Changing the fuzziness while checked updates the preview; at 0 only exact white
                // clears.
                ui.Get<NumericUpDown>("NumericUpDownFuzziness").Value = 0;
                Assert.Equal(new[] { 0, 255, 255 }, Alphas(ui));
            }
        }

        [Fact]
        public void Transparency_WithoutImageOrMatchingPixel_TellsTheUser()
        {
            using (var ui = new Ui())
            {
                // Checking and unchecking with no image each show No image loaded; with no white
                // pixel, checking reports the image was not capable and leaves every block opaque.
                ui.Run(() => ui.Get<CheckBox>("CheckBoxTransparency").Checked = true);
                ui.Run(() => ui.Get<CheckBox>("CheckBoxTransparency").Checked = false);

                Assert.Equal(new[] { 255, 255, 255 }, PreviewAlphas(ui, 10, Color.Red, Color.Blue, Color.Black));
                Assert.Equal(new[] { "No image loaded.", "No image loaded.", "No transparency was applied because the image was not capable." }, ui.Messages);
            }
        }
    }
}
