/*
 * A WinForms window that turns an image file into a single-image 256×256 .ico or writes it as
 * front-cover art into an MP3. Open loads the source into gbCurrentBmp and a full-size clone into
 * gbTransparentBmp. The transparency checkbox, colour and fuzziness can replace gbTransparentBmp
 * with a recoloured copy. Mouse handlers on the preview box keep grCropRect in that control's
 * client coordinates. Create validates the paths, maps the selection onto source pixels, crops,
 * pads to 256×256, asks for confirmation and writes the icon. The two mode buttons set the static
 * flags that Create reads and goCurrentMode, which the destination picker reads; both must be
 * changed together.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TagLib;
using File = System.IO.File;
using Path = System.IO.Path;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using Size = System.Drawing.Size;
using TextBox = System.Windows.Forms.TextBox;
using MP3Suite.Common.Logging;

namespace MP3Images
{
    public partial class FormMP3Images : Form
    {
        #region Enums
        /// <summary>
        /// Decides what the destination picker offers. Its default value, IconCreation, matches the
        /// flags that the Load handler sets.
        /// </summary>
        private enum OutputMode
        {
            IconCreation,
            AlbumArtEmbedding
        }

        private enum ResizeCorner
        {
            None,
            BottomRight,
            BottomLeft,
            TopLeft,
            TopRight
        }

        /// <summary>
        /// Set on MouseDown and read by MouseMove and MouseUp. The shown handlers assign only None,
        /// MoveWhole, the four corners and Selecting.
        /// </summary>
        private enum DragMode
        {
            None,
            MoveWhole,
            TopLeft,
            TopRight,
            BottomLeft,
            BottomRight,
            LeftEdge,
            RightEdge,
            TopEdge,
            BottomEdge,
            Selecting
        }

        #endregion

        #region Fields

        /// <summary>
        /// Written by the destination picker in icon mode. It is static, so every instance of the
        /// form shares it.
        /// </summary>
        private static string gsImageDestinationFolder = string.Empty;
        /// <summary>
        /// White by default, which matches the swatch's designer back colour. ApplyTransparency
        /// compares pixels against it.
        /// </summary>
        private static Color SelectedTransparencyColor = Color.White;
        /// <summary>
        /// Held in preview-box client pixels, not source pixels. Its width and height can go
        /// negative during a corner drag until MouseUp normalizes it. An empty value means "no
        /// crop" to Create.
        /// </summary>
        private Rectangle grCropRect = Rectangle.Empty;
        /// <summary>
        /// Create branches on these flags: icon output when gbIsCreateIcon is set, embedding when
        /// gbIsMP3Image is set. The mode buttons always set one true and the other false.
        /// </summary>
        private static bool gbIsCreateIcon, gbIsMP3Image;
        /// <summary>
        /// The per-channel tolerance handed to ApplyTransparency. It stays at 10 until the
        /// fuzziness control first raises ValueChanged.
        /// </summary>
        private static int giTransparencyFuzziness = 10; // Default tolerance

        /// <summary>
        /// Set on Open and shown directly in the preview. Transparency passes always start from
        /// this bitmap.
        /// </summary>
        private Bitmap gbCurrentBmp;
        private Bitmap gbOriginalBmp;
        private Bitmap gbCroppedBmp;
        private Bitmap gbResizedBmp;
        /// <summary>
        /// The full-size image that Create crops and converts. It is a plain clone of the source
        /// after Open, or after the checkbox is cleared, and the recoloured result while
        /// transparency is on.
        /// </summary>
        private Bitmap gbTransparentBmp;
        private Bitmap gbPreviewBmp;

        /// <summary>
        /// The anchor for the current drag. MoveWhole advances it on every move, so offsets are
        /// applied step by step rather than from the press point.
        /// </summary>
        private Point gpDragStartControlPoint;
        private DragMode gdCurrentDragMode;
        /// <summary>
        /// The right and bottom edges captured at MouseDown. The TopLeft, TopRight and BottomLeft
        /// drags keep the opposite edge fixed by measuring width and height from these values.
        /// </summary>
        private int giOriginalRight, giOriginalBottom;
        private OutputMode goCurrentMode;
        private FolderBrowserDialog FolderBrowserDialogOutput;
        private OpenFileDialog OpenFileDialogSourceImage;
        private MenuStrip MenuStripMP3Images;
        private ToolStripMenuItem ToolStripMenuItemFile;
        private ToolStripMenuItem ToolStripMenuItemHelp;
        private ToolStripMenuItem ToolStripMenuItemExit;
        private Button ButtonCreateIcon;
        private Label LabelSourceImage;
        private TextBox TextBoxSourceImage;
        private TextBox TextBoxDestinationFolder;
        private Label LabelDestinationFolder;
        private Button ButtonOpenSourceImage;
        private Button ButtonSelectDestinationFolder;
        private Button ButtonEmbedArtwork;
        private Label LabelMP3ImagesFunction;
        private Button ButtonCreate;
        private ToolStripMenuItem ToolStripMenuItemAbout;
        private Label LabelDiagnostics;
        private ColorDialog ColorDialogTransparency;
        private Button ButtonPickColor;
        private PictureBox PictureBoxTransparencyColor;
        private GroupBox SourceGroupBox;
        private GroupBox groupBox1;
        private GroupBox DestinationGroupBox;
        private GroupBox TransparencyGroupBox;
        private NumericUpDown NumericUpDownFuzziness;
        private PictureBox PictureBoxTransparencyPreview;
        private Label LabelFuzziness;
        private Label label1;
        private CheckBox CheckBoxTransparency;
        private Label LabelSelectionSize;
        private ToolTip CreateEmbedToolTip;
        private ComboBox ComboBoxArtworkType;
        private Label LabelArtType;
        private ToolStripMenuItem documentationToolStripMenuItem;
        private ToolStripMenuItem openPDFToolStripMenuItem;
        private ToolStripMenuItem ToolStripMenuItemOpenLog;
        private ToolStripMenuItem ToolStripMenuItemOpenLogFolder;

        #endregion

        #region Constructors

        /// <summary>
        /// Imports the Win32 function that frees an icon handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private static extern bool DestroyIcon(IntPtr handle);

        /// <summary>
        /// InitializeComponent creates the preview box, so the mouse and paint handlers can only be
        /// attached after it has run.
        /// </summary>
        public FormMP3Images()
        {
            InitializeComponent();
            PictureBoxTransparencyPreview.MouseDown += PictureBoxTransparencyPreview_MouseDown;
            PictureBoxTransparencyPreview.MouseMove += PictureBoxTransparencyPreview_MouseMove;
            PictureBoxTransparencyPreview.MouseUp += PictureBoxTransparencyPreview_MouseUp;
            PictureBoxTransparencyPreview.Paint += PictureBoxTransparencyPreview_Paint;
        }

        /// <summary>
        /// Icon mode is the startup default. The window icon is replaced only when the fixed icon
        /// file exists; otherwise the designer's resource icon stays.
        /// </summary>
        private void FormMP3Images_Load(object sender, EventArgs e)
        {
            // Set startup defaults
            gbIsCreateIcon = true;
            gbIsMP3Image = false;
            string path = @"C:\MP3Suite\Icons\MP3Suite.ico";

            if (System.IO.File.Exists(path))
            {
                this.Icon = new Icon(path);
            }

            Logger.Log("MP3Images", "Application started");
        }

        #endregion  // Constructors

        #region Methods

        /// <summary>
        /// Returns a new bitmap of the same size and leaves the input untouched. Every pixel whose
        /// RGB falls within the tolerance of targetColor gets alpha 0; every other pixel is copied
        /// as-is. The work is one GetPixel and one SetPixel per pixel, so the cost grows with the
        /// full pixel count.
        /// </summary>
        public Bitmap ApplyTransparency(Bitmap bmp, Color targetColor, int fuzziness)
        {
            // A Bitmap built from width and height alone uses 32-bit ARGB, so the alpha written
            // below is kept.
            Bitmap result = new Bitmap(bmp.Width, bmp.Height);
            bool changed = false;

            for (int y = 0; y < bmp.Height; y++)
            {
                for (int x = 0; x < bmp.Width; x++)
                {
                    Color pixel = bmp.GetPixel(x, y);

                    if (IsFuzzyMatch(pixel, targetColor, fuzziness))
                    {
                        // Only alpha is cleared; the original RGB stays in the pixel. A later
                        // match test therefore still sees the same colour.
                        result.SetPixel(x, y, Color.FromArgb(0, pixel.R, pixel.G, pixel.B)); // Make transparent
                        changed = true;
                    }
                    else
                    {
                        result.SetPixel(x, y, pixel);
                    }
                }
            }

            // The notice is shown when no pixel fell within tolerance. The returned copy is then
            // identical to the input.
            if (!changed)
            {
                MessageBox.Show("No transparency was applied because the image was not capable.");
            }

            return result;
        }

        /// <summary>
        /// Each channel is compared on its own, and alpha is ignored. With tolerance 10 and white
        /// as the target, (248, 250, 255) matches, while (240, 255, 255) fails because its red
        /// differs by 15.
        /// </summary>
        private bool IsFuzzyMatch(Color a, Color b, int tolerance)
        {
            return Math.Abs(a.R - b.R) <= tolerance &&
                   Math.Abs(a.G - b.G) <= tolerance &&
                   Math.Abs(a.B - b.B) <= tolerance;
        }


        // Embeds album artwork from an image file into the specified MP3 file.
        public static bool EmbedAlbumArt(string mp3Path, string imagePath, string mimeType)
        {
            try
            {
                // TagLib picks the tag reader from the file and edits it in place. Save writes the
                // change back to the same path.
                var tag = TagLib.File.Create(mp3Path);

                var picture = new TagLib.Picture
                {
                    Type = TagLib.PictureType.FrontCover,
                    Description = "Cover",
                    MimeType = mimeType,
                    Data = TagLib.ByteVector.FromPath(imagePath)
                };

                // Assigning a one-element array drops every picture the file already carried. The
                // result is exactly one front cover.
                tag.Tag.Pictures = new TagLib.IPicture[] { picture };
                tag.Save();

                return true;
            }

            catch (Exception ex)
            {
                // Any failure, whether opening, reading the image bytes or saving, ends here. The
                // caller sees only false after the message box.
                MessageBox.Show("Error embedding album art: " + ex.Message, "Embed Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Scale image that has been submitted for iconfication, padding empty areas wiht a transparent background resulting in 256x256 pixelimage.
        /// </summary>
        private Bitmap ResizeWithSymmetricPadding(Bitmap cropped)
        {
            // The scale is the one that makes the longer side exactly 256. For a 400×200 crop the
            // ratio is min(0.64, 1.28) = 0.64, giving 256×128.
            float ratio = Math.Min(256f / cropped.Width, 256f / cropped.Height);
            int newW = (int)Math.Round(cropped.Width * ratio);
            int newH = (int)Math.Round(cropped.Height * ratio);

            // Splits the leftover space evenly on both sides. For 256×128 that gives padX 0 and
            // padY 64, so the image sits at rows 64–191. With an odd leftover, the extra pixel
            // falls on the right or bottom.
            int padX = (256 - newW) / 2;
            int padY = (256 - newH) / 2;

            // The bitmap is always 256×256 with alpha, whatever the crop size, so the padding can
            // be truly transparent.
            Bitmap final = new Bitmap(256, 256, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(final))
            {
                // Clearing to transparent is what makes the padded bands empty rather than black.
                g.Clear(Color.Transparent);
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(cropped, new Rectangle(padX, padY, newW, newH));
            }

            // Shows the aspect ratio before and after scaling. Rounding newW and newH can make the
            // two differ slightly.
            LabelDiagnostics.Text = $"CroppedAR: {(float)cropped.Width / cropped.Height:F2}, ScaledAR: {(float)newW / newH:F2}";

            return final;
        }


        /// <summary>
        /// Defines a boolen flag determining wheter the image will be cropped or not.
        /// </summary>
        private bool IsCropDefined(Rectangle rect)
        {
            // Zero or negative extents count as "no crop". This is why the empty rectangle set on
            // Open means the full image.
            return rect.Width > 0 && rect.Height > 0;
        }

        /// <summary>
        /// Loads the source image as a Bitmap
        /// </summary>
        private Bitmap LoadImage(string path)
        {
            try
            {
                // The stream is closed when the block exits.
                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                using (var image = Image.FromStream(stream))
                {
                    // Copying into a new Bitmap detaches the result from the stream. GDI+ images
                    // made by FromStream need their stream kept open, and that stream is closed
                    // here.
                    return new Bitmap(image); // Defensive copy
                }
            }
            catch (Exception ex)
            {
                // Callers treat null as "already reported" and simply stop.
                MessageBox.Show("Failed to load image:\n" + ex.Message, "Load Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }



        /// <summary>
        /// Check the validity of the source image path and destination path.
        /// </summary>
        private bool ValidatePaths()
        {
            // Combine both checks: emptiness and existence
            string src = TextBoxSourceImage.Text;
            // In icon mode this box holds a folder; in embed mode it holds an MP3 file path.
            string dst = TextBoxDestinationFolder.Text;

            if (string.IsNullOrWhiteSpace(src) || !System.IO.File.Exists(src))
            {
                MessageBox.Show("Source image path is missing or invalid.", "Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // In icon mode the destination is a folder. GetDirectoryName then yields its parent,
            // so it is the parent's existence that is checked here; a drive root has no parent and
            // is checked itself.
            if (string.IsNullOrWhiteSpace(dst))
            {
                MessageBox.Show("Target icon path is missing.", "Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            var folder = Path.GetDirectoryName(dst) ?? dst;
            if (string.IsNullOrWhiteSpace(folder) || !Directory.Exists(folder))
            {
                MessageBox.Show("Target folder does not exist.", "Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // In embed mode the destination must also be an existing file. In icon mode only the
            // folder check above applies.
            if (gbIsMP3Image)
            {
                if (string.IsNullOrWhiteSpace(dst) || !System.IO.File.Exists(dst))
                {
                    MessageBox.Show("Target MP3 path is missing or invalid.", "Validation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Ensures that the cropped area is of sufficient size to be useful.
        /// </summary>
        private bool IsSizeValid(Size size) =>
            size.Width >= 32 && size.Height >= 32;

        private void ShowWarning(string message)
        {
            MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// FormCropPreview shows the resized image. Only an OK result lets Create go on to save;
        /// any other result makes Create drop the work.
        /// </summary>
        private bool ConfirmPreview(Bitmap preview)
        {
            using (FormCropPreview previewForm = new FormCropPreview(preview))
            {
                return previewForm.ShowDialog() == DialogResult.OK;
            }
        }
        /// <summary>
        /// Null entries are skipped, so callers can pass fields that may never have been set.
        /// </summary>
        private void DisposeAll(params IDisposable[] items)
        {
            foreach (var item in items)
                item?.Dispose();
        }


        /// <summary>
        /// Writes a single-entry ICO file whose image data is a whole PNG. Errors are reported in a
        /// message box and not rethrown, so Create continues with its cleanup either way.
        /// </summary>
        private void SaveIconAsIco(Bitmap icon, string outputPath)
        {
            try
            {
                // Convert the Bitmap into a valid .ico format

                using (MemoryStream ms = new MemoryStream())
                {
                    // The bitmap is encoded as PNG, which keeps its alpha channel. The bytes are
                    // stored as one block.
                    icon.Save(ms, ImageFormat.Png); // Save bitmap as PNG inside a memory stream
                    byte[] iconBytes = ms.ToArray();

                    // File.Create overwrites any existing file at outputPath.
                    using (BinaryWriter writer = new BinaryWriter(File.Create(outputPath)))
                    {
                        // Write ICO Header (standard icon format)
                        writer.Write((short)0);      // Reserved (must be 0)
                        writer.Write((short)1);      // Type (1 = Icon)
                        writer.Write((short)1);      // Image count (1 icon)

                        // The width and height fields are one byte each.
                        // ResizeWithSymmetricPadding always passes 256, which casts to 0, and in
                        // the ICO directory 0 stands for 256.
                        writer.Write((byte)icon.Width);     // Image width
                        writer.Write((byte)icon.Height);    // Image height
                        writer.Write((byte)0);              // Color palette count (0 for TrueColor)
                        writer.Write((byte)0);              // Reserved
                        writer.Write((short)1);             // Color planes (1)
                        writer.Write((short)32);            // Bits per pixel (32-bit RGBA)

                        writer.Write(iconBytes.Length);     // Size of image data
                        // 22 is the 6-byte file header plus one 16-byte directory entry (four
                        // single bytes, two shorts and two ints), so the PNG starts right after
                        // the directory.
                        writer.Write(22);                   // Offset of image data (fixed for 1 icon)

                        writer.Write(iconBytes);            // Write actual PNG-compressed data
                    }
                }

                MessageBox.Show(
                    "Icon saved successfully as " + Path.GetFileName(outputPath),
                    "Save Complete",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                );
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "Failed to save icon:\n" + ex.Message,
                    "Save Error",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                );
            }
        }


        /// <summary>
        /// Converts a selection in preview-control pixels into source-image pixels. GetRenderRect
        /// locates where the image is drawn inside the box. Example: a 175×175 client area and a
        /// 400×200 source give a render rect of (0,43,175,88). The selection (10,50,50,40) clips to
        /// (10,7,50,40), and scales by 400/175 and 200/88 to (23,16,114,91).
        /// </summary>
        private Rectangle MapCropRectToSource(Rectangle previewRect, PictureBox pb, Size sourceSize)
        {
            // === Step 1: Get actual rendered rect inside the prevewPictureBox === //
            Rectangle renderRect = GetRenderRect(pb, sourceSize);

            // === Step 2: Defensive clip of userSelection within renderRect ==== //
            int clippedX = previewRect.X - renderRect.X;
            // These are offsets relative to the drawn image's corner, not to the control. Any
            // letterbox band above or beside the image is removed here.
            int clippedY = previewRect.Y - renderRect.Y;
            int clippedW = previewRect.Width;
            int clippedH = previewRect.Height;

            // After clipping, X and Y lie within the drawn area. The right and bottom edges are then
            // cut at its edge too, so only the part of the selection over the image remains; a
            // selection wholly outside it ends up empty.
            clippedX = Math.Max(0, Math.Min(clippedX, renderRect.Width));
            clippedY = Math.Max(0, Math.Min(clippedY, renderRect.Height));
            // The right edge is cut at the drawn width before the already-clamped start is
            // subtracted. A selection from x = 150 to 200 over a 175-wide image therefore keeps
            // width 25.
            clippedW = Math.Min(previewRect.Right - renderRect.X, renderRect.Width) - clippedX;
            clippedH = Math.Min(previewRect.Bottom - renderRect.Y, renderRect.Height) - clippedY;

            // === Step 3: Scale to source image resolution === //
            float scaleX = (float)sourceSize.Width / renderRect.Width;
            // X and Y use separate factors. Rounding of the rendered size can make them differ
            // slightly even under Zoom.
            float scaleY = (float)sourceSize.Height / renderRect.Height;

            int finalX = (int)Math.Round(clippedX * scaleX);
            int finalY = (int)Math.Round(clippedY * scaleY);
            int finalW = (int)Math.Round(clippedW * scaleX);
            int finalH = (int)Math.Round(clippedH * scaleY);

            Rectangle mappedRect = new Rectangle(finalX, finalY, finalW, finalH);

            // === Step 4: Final clipping for absolute safety === // 
            Rectangle imageBounds = new Rectangle(Point.Empty, sourceSize);
            // Rounding can push the rectangle one pixel past the source, so it is cut back to the
            // image bounds. A selection lying wholly outside the image yields an empty rectangle.
            return Rectangle.Intersect(mappedRect, imageBounds);
        }
        /// <summary>
        /// Returns where the image actually sits inside the PictureBox for its SizeMode, in client
        /// coordinates.
        /// </summary>
        private Rectangle GetRenderRect(PictureBox pb, Size imageSize)
        {
            Rectangle controlRect = pb.ClientRectangle;

            // A zero-sized image would divide by zero under Zoom, so the whole client area is
            // returned instead.
            if (imageSize.Width == 0 || imageSize.Height == 0)
                return controlRect;

            switch (pb.SizeMode)
            {
                case PictureBoxSizeMode.Normal:
                case PictureBoxSizeMode.AutoSize:
                    return new Rectangle(0, 0, imageSize.Width, imageSize.Height);

                case PictureBoxSizeMode.StretchImage:
                    return controlRect;

                case PictureBoxSizeMode.CenterImage:
                    int cx = (controlRect.Width - imageSize.Width) / 2;
                    int cy = (controlRect.Height - imageSize.Height) / 2;
                    return new Rectangle(cx, cy, imageSize.Width, imageSize.Height);

                case PictureBoxSizeMode.Zoom:
                    // Zoom fits the whole image, so the smaller ratio wins. For a 400×200 image in
                    // a 175×175 client, the ratios are 0.4375 and 0.875, so the scale is 0.4375.
                    float scale = Math.Min(
                        (float)controlRect.Width / imageSize.Width,
                        (float)controlRect.Height / imageSize.Height);

                    // The example gives 175 and round(87.5) = 88. Math.Round rounds halves to
                    // even.
                    int w = (int)Math.Round(imageSize.Width * scale);
                    int h = (int)Math.Round(imageSize.Height * scale);
                    // Integer halving centres the image; here y = (175 − 88) / 2 = 43, and the odd
                    // leftover pixel goes below.
                    int x = (controlRect.Width - w) / 2;
                    int y = (controlRect.Height - h) / 2;
                    return new Rectangle(x, y, w, h);

                default:
                    return controlRect;
            }
        }

        /// <summary>
        /// The scale here is Zoom's: the smaller of the width and height ratios, so the image fits
        /// the control. The returned rectangle keeps the selection's own width and height.
        /// </summary>
        private Rectangle GetMappedRectangle(Rectangle controlRect, Size controlSize, Size imageSize)
        {
            int imageWidth = imageSize.Width;
            int imageHeight = imageSize.Height;
            int controlWidth = controlSize.Width;
            int controlHeight = controlSize.Height;

            // The same Zoom fit as GetRenderRect. Example: a 200×100 control showing a 400×400
            // image gives scale min(0.5, 0.25) = 0.25 and a 100×100 drawn square.
            float scale = Math.Min((float)controlWidth / imageWidth, (float)controlHeight / imageHeight);
            int scaledWidth = (int)Math.Round(imageWidth * scale);
            int scaledHeight = (int)Math.Round(imageHeight * scale);

            // For that example the offsets are (50, 0), which are the side bands left empty.
            int offsetX = (controlWidth - scaledWidth) / 2;
            int offsetY = (controlHeight - scaledHeight) / 2;

            int localX = controlRect.X - offsetX;
            int localY = controlRect.Y - offsetY;

            // Everything is multiplied by 4 here. A selection at (60,10) of size 20×20 becomes
            // local (10,10) and maps to (40,40,80,80). No clipping to the image is done.
            float inverseScale = 1.0f / scale;
            int mappedX = (int)Math.Round(localX * inverseScale);
            int mappedY = (int)Math.Round(localY * inverseScale);
            int mappedWidth = (int)Math.Round(controlRect.Width * inverseScale);
            int mappedHeight = (int)Math.Round(controlRect.Height * inverseScale);

            return new Rectangle(mappedX, mappedY, mappedWidth, mappedHeight);
        }

        /// <summary>
        /// Runs the chosen mode end to end. Icon mode follows validate, pick a bitmap, optionally
        /// crop, check size, pad to 256, confirm, then save. Embed mode hands the source file path
        /// to TagLib. Every early return disposes the working bitmap it created.
        /// </summary>
        private void Create()
        {
            // Step 1: Validate input paths before proceeding
            if (!ValidatePaths())
                return;

            // Embed mode ignores the loaded bitmaps and reads this path directly. Icon mode uses
            // the path only for the output name.
            string srcPath = TextBoxSourceImage.Text;

            // A source typed into the box, without Open, has no bitmap yet and is loaded from its path.
            Bitmap original = (gbTransparentBmp != null) ? (Bitmap)gbTransparentBmp.Clone() : LoadImage(srcPath);

            if (original == null)
                return;

            // gbOriginalBmp keeps its own clone, separate from original, which is disposed at the
            // end of this method.
            gbOriginalBmp?.Dispose();
            gbOriginalBmp = (Bitmap)original.Clone();

            // The selection is mapped against this size. It must be the size of the bitmap the
            // preview box was showing, or the crop lands in the wrong place.
            Size trueImageSize = (gbTransparentBmp != null) ? gbTransparentBmp.Size : gbOriginalBmp.Size;

            Console.WriteLine($"gbTransparent: {gbTransparentBmp?.Width}x{gbTransparentBmp?.Height}");

            // Reads the static flags set by the mode buttons, not goCurrentMode.
            if (gbIsCreateIcon == true)
            {
                // Step 3: If crop area is defined, crop the image accordingly
                if (IsCropDefined(grCropRect))
                {
                    // grCropRect is in control pixels; it only becomes a source rectangle through
                    // this mapping.
                    Rectangle sourceCrop = MapCropRectToSource(grCropRect, PictureBoxTransparencyPreview, trueImageSize);
                    Rectangle safeRect = Rectangle.Intersect(sourceCrop,
                        new Rectangle(Point.Empty, original.Size));

                    // Step 4: Validate that cropped area meets minimum size for icon creation
                    if (!IsSizeValid(safeRect.Size))
                    {
                        ShowWarning("Cropped area is too small to produce a meaningful icon.");
                        original.Dispose();
                        return;
                    }

                    // Clone with a rectangle copies just that region. safeRect lies inside
                    // original, so the region is in range.
                    Bitmap cropped = original.Clone(safeRect, original.PixelFormat);

                    gbCroppedBmp = cropped;
                    //Step 5: Resize cropped image to 256x256 with symmetric padding
                    Bitmap resized = ResizeWithSymmetricPadding(cropped);

                    gbResizedBmp = resized;
                    // Step 6: Ask user to confirm or regenerate the crop selection
                    if (!ConfirmPreview(resized))
                    {
                        DisposeAll(original, cropped, resized);
                        return;
                    }

                    // Step 7: Save to active folder path
                    string baseName = Path.GetFileNameWithoutExtension(TextBoxSourceImage.Text);
                    // The icon takes the source's base name in the chosen folder. For example,
                    // "cover.png" becomes "cover.ico", replacing any file of that name.
                    string outputPath = Path.Combine(TextBoxDestinationFolder.Text, baseName + ".ico");
                    SaveIconAsIco(resized, outputPath);

                    DisposeAll(original, cropped, resized);
                }
                else
                {
                    // Step 5: If no crop defined, proceed to resize the full image
                    if (!IsSizeValid(original.Size))
                    {
                        ShowWarning("Image area is too small to produce a meaningful icon.");
                        original.Dispose();
                        return;
                    }

                    // Without a selection the whole image is padded. A 600×300 source becomes
                    // 256×128 centred in 256×256.
                    Bitmap resized = ResizeWithSymmetricPadding(original);
                    gbResizedBmp = resized;
                    // Step 6: Ask user to confirm or regenerate the crop selection
                    if (!ConfirmPreview(resized))
                    {
                        DisposeAll(original, resized);
                        return;
                    }

                    // Step 7: Save to active folder path
                    string baseName = Path.GetFileNameWithoutExtension(TextBoxSourceImage.Text);
                    string outputPath = Path.Combine(TextBoxDestinationFolder.Text, baseName + ".ico");
                    SaveIconAsIco(resized, outputPath);

                    DisposeAll(original, resized);
                }

            }
            else if (gbIsMP3Image == true)
            {
                // Embedding writes the source file's bytes unchanged, labelled by their file extension.
                EmbedAlbumArt(TextBoxDestinationFolder.Text, TextBoxSourceImage.Text, TagLib.Picture.GetMimeFromExtension(TextBoxSourceImage.Text));
                // The result of EmbedAlbumArt is not checked. Failures have already shown their
                // own message.
                original.Dispose();
            }
            else
            {
                // Reached only when neither mode flag is set.
                MessageBox.Show("An unknown error occurred.");
            }
        }


        /// <summary>
        /// Scales each coordinate by the size ratio, ignoring any letterbox offset. Casts truncate
        /// rather than round. Example: a 175×175 preview and a 350×700 original map (10,10,50,50)
        /// to (20,40,100,200).
        /// </summary>
        private Rectangle MapCropRectToOriginal(Rectangle previewRect, Size previewSize, Size originalSize)
        {
            float scaleX = (float)originalSize.Width / previewSize.Width;
            float scaleY = (float)originalSize.Height / previewSize.Height;

            int x = (int)(previewRect.X * scaleX);
            int y = (int)(previewRect.Y * scaleY);
            int width = (int)(previewRect.Width * scaleX);
            int height = (int)(previewRect.Height * scaleY);

            return new Rectangle(x, y, width, height);
        }

        /// <summary>
        /// Fits the image inside targetBox and keeps its aspect ratio. Casts truncate; 400×200 in
        /// 175×175 gives 175×87.
        /// </summary>
        private Size GetScaledSize(Image original, Size targetBox)
        {
            float widthRatio = (float)targetBox.Width / original.Width;
            float heightRatio = (float)targetBox.Height / original.Height;
            float scale = Math.Min(widthRatio, heightRatio);

            int newWidth = (int)(original.Width * scale);
            int newHeight = (int)(original.Height * scale);

            return new Size(newWidth, newHeight);
        }

        /// <summary>
        /// The transparency is applied to the full-size source, because Create reads
        /// gbTransparentBmp; the preview box zooms it to fit. Nothing happens while the checkbox is
        /// cleared or no image is given.
        /// </summary>
        private void UpdateTransparencyPreview(Bitmap image)
        {
            if (!CheckBoxTransparency.Checked || image == null) return;

            // Read once, so the pass uses a single tolerance value.
            int tolerance = giTransparencyFuzziness;

            // The previous results are released before they are replaced. gbPreviewBmp is not the
            // object shown in the box, because the box always receives its own clone.
            DisposeAll(gbTransparentBmp, gbPreviewBmp);

            if (CheckBoxTransparency.Checked)
            {
                // Works from gbCurrentBmp, the unmodified source, not from the argument. Each pass
                // therefore starts fresh rather than stacking on earlier passes.
                gbTransparentBmp = ApplyTransparency(gbCurrentBmp, SelectedTransparencyColor, tolerance);
                gbPreviewBmp = (Bitmap)gbTransparentBmp.Clone();
            }
            else
            {
                Size boxSize = PictureBoxTransparencyPreview.ClientSize;
                Size newSize = GetScaledSize(gbCurrentBmp, boxSize);

                Bitmap resized = new Bitmap(gbCurrentBmp, newSize);
                resized = new Bitmap(resized);
                gbPreviewBmp = resized;
            }

            // The box gets a separate copy. ShowInPreview may dispose it later without touching
            // gbTransparentBmp, which Create still needs.
            ShowInPreview((Bitmap)gbTransparentBmp.Clone());
        }

        /// <summary>
        /// The shown bitmap is released once replaced, unless it is the source itself, as after Open.
        /// </summary>
        private void ShowInPreview(Image image)
        {
            // The old image is taken before the swap, so it is only disposed once the box no
            // longer refers to it.
            Image shown = PictureBoxTransparencyPreview.Image;
            PictureBoxTransparencyPreview.Image = image;
            // gbCurrentBmp is still the source for later transparency passes, so it must survive
            // being taken off screen.
            if (shown != gbCurrentBmp)
                shown?.Dispose();
        }

        /// <summary>
        /// A square hit box: both axes must be within the threshold. With 8, a press at (108, 92)
        /// is near (100, 100).
        /// </summary>
        private bool IsNear(Point a, Point b, int threshold)
        {
            return Math.Abs(a.X - b.X) <= threshold && Math.Abs(a.Y - b.Y) <= threshold;
        }

        /// <summary>
        /// Updates the labels, button text and tooltip for the mode. It also clears both path boxes
        /// and the preview image; the bitmap fields and grCropRect are left as they were.
        /// </summary>
        private void SetMode(OutputMode mode)
        {
            goCurrentMode = mode;

            LabelSourceImage.Text = (mode == OutputMode.IconCreation) ? "Source Image" : "Source Image";
            LabelDestinationFolder.Text = (mode == OutputMode.IconCreation) ? "Destination Folder" : "Destination File";
            ButtonCreate.Text = (mode == OutputMode.IconCreation) ? "Create" : "Embed";

            CreateEmbedToolTip.SetToolTip(ButtonCreate,
                (mode == OutputMode.IconCreation) ? "Save the image as an .ico file" : "Embed the image into the selected MP3 file");

            TextBoxSourceImage.Clear();
            TextBoxDestinationFolder.Clear();
            PictureBoxTransparencyPreview.Image = null;
        }

        #endregion  // Methods

        #region Event Handlers

        /// <summary>
        /// Shows the source dialog without reading its result.
        /// </summary>
        private void OpenFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialogSourceImage.ShowDialog();
        }

        private void ButtonOpenSource_Click(object sender, EventArgs e)
        {
            // The selection is reset before the dialog, so even a cancelled Open clears the old
            // rectangle.
            grCropRect = Rectangle.Empty;
            PictureBoxTransparencyPreview.Invalidate();

            // The filter is set on every click, since the dialog is a shared designer component.
            OpenFileDialogSourceImage.Filter = "Image Files(*.BMP;*.JPG;*.JPEG;*.GIF;*.PNG)|*.BMP;*.JPG;*.JPEG;*.GIF;*.PNG";

            if (OpenFileDialogSourceImage.ShowDialog() == DialogResult.OK)
            {
                TextBoxSourceImage.Text = OpenFileDialogSourceImage.FileName;
            }
            else
            {
                return;
            }

            gbCurrentBmp?.Dispose();
            gbCurrentBmp = null;

            try
            {
                // 🔥 Free preview image handle before loading new file
                PictureBoxTransparencyPreview.Image = null;

                // A Bitmap built from a path keeps that file locked until the bitmap is disposed.
                gbCurrentBmp = new Bitmap(TextBoxSourceImage.Text);
                // Create starts from this full-size clone whether or not transparency is ever
                // switched on.
                gbTransparentBmp = (Bitmap)gbCurrentBmp.Clone();

                // The box shows the source object itself. ShowInPreview relies on this and will
                // not dispose it.
                PictureBoxTransparencyPreview.Image = gbCurrentBmp;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to load image:\n" + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                gbCurrentBmp = null;
                PictureBoxTransparencyPreview.Image = null;
            }
        }

        private void ButtonSelectDestination_Click(object sender, EventArgs e)
        {
            switch (goCurrentMode)
            {
                case OutputMode.IconCreation:
                    // A file dialog serves as a folder picker here. File existence checks are off
                    // and a placeholder name is prefilled, so accepting in any folder returns a
                    // path inside it.
                    using (OpenFileDialog fileDialog = new OpenFileDialog())
                    {
                        fileDialog.CheckFileExists = false;
                        fileDialog.FileName = "Select Folder";

                        if (fileDialog.ShowDialog() == DialogResult.OK)
                        {
                            // Only the directory part of the returned name is kept, so the
                            // placeholder name itself is dropped.
                            string selectedFolder = Path.GetDirectoryName(fileDialog.FileName);
                            TextBoxDestinationFolder.Text = selectedFolder;
                            gsImageDestinationFolder = selectedFolder;
                        }
                    }
                    break;

                // OpenFileDialog checks that the file exists by default, so only an existing MP3
                // can be chosen.
                case OutputMode.AlbumArtEmbedding:
                    using (OpenFileDialog fileDialog = new OpenFileDialog())
                    {
                        fileDialog.Filter = "MP3 Files (*.mp3)|*.mp3";
                        fileDialog.Title = "Select MP3 file to embed image";

                        if (fileDialog.ShowDialog() == DialogResult.OK)
                        {
                            TextBoxDestinationFolder.Text = fileDialog.FileName;
                        }
                    }
                    break;
            }
        }

        private void ToolStripMenuItemExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ButtonCreate_Click(object sender, EventArgs e)
        {
            Create();
        }

        /// <summary>
        /// The title, both flags and goCurrentMode are all switched here. Create reads the flags,
        /// while the destination picker reads the mode.
        /// </summary>
        private void ButtonCreateIcon_Click(object sender, EventArgs e)
        {
            LabelMP3ImagesFunction.Text = "MP3Images Create Icon";
            gbIsCreateIcon = true;
            gbIsMP3Image = false;
            SetMode(OutputMode.IconCreation);
        }

        private void ButtonMP3Image_Click(object sender, EventArgs e)
        {
            LabelMP3ImagesFunction.Text = "MP3Images Embed Artwork";
            gbIsMP3Image = true;
            gbIsCreateIcon = false;
            SetMode(OutputMode.AlbumArtEmbedding);
        }

        /// <summary>
        /// Only the colour and the swatch change. The new colour takes effect at the next fuzziness
        /// change or checkbox toggle.
        /// </summary>
        private void ButtonPickColor_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                SelectedTransparencyColor = colorDialog.Color;

                // Show the selected color
                PictureBoxTransparencyColor.BackColor = SelectedTransparencyColor;
            }
        }

        /// <summary>
        /// The designer leaves this control at its defaults, a range of 0 to 100.
        /// </summary>
        private void NumericUpDownFuzziness_ValueChanged(object sender, EventArgs e)
        {
            // Handle tolerance (transparency) value changes here
            giTransparencyFuzziness = (int)NumericUpDownFuzziness.Value;
            // Re-runs the full transparency pass on each change. It does nothing unless the
            // checkbox is on and an image is loaded.
            UpdateTransparencyPreview(gbCurrentBmp);
        }

        private void CheckBoxTransparency_CheckedChanged(object sender, EventArgs e)
        {
            // Without a loaded image only a message appears. The checkbox keeps its new state.
            if (gbCurrentBmp == null)
            {
                MessageBox.Show("No image loaded.");
                return;
            }

            // BeginInvoke queues the pass to run after this event handler returns, on the UI
            // thread.
            if (CheckBoxTransparency.Checked)
            {
                // Delay preview logic until UI fully settles
                this.BeginInvoke((MethodInvoker)(() =>
                {
                    UpdateTransparencyPreview(gbCurrentBmp);
                }));
            }
            else
            {
                // Cleared again: the preview and Create go back to the untouched source, as after Open.
                DisposeAll(gbTransparentBmp, gbPreviewBmp);
                // A fresh copy of the source replaces the recoloured one, so Create crops from
                // unaltered pixels.
                gbTransparentBmp = (Bitmap)gbCurrentBmp.Clone();
                ShowInPreview(gbCurrentBmp);
            }
        }

        /// <summary>
        /// Chooses a drag mode from where the press lands. Corners are tested first, in the order
        /// top-left, top-right, bottom-left, bottom-right, then the interior. Any other point
        /// starts a new selection at the press point.
        /// </summary>
        private void PictureBoxTransparencyPreview_MouseDown(object sender, MouseEventArgs e)
        {
            Point pt = e.Location;
            gpDragStartControlPoint = pt;
            int threshold = 8;

            // For an empty rectangle at (0,0) all four corners coincide. A press within 8 pixels
            // of the origin therefore always picks TopLeft.
            if (IsNear(pt, grCropRect.Location, threshold))
            {
                gdCurrentDragMode = DragMode.TopLeft;
            }
            else if (IsNear(pt, new Point(grCropRect.Right, grCropRect.Top), threshold))
            {
                gdCurrentDragMode = DragMode.TopRight;
            }
            else if (IsNear(pt, new Point(grCropRect.Left, grCropRect.Bottom), threshold))
            {
                gdCurrentDragMode = DragMode.BottomLeft;
            }
            else if (IsNear(pt, new Point(grCropRect.Right, grCropRect.Bottom), threshold))
            {
                gdCurrentDragMode = DragMode.BottomRight;
            }
            else if (grCropRect.Contains(pt))
            {
                gdCurrentDragMode = DragMode.MoveWhole;
            }
            else
            {
                // Start a brand-new selection
                gdCurrentDragMode = DragMode.Selecting;
                grCropRect = new Rectangle(pt.X, pt.Y, 0, 0);
                gpDragStartControlPoint = pt;
            }

            // Captured after the mode is chosen, so a new selection stores its own zero-size
            // edges.
            giOriginalRight = grCropRect.Right;
            giOriginalBottom = grCropRect.Bottom;
        }

        /// <summary>
        /// Updates grCropRect for the active mode and refreshes the size label. Nothing happens
        /// when no drag is under way.
        /// </summary>
        private void PictureBoxTransparencyPreview_MouseMove(object sender, MouseEventArgs e)
        {
            if (gdCurrentDragMode == DragMode.None)
                return;

            var pt = e.Location;
            switch (gdCurrentDragMode)
            {
                case DragMode.MoveWhole:
                    int dx = pt.X - gpDragStartControlPoint.X;
                    int dy = pt.Y - gpDragStartControlPoint.Y;
                    // Offset by the step since the last event. The start point then advances, so
                    // steps do not accumulate twice.
                    grCropRect.Offset(dx, dy);
                    gpDragStartControlPoint = pt; // Update for next move
                    break;

                case DragMode.TopLeft:
                    grCropRect.X = pt.X;
                    grCropRect.Y = pt.Y;
                    // The right and bottom edges stay at their MouseDown values. Dragging past
                    // them makes width or height negative, which MouseUp repairs.
                    grCropRect.Width = giOriginalRight - pt.X;
                    grCropRect.Height = giOriginalBottom - pt.Y;
                    break;

                case DragMode.TopRight:
                    grCropRect.Y = pt.Y;
                    grCropRect.Width = pt.X - grCropRect.X;
                    grCropRect.Height = giOriginalBottom - pt.Y;
                    break;

                case DragMode.BottomLeft:
                    grCropRect.X = pt.X;
                    grCropRect.Width = giOriginalRight - pt.X;
                    grCropRect.Height = pt.Y - grCropRect.Y;
                    break;

                case DragMode.BottomRight:
                    grCropRect.Width = pt.X - grCropRect.X;
                    grCropRect.Height = pt.Y - grCropRect.Y;
                    break;

                // The rectangle is rebuilt from the anchor and the current point using min and
                // abs. It stays normalized even when dragging up or left.
                case DragMode.Selecting:
                    int left = Math.Min(gpDragStartControlPoint.X, pt.X);
                    int top = Math.Min(gpDragStartControlPoint.Y, pt.Y);
                    int width = Math.Abs(pt.X - gpDragStartControlPoint.X);
                    int height = Math.Abs(pt.Y - gpDragStartControlPoint.Y);

                    grCropRect = new Rectangle(left, top, width, height);
                    PictureBoxTransparencyPreview.Invalidate();
                    break;
            }

            // Update size display
            LabelSelectionSize.Text = $"Selection: {grCropRect.Width} × {grCropRect.Height} px";
        }

        private void PictureBoxTransparencyPreview_MouseUp(object sender, MouseEventArgs e)
        {
            if (gdCurrentDragMode == DragMode.None)
                return;

            // Normalize the crop rectangle if resizing from any corner
            if (gdCurrentDragMode != DragMode.MoveWhole)
            {
                // Turns a negative extent back into a positive one. Example: after a TopLeft drag
                // with X 120, width −20 and right 100, the result is X 100, width 20.
                int normalizedX = Math.Min(grCropRect.Left, grCropRect.Right);
                int normalizedY = Math.Min(grCropRect.Top, grCropRect.Bottom);
                int normalizedW = Math.Abs(grCropRect.Width);
                int normalizedH = Math.Abs(grCropRect.Height);

                grCropRect = new Rectangle(normalizedX, normalizedY, normalizedW, normalizedH);
            }

            // Ending the drag here makes later MouseMove events without a button press do nothing.
            gdCurrentDragMode = DragMode.None;

            // Update selection size label
            LabelSelectionSize.Text = $"Selection: {grCropRect.Width} × {grCropRect.Height} px";

            // Redraw the overlay
            PictureBoxTransparencyPreview.Invalidate();
        }

        /// <summary>
        /// Draws over the image in control coordinates, the same space grCropRect uses.
        /// </summary>
        private void PictureBoxTransparencyPreview_Paint(object sender, PaintEventArgs e)
        {
            // An empty rectangle has no outline drawn.
            if (!grCropRect.IsEmpty)
            {
                using (Pen pen = new Pen(Color.Red, 2))
                {
                    e.Graphics.DrawRectangle(pen, grCropRect);
                }
            }

            int handleSize = 6;
            Brush handleBrush = Brushes.Red;

            Point[] handles = {
                grCropRect.Location,
                new Point(grCropRect.Right, grCropRect.Top),
                new Point(grCropRect.Left, grCropRect.Bottom),
                new Point(grCropRect.Right, grCropRect.Bottom)
             };

            foreach (var h in handles)
            {
                // Each handle is a 6-pixel square centred on its corner, from three pixels before
                // to three after.
                var handleRect = new Rectangle(h.X - handleSize / 2, h.Y - handleSize / 2, handleSize, handleSize);
                e.Graphics.FillRectangle(handleBrush, handleRect);
            }
        }

        #endregion  // Event Handlers

        private void ToolStripMenuItemAbout_Click(object sender, EventArgs e)
        {
            // The version comes from the executing assembly's metadata.
            string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            MessageBox.Show(
                $"MP3Suite/MP3Images  (Build {version})\r\nDeveloped by Dalverel Music Software\r\n©2016–2025\r\n\r\nEdits album artwork with cropping, resizing, and transparency options.",
                "About MP3Suite/MP3Images",
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }

        private void ToolStripMenuItemOpenLog_Click(object sender, EventArgs e)
        {
            try
            {
                string logFolder = @"C:\MP3Suite\logs";
                if (!Directory.Exists(logFolder))
                {
                    MessageBox.Show("No log directory found.", "MP3Images", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Only files following the log naming pattern in the fixed log folder are
                // considered.
                var files = Directory.GetFiles(logFolder, "MP3Images_Log_*.txt");
                if (files.Length == 0)
                {
                    MessageBox.Show("No log files found.", "MP3Images", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The newest file is chosen by last write time, not by name.
                var latest = files.OrderByDescending(f => File.GetLastWriteTime(f)).First();
                // Shell execution opens the file with whatever application is associated with its
                // type.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                {
                    FileName = latest,
                    UseShellExecute = true
                });

                Logger.Log("MP3Images", "Opened log file: " + latest);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening log: " + ex.Message, "MP3Images", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.Log("MP3Images", "Error opening log: " + ex.Message, LogSeverity.Error);
            }
        }

        private void ToolStripMenuItemOpenLogFolder_Click(object sender, EventArgs e)
        {
            try
            {
                string logFolder = @"C:\MP3Suite\logs";
                if (!Directory.Exists(logFolder))
                {
                    MessageBox.Show("No log directory found.", "MP3Images", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Shell execution of a directory path opens it in the file browser. Any failure is
                // shown and also logged at Error severity.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
                {
                    FileName = logFolder,
                    UseShellExecute = true
                });

                Logger.Log("MP3Images", "Opened log folder.");
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening log folder: " + ex.Message, "MP3Images", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logger.Log("MP3Images", "Error opening log folder: " + ex.Message, LogSeverity.Error);
            }
        }
    }
}
