using System.Drawing;
using System.Windows.Forms;

namespace MP3Images
{
    /// <summary>
    /// Shows the 256×256 icon that Create made. OK confirms it for saving; Cancel returns to the
    /// main window so the selection can be made again.
    /// </summary>
    public partial class FormCropPreview : Form
    {
        public FormCropPreview(Bitmap preview)
        {
            InitializeComponent();
            PictureBoxCropPreview.Image = preview;
        }
    }
}
