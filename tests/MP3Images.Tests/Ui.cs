using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MP3Images.Tests
{
    /// <summary>
    /// The main window as Program starts it, used through its controls. While an action runs, every
    /// modal dialog is answered from the test: message boxes are recorded and closed, any other
    /// dialog takes the next queued answer, or is closed when none is left. The tests work in a
    /// scratch folder, where the program's relative log folder lands too.
    /// </summary>
    internal sealed class Ui : IDisposable
    {
        public static readonly string LogFolder = @"C:\MP3Suite\logs";

        public readonly FormMP3Images Form = new FormMP3Images();
        public readonly List<string> Messages = new List<string>();
        public readonly string Dir = Directory.CreateDirectory(Guid.NewGuid().ToString("N")).FullName;

        static Ui() =>
            Directory.SetCurrentDirectory(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "MP3Images.Tests-" + Guid.NewGuid().ToString("N"))).FullName);

        public Ui()
        {
            Form.Show();
            Application.DoEvents();
        }

        public PictureBox Preview => Get<PictureBox>("PictureBoxTransparencyPreview");

        public T Get<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();

        public void Click(string button, params Action<Form>[] answers) => Run(() => Get<Button>(button).PerformClick(), answers);

        public void Menu(string item, params Action<Form>[] answers) =>
            Run(() => ((ToolStripMenuItem)typeof(FormMP3Images).GetField(item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form)).PerformClick(), answers);

        public void Run(Action action, params Action<Form>[] answers)
        {
            var queue = new Queue<Action<Form>>(answers);
            Form answering = null; // an answer runs posted, so that the dialogs it opens are answered too
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && f != answering).ToList())
                    {
                        var text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null) { Messages.Add((string)text.GetValue(dialog)); dialog.Close(); }
                        else if (queue.Count > 0)
                        {
                            var answer = queue.Dequeue();
                            answering = dialog;
                            dialog.BeginInvoke((MethodInvoker)(() => { try { answer(dialog); } finally { answering = null; } }));
                        }
                        else dialog.Close();
                    }
                };
                timer.Start();
                action();
                Application.DoEvents(); // what the action posted with BeginInvoke
            }
            Assert.Empty(queue);
        }

        public static Action<Form> Press(string button) =>
            dialog => dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();

        /// <summary>In the file dialog, types the folder and presses Open to go there, then does the same with the file.</summary>
        public static Action<Form> Choose(string path) => dialog =>
        {
            foreach (string name in new[] { Path.GetDirectoryName(path), path })
            {
                dialog.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => c.Top).First().Text = name;
                Press("Open")(dialog);
            }
        };

        /// <summary>Picks a colour in the colour dialog and presses OK.</summary>
        public static Action<Form> PickColour(Color colour) => dialog =>
        {
            ((ColorDialog)dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Color = colour;
            Press("OK")(dialog);
        };

        public void OpenSource(string path) => Click("ButtonOpenSourceImage", Choose(path));

        public void Mouse(string mouseEvent, int x, int y) =>
            typeof(Control).GetMethod("On" + mouseEvent, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Preview, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });

        public Rectangle Selection => (Rectangle)typeof(FormMP3Images).GetField("grCropRect", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

        public void Drag(int fromX, int fromY, int toX, int toY)
        {
            Mouse("MouseDown", fromX, fromY);
            Mouse("MouseMove", toX, toY);
            Mouse("MouseUp", toX, toY);
        }

        /// <summary>Saves a 24-bit PNG in this test's folder, coloured pixel by pixel.</summary>
        public string Image(string name, int width, int height, Func<int, int, Color> colour)
        {
            string path = Path.Combine(Dir, name);
            using (var bmp = new Bitmap(width, height, PixelFormat.Format24bppRgb))
            {
                for (int y = 0; y < height; y++)
                    for (int x = 0; x < width; x++)
                        bmp.SetPixel(x, y, colour(x, y));
                bmp.Save(path, ImageFormat.Png);
            }
            return path;
        }

        public static string LogText() =>
            string.Concat(Directory.GetFiles(LogFolder, "MP3Images_Log_*.txt").Select(File.ReadAllText));

        public void Dispose()
        {
            Form.Dispose();
            Directory.Delete(Dir, true);
        }
    }
}
