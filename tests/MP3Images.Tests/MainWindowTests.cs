/*
 * Checks the main window's own behaviour through Ui: the startup log entry, the two mode buttons
 * and what they reset, the destination dialog in each mode, the log menu items, About and Exit.
 * The tooltip and menu items are not Controls, so they are reached by reflection on private
 * fields.
 */
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MP3Images.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void Start_LoadLogsApplicationStarted()
        {
            // With the folder deleted first, the matched line can only come from this window's
            // start.
            if (Directory.Exists(Ui.LogFolder)) Directory.Delete(Ui.LogFolder, true);

            using (var ui = new Ui())
            {
                Assert.Equal("MP3Images Create Icon", ui.Get<Label>("LabelMP3ImagesFunction").Text);
                Assert.Matches(@"\d{4}-\d\d-\d\d \d\d:\d\d:\d\d \[Info\] Application started", Ui.LogText());
            }
        }

        [Fact]
        public void ModeButtons_SwitchTextsAndClearPathsAndPreview()
        {
            using (var ui = new Ui())
            {
                var toolTip = (ToolTip)typeof(FormMP3Images).GetField("CreateEmbedToolTip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(ui.Form);
                ui.OpenSource(ui.Image("photo.png", 60, 40, (x, y) => Color.Blue));
                ui.Get<TextBox>("TextBoxDestinationFolder").Text = ui.Dir;

                // Both boxes were filled beforehand, so the empty texts and null image show that
                // the switch clears them.
                ui.Click("ButtonEmbedArtwork");

                Assert.Equal("MP3Images Embed Artwork", ui.Get<Label>("LabelMP3ImagesFunction").Text);
                Assert.Equal("Destination File", ui.Get<Label>("LabelDestinationFolder").Text);
                Assert.Equal("Embed", ui.Get<Button>("ButtonCreate").Text);
                Assert.Equal("Embed the image into the selected MP3 file", toolTip.GetToolTip(ui.Get<Button>("ButtonCreate")));
                Assert.Equal("", ui.Get<TextBox>("TextBoxSourceImage").Text);
                Assert.Equal("", ui.Get<TextBox>("TextBoxDestinationFolder").Text);
                Assert.Null(ui.Preview.Image);

                ui.Get<TextBox>("TextBoxDestinationFolder").Text = ui.Dir;
                // Returning to icon mode clears the destination again after it was refilled.
                ui.Click("ButtonCreateIcon");

                Assert.Equal("MP3Images Create Icon", ui.Get<Label>("LabelMP3ImagesFunction").Text);
                Assert.Equal("Destination Folder", ui.Get<Label>("LabelDestinationFolder").Text);
                Assert.Equal("Create", ui.Get<Button>("ButtonCreate").Text);
                Assert.Equal("Save the image as an .ico file", toolTip.GetToolTip(ui.Get<Button>("ButtonCreate")));
                Assert.Equal("", ui.Get<TextBox>("TextBoxDestinationFolder").Text);
            }
        }

        [Fact]
        public void SelectDestination_KeepsTheFolderInIconModeAndTheMp3InEmbedMode()
        {
            using (var ui = new Ui())
            {
                var destination = ui.Get<TextBox>("TextBoxDestinationFolder");
                // In icon mode the file dialog is given Select Folder as the name inside the
                // folder, and only the folder path reaches the box.
                ui.Click("ButtonSelectDestinationFolder", Ui.Choose(Path.Combine(ui.Dir, "Select Folder")));
                Assert.Equal(ui.Dir, destination.Text);

                string mp3 = Path.Combine(ui.Dir, "song.mp3");
                File.WriteAllBytes(mp3, new byte[0]);
                ui.Click("ButtonEmbedArtwork");
                // In embed mode the chosen file's full path is kept.
                ui.Click("ButtonSelectDestinationFolder", Ui.Choose(mp3));
                Assert.Equal(mp3, destination.Text);
            }
        }

        [Fact]
        public void OpenLog_TellsWhenThereIsNoLogFolderOrFile_AndShowsAndLogsAFailedOpen()
        {
            using (var ui = new Ui())
            {
                // The constructor logged startup, so the folder exists and is removed here; both
                // items then report the missing folder, and with an empty folder Open Log reports
                // no files.
                Directory.Delete(Ui.LogFolder, true);
                ui.Menu("ToolStripMenuItemOpenLog");
                ui.Menu("ToolStripMenuItemOpenLogFolder");
                Directory.CreateDirectory(Ui.LogFolder);
                ui.Menu("ToolStripMenuItemOpenLog");
                Assert.Equal(new[] { "No log directory found.", "No log directory found.", "No log files found." }, ui.Messages);

                // Mono hands neither a text file nor a folder to a desktop opener.
                ui.Messages.Clear();
                // With a log file present both openers are reached and fail here; each failure is
                // shown, and the folder one is also logged as an error.
                File.WriteAllText(Path.Combine(Ui.LogFolder, "MP3Images_Log_2000-01-01.txt"), "");
                ui.Menu("ToolStripMenuItemOpenLog");
                ui.Menu("ToolStripMenuItemOpenLogFolder");
                Assert.StartsWith("Error opening log: ", ui.Messages[0]);
                Assert.StartsWith("Error opening log folder: ", ui.Messages[1]);
                Assert.Contains("[Error] Error opening log folder: ", Ui.LogText());
            }
        }

        [Fact]
        public void About_ShowsTheBuildVersion_AndExitClosesTheWindow()
        {
            using (var ui = new Ui())
            {
                ui.Menu("ToolStripMenuItemAbout");
                // The About text starts with the suite and app name and the assembly version.
                Assert.StartsWith("MP3Suite/MP3Images  (Build " + typeof(FormMP3Images).Assembly.GetName().Version + ")", Assert.Single(ui.Messages));

                // Closing a modeless form disposes it, so Exit leaves the form disposed.
                ui.Menu("ToolStripMenuItemExit");
                Assert.True(ui.Form.IsDisposed);
            }
        }
    }
}
