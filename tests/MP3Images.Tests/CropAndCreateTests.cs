/*
 * Drives the main window through Ui to check crop selection and the Create and Embed actions end
 * to end. Selection tests press, move and release the mouse on the preview and read the private
 * selection rectangle back. Create tests write a source PNG into the test folder, open it through
 * the file dialog, answer the confirm dialog and decode the written .ico. Every message box lands
 * in Ui.Messages, so each test asserts the exact sequence of messages, or none.
 */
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
        /// <summary>
        /// Column x of a 400-px image takes Stripes[x / 50], so 0..49 is red, 50..99 orange and 399
        /// still maps to index 7.
        /// </summary>
        private static readonly Color[] Stripes = { Color.Red, Color.Orange, Color.Yellow, Color.Lime, Color.Cyan, Color.Blue, Color.Purple, Color.Black };

        /// <summary>
        /// The .ico holds a 6-byte header and one 16-byte directory entry, so the PNG payload
        /// starts at byte 22.
        /// </summary>
        private static Bitmap IconImage(string icoPath)
        {
            byte[] ico = File.ReadAllBytes(icoPath);
            return new Bitmap(new MemoryStream(ico, 22, ico.Length - 22));
        }

        /// <summary>
        /// Dragging up and left from (100,80) to (60,50) gives the normalised 40 × 30 rectangle at
        /// the smaller corner, with no image loaded. The outline is sampled on the top edge, just
        /// past the bottom-right corner where the handle overhangs, and inside, which stays
        /// unpainted. A press at (80,65) falls inside the selection, so moving by (10,10) shifts it
        /// without resizing.
        /// </summary>
        [Fact]
        public void Selection_DragShowsSizeDrawsRedOutlineAndPressInsideMoves()
        {
            using (var ui = new Ui())
            {
                ui.Drag(100, 80, 60, 50);
                Assert.Equal("Selection: 40 × 30 px", ui.Get<Label>("LabelSelectionSize").Text);
                Assert.Equal(new Rectangle(60, 50, 40, 30), ui.Selection);
                using (var shown = new Bitmap(ui.Preview.Width, ui.Preview.Height))
                {
                    ui.Preview.DrawToBitmap(shown, new Rectangle(Point.Empty, shown.Size));
                    Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(80, 50).ToArgb());
                    Assert.Equal(Color.Red.ToArgb(), shown.GetPixel(101, 81).ToArgb()); // bottom-right handle
                    Assert.NotEqual(Color.Red.ToArgb(), shown.GetPixel(80, 65).ToArgb());
                }

                ui.Drag(80, 65, 90, 75);
                Assert.Equal(new Rectangle(70, 60, 40, 30), ui.Selection);
            }
        }

        /// <summary>
        /// Each drag starts on a corner, so the opposite corner stays: moving the top-right from
        /// (100,20) to (110,10) keeps (20,90), giving 90 × 80 from y 10; moving the bottom-left to
        /// (10,100) keeps (110,10), giving 100 × 90.
        /// </summary>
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
                // For a 256 × 256 client area this would be scale 0.64, a 256 × 128 image, left 0
                // and top 64.
                float scale = Math.Min(box.Width / 400f, box.Height / 200f);
                int top = (box.Height - (int)Math.Round(200 * scale)) / 2, left = (box.Width - (int)Math.Round(400 * scale)) / 2;
                // The drag covers image columns 0..99, red and orange over the full height, inset
                // one preview pixel so rounding cannot reach column 100.
                ui.Drag(left + 1, top + 1, left + (int)(100 * scale) - 1, top + (int)(200 * scale) - 1);

                ui.Click("ButtonCreate", Ui.Press("OK"));

                Assert.Equal(new[] { "Icon saved successfully as stripes.ico" }, ui.Messages);
                using (Bitmap icon = IconImage(Path.Combine(ui.Dir, "stripes.ico")))
                {
                    // The selection is about 1:2, so the icon is padded left and right; only the
                    // image's own columns in row 128 have full alpha.
                    var opaque = Enumerable.Range(0, 256).Where(x => icon.GetPixel(x, 128).A == 255).ToList();
                    // Staying two pixels inside each edge avoids blended pixels, so the ends must
                    // be pure red and pure orange.
                    Assert.Equal(Color.Red.ToArgb(), icon.GetPixel(opaque.First() + 2, 128).ToArgb());
                    Assert.Equal(Color.Orange.ToArgb(), icon.GetPixel(opaque.Last() - 2, 128).ToArgb());
                    // Red, orange and their blends have no blue and green under 200; yellow, lime,
                    // cyan, blue and purple each fail one test.
                    Assert.All(opaque, x => Assert.True(icon.GetPixel(x, 128).B == 0 && icon.GetPixel(x, 128).G < 200)); // no yellow or later stripe
                }
            }
        }

        /// <summary>
        /// Without a selection the whole 400 × 200 image is scaled to 256 × 128 and centred on a
        /// 256 × 256 canvas.
        /// </summary>
        [Fact]
        public void Create_WholeImage_WritesPaddedPngIconIntoTheFolder()
        {
            using (var ui = new Ui())
            {
                ui.OpenSource(ui.Image("wide.png", 400, 200, (x, y) => Color.Blue));
                ui.Get<TextBox>("TextBoxDestinationFolder").Text = ui.Dir;

                ui.Click("ButtonCreate", Ui.Press("OK"));

                Assert.Equal(new[] { "Icon saved successfully as wide.ico" }, ui.Messages);
                byte[] ico = File.ReadAllBytes(Path.Combine(ui.Dir, "wide.ico"));
                // Header: reserved 0, type 1, one image; entry: width and height 0, which the
                // format reads as 256, no palette, one plane, 32 bits per pixel.
                Assert.Equal(new byte[] { 0, 0, 1, 0, 1, 0, 0, 0, 0, 0, 1, 0, 32, 0 }, ico.Take(14));
                // The entry's size field must cover exactly the rest of the file, and its offset
                // must point just past the 22 header bytes.
                Assert.Equal(ico.Length - 22, BitConverter.ToInt32(ico, 14));
                Assert.Equal(22, BitConverter.ToInt32(ico, 18));
                using (Bitmap icon = IconImage(Path.Combine(ui.Dir, "wide.ico")))
                {
                    Assert.Equal(new Size(256, 256), icon.Size);
                    // 64 padding rows above and below the 256×128 image; row 192 keeps a trace of the bicubic filter.
                    Assert.All(Enumerable.Range(0, 64).Concat(Enumerable.Range(193, 63)), y => Assert.Equal(0, icon.GetPixel(128, y).A));
                    Assert.All(Enumerable.Range(64, 128), y => Assert.True(icon.GetPixel(128, y).A > 200));
                }
            }
        }

        /// <summary>
        /// Create reads the source from the text box, so a typed path works without the open
        /// dialog.
        /// </summary>
        [Fact]
        public void Create_SourceTypedIntoTheBoxIsLoadedFromItsPath()
        {
            using (var ui = new Ui())
            {
                ui.Get<TextBox>("TextBoxSourceImage").Text = ui.Image("wide.png", 400, 200, (x, y) => Color.Blue);
                ui.Get<TextBox>("TextBoxDestinationFolder").Text = ui.Dir;

                ui.Click("ButtonCreate", Ui.Press("OK"));

                Assert.Equal(new[] { "Icon saved successfully as wide.ico" }, ui.Messages);
            }
        }

        /// <summary>
        /// No colour is picked, yet the white quarter must vanish with fuzziness 10.
        /// </summary>
        [Fact]
        public void Create_TransparencyIsAppliedAtFullSizeAndOnlyWhileTurnedOn()
        {
            using (var ui = new Ui())
            {
                // A white quarter on the left, then 4-px red and blue stripes: 2 px each in the icon.
                ui.OpenSource(ui.Image("fine.png", 512, 512, (x, y) => x < 128 ? Color.White : (x / 4) % 2 == 0 ? Color.Red : Color.Blue));
                ui.Get<TextBox>("TextBoxDestinationFolder").Text = ui.Dir;
                ui.Get<NumericUpDown>("NumericUpDownFuzziness").Value = 10;
                var transparency = ui.Get<CheckBox>("CheckBoxTransparency");
                // Both runs write the same fine.ico, so the second replaces the first.
                string ico = Path.Combine(ui.Dir, "fine.ico");

                ui.Run(() => transparency.Checked = true);
                ui.Click("ButtonCreate", Ui.Press("OK"));
                using (Bitmap icon = IconImage(ico))
                {
                    // The 512-px source halves to 256, so white columns 0..127 become 0..63; the
                    // edge columns 62..65, where white meets the stripes, are not checked.
                    Assert.All(Enumerable.Range(0, 62), x => Assert.Equal(0, icon.GetPixel(x, 128).A));
                    // Columns 66..253 alternate every 2 px: x / 2 even is red (R near 255), odd is
                    // blue (R near 0), within 50.
                    Assert.All(Enumerable.Range(66, 188), x => Assert.Equal((x / 2) % 2 == 0 ? 255 : 0, icon.GetPixel(x, 128).R, 50.0));
                }

                ui.Run(() => transparency.Checked = false);
                ui.Click("ButtonCreate", Ui.Press("OK"));
                using (Bitmap icon = IconImage(ico))
                    Assert.All(Enumerable.Range(2, 60), x => Assert.Equal(Color.White.ToArgb(), icon.GetPixel(x, 128).ToArgb()));
            }
        }

        [Fact]
        public void Create_CancelInTheConfirmDialogWritesNothing()
        {
            using (var ui = new Ui())
            {
                ui.OpenSource(ui.Image("wide.png", 400, 200, (x, y) => Color.Blue));
                ui.Get<TextBox>("TextBoxDestinationFolder").Text = ui.Dir;

                ui.Click("ButtonCreate", Ui.Press("Cancel"));

                Assert.Empty(ui.Messages);
                Assert.False(File.Exists(Path.Combine(ui.Dir, "wide.ico")));
            }
        }

        /// <summary>
        /// Each refused Create shows one message box and writes nothing: first a 31-px-wide source,
        /// then three selections.
        /// </summary>
        [Fact]
        public void Create_RefusesAnImageOrSelectionUnder32Pixels()
        {
            using (var ui = new Ui())
            {
                ui.OpenSource(ui.Image("small.png", 31, 100, (x, y) => Color.Blue));
                ui.Get<TextBox>("TextBoxDestinationFolder").Text = ui.Dir;
                ui.Click("ButtonCreate");

                ui.OpenSource(ui.Image("wide.png", 400, 200, (x, y) => Color.Blue));
                ui.Get<TextBox>("TextBoxDestinationFolder").Text = ui.Dir;
                ui.Drag(60, 60, 70, 110);
                ui.Click("ButtonCreate");

                // Only the part over the image counts: 5 px of a selection in the band above it, then one wholly below it.
                Size box = ui.Preview.ClientSize;
                int height = (int)Math.Round(200 * Math.Min(box.Width / 400f, box.Height / 200f)), top = (box.Height - height) / 2;
                // Ending at top + 5 leaves only 5 preview rows over the image.
                ui.Drag(10, 1, 60, top + 5);
                ui.Click("ButtonCreate");
                ui.Drag(10, top + height + 5, 60, box.Height - 1);
                ui.Click("ButtonCreate");

                // One image-area message for the narrow source, then one cropped-area message for
                // each of the three selections.
                Assert.Equal(new[] { "Image area is too small to produce a meaningful icon." }.Concat(Enumerable.Repeat("Cropped area is too small to produce a meaningful icon.", 3)), ui.Messages);
                Assert.Empty(Directory.GetFiles(ui.Dir, "*.ico"));
            }
        }

        /// <summary>
        /// Each Create stops at the first failing check: no source, empty destination, missing
        /// folder, then in embed mode a missing MP3.
        /// </summary>
        [Fact]
        public void Create_ValidatesSourceDestinationFolderAndMp3()
        {
            using (var ui = new Ui())
            {
                var destination = ui.Get<TextBox>("TextBoxDestinationFolder");
                ui.Click("ButtonCreate");

                ui.OpenSource(ui.Image("wide.png", 400, 200, (x, y) => Color.Blue));
                ui.Click("ButtonCreate");
                destination.Text = Path.Combine(ui.Dir, "no", "such");
                ui.Click("ButtonCreate");

                // Embed mode clears both paths, so the source is opened again.
                ui.Click("ButtonEmbedArtwork");
                ui.OpenSource(Path.Combine(ui.Dir, "wide.png"));
                destination.Text = Path.Combine(ui.Dir, "missing.mp3");
                ui.Click("ButtonCreate");

                Assert.Equal(new[] { "Source image path is missing or invalid.", "Target icon path is missing.", "Target folder does not exist.", "Target MP3 path is missing or invalid." }, ui.Messages);
            }
        }

        /// <summary>
        /// An MP3 tagged with a back cover gets the chosen PNG: afterwards it holds one front cover
        /// whose bytes equal the file's, and no message appears.
        /// </summary>
        [Fact]
        public void Embed_WritesTheImageAsTheSingleFrontCover()
        {
            using (var ui = new Ui())
            {
                string mp3 = Path.Combine(ui.Dir, "song.mp3");
                // At 128 kbit/s and 44.1 kHz a Layer III frame is 144 × 128000 / 44100 ≈ 417.96
                // bytes, so 417 with the padding bit clear.
                byte[] frame = new byte[417];
                new byte[] { 0xFF, 0xFB, 0x90, 0x00 }.CopyTo(frame, 0); // MPEG-1 Layer III, 128 kbit/s, 44.1 kHz
                File.WriteAllBytes(mp3, Enumerable.Repeat(frame, 20).SelectMany(f => f).ToArray());
                using (var file = TagLib.File.Create(mp3))
                {
                    file.Tag.Pictures = new TagLib.IPicture[] { new TagLib.Picture(ui.Image("old.png", 8, 8, (x, y) => Color.Red)) { Type = TagLib.PictureType.BackCover } };
                    file.Save();
                }
                string cover = ui.Image("cover.png", 40, 40, (x, y) => Color.Blue);

                ui.Click("ButtonEmbedArtwork");
                ui.OpenSource(cover);
                ui.Click("ButtonSelectDestinationFolder", Ui.Choose(mp3));
                ui.Click("ButtonCreate");

                using (var file = TagLib.File.Create(mp3))
                {
                    var picture = Assert.Single(file.Tag.Pictures);
                    Assert.Equal(TagLib.PictureType.FrontCover, picture.Type);
                    Assert.Equal(File.ReadAllBytes(cover), picture.Data.Data);
                }
                Assert.Empty(ui.Messages);

                // A zero-byte .mp3 exists, so the path check passes, but reading it fails; the
                // error is the only message.
                string notMp3 = Path.Combine(ui.Dir, "empty.mp3");
                File.WriteAllBytes(notMp3, new byte[0]);
                ui.Get<TextBox>("TextBoxDestinationFolder").Text = notMp3;
                ui.Click("ButtonCreate");
                Assert.StartsWith("Error embedding album art: ", Assert.Single(ui.Messages));
            }
        }
    }
}
