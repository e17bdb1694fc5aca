using System.IO;
using Xunit;

namespace MP3Images.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void Start_LoadLogsApplicationStarted()
        {
            if (Directory.Exists(Ui.LogFolder)) Directory.Delete(Ui.LogFolder, true);

            using (var ui = new Ui())
            {
                Assert.Equal("MP3Images Create Icon", ui.Get<System.Windows.Forms.Label>("LabelMP3ImagesFunction").Text);
                Assert.Matches(@"\d{4}-\d\d-\d\d \d\d:\d\d:\d\d \[Info\] Application started", Ui.LogText());
            }
        }
    }
}
