using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataStore;
using Xunit;

namespace LORDALIA.Tests
{
    public class SongTests
    {
        [Fact]
        public void SongDataGroupsFollowThresholdsAndIgnoreEmpty()
        {
            Ui.Run(() =>
            {
                string folder = Ui.NewFolder();
                Song(folder + "a.mp3", "Yesterday Once More");
                Song(folder + "b.mp3", "Yesterday Once More");
                Song(folder + "c.mp3", "Yesterday Once Mor");   // 95% like a: above 90
                Song(folder + "d.mp3", "Yesterday Twice More"); // 85% like a: below 90
                Song(folder + "e.mp3", null);                   // untagged
                File.WriteAllText(folder + "f.txt", "not a song"); // TagLib cannot read it
                var main = Host.AppHost.DialogFactory.GetStartForm();
                main.Show();
                Application.DoEvents();
                main.PathList.Paths = folder + "*";
                main.Engines1.TagOption.Checked = true;
                main.Engines1.chkTitle.Checked = true;
                main.Engines1.chkArtist.Checked = true;
                main.Engines1.chkAlbum.Checked = true; // no file has an album: empty matches empty
                main.Engines1.txt_title.Value = 90;
                main.Engines1.txt_artist.Value = 95;

                main.Engines1.chkIgnoreID3.Checked = false;
                Assert.Equal(new[] { "abc", "ef" }, Scan(main));
                Assert.Equal(new[] { 1, 2 }, Helpers.FoundFiles.Select(f => f.Group).Distinct().OrderBy(g => g));
                var a = Helpers.FoundFiles.Single(f => f.FileName == "a");
                Assert.Equal(new[] { "Yesterday Once More", "Carpenters", "128" }, new[] { a.Title, a.Artist, a.Bitrate });

                main.Engines1.chkIgnoreID3.Checked = true;
                Assert.Equal(new[] { "abc" }, Scan(main));
                Ui.Answering(DialogResult.OK, main.Close);
            });
        }

        /// <summary>Runs the scan as F5 does and returns each group's file names, sorted.</summary>
        private static string[] Scan(frmMain main)
        {
            Ui.Answering(DialogResult.Yes, () =>
            {
                typeof(frmMain).GetMethod("StartScan", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, null);
                Assert.True(Ui.WaitFor(() => main.PathList.Enabled));
            });
            return Helpers.FoundFiles.GroupBy(f => f.Group).Select(g => string.Concat(g.Select(f => f.FileName).OrderBy(n => n))).OrderBy(s => s).ToArray();
        }

        /// <summary>Writes ten silent MPEG-1 Layer III frames (128 kbit/s, 44.1 kHz) and tags them.</summary>
        private static void Song(string path, string title)
        {
            var frames = new byte[4170];
            for (int i = 0; i < frames.Length; i += 417)
            {
                frames[i] = 0xFF;
                frames[i + 1] = 0xFB;
                frames[i + 2] = 0x90;
            }
            File.WriteAllBytes(path, frames);
            if (title == null)
            {
                return;
            }
            using (var song = TagLib.File.Create(path))
            {
                song.Tag.Title = title;
                song.Tag.Performers = new[] { "Carpenters" };
                song.Save();
            }
        }
    }
}
