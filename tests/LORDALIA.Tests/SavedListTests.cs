using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using DataStore;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Xunit;

namespace LORDALIA.Tests
{
    public class SavedListTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void SavedListGivesBackRowsAndHeader()
        {
            Ui.Run(() =>
            {
                string file = Ui.NewFolder().Replace('\\', '/') + "list.dfr";
                Helpers.FoundFiles = new List<FilesData>
                {
                    new FilesData { FileName = "a", Ext = ".txt", Group = 1, FileSize = 3 },
                    new FilesData { FileName = "b", Ext = ".txt", Group = 1, FileSize = 3, Mark = true },
                };
                Helpers.CurrentMode = Helpers.ModeKind.Duplicates;
                var result = Host.AppHost.DialogFactory.GetResultForm();
                result.CtlForm1.Title = "title";
                result.lblStatus.Text = "status";
                result.lblTime.Text = "time";
                Ui.Answering(DialogResult.OK, () => typeof(frmResult).GetMethod("lnkSave_Click", Private).Invoke(result, new object[] { null, EventArgs.Empty }), file);
                result.Close();
                Assert.Equal(2, Helpers.FoundFiles.Count);

                List<FilesData> rows;
                using (var stream = new GZipStream(File.OpenRead(file), CompressionMode.Decompress))
                {
                    rows = (List<FilesData>)new BinaryFormatter().Deserialize(stream);
                }
                Assert.Equal(new[] { "a", "b" }, rows.Take(2).Select(r => r.FileName));
                Assert.True(rows[1].Mark);
                string[] header = Strings.Split(Helpers.DecryptText(rows[2].FileName), "~");
                Assert.Equal(new[] { "title", "status", "time" }, header.Take(3));
                Assert.Equal(Helpers.ModeKind.Duplicates, (Helpers.ModeKind)Conversions.ToInteger(header[3]));
            });
        }

        [Fact]
        public void SaveThatFailsIsReportedAndGivesTheWindowBack()
        {
            Ui.Run(() =>
            {
                // No file can be made in /proc, not even by root.
                Helpers.FoundFiles = new List<FilesData> { new FilesData { FileName = "a", Group = 1 }, new FilesData { FileName = "b", Group = 1 } };
                var result = Host.AppHost.DialogFactory.GetResultForm();
                Func<int> temps = () => Directory.GetFiles(Path.GetTempPath(), "tmp*.tmp").Length;
                int before = temps();
                var dialogs = Ui.Answering(DialogResult.OK, () => typeof(frmResult).GetMethod("lnkSave_Click", Private).Invoke(result, new object[] { null, EventArgs.Empty }), "/proc/list.dfr");
                Assert.IsType<frmMsg>(dialogs.Last());
                Assert.True(result.Enabled);
                Assert.Equal(2, Helpers.FoundFiles.Count);
                Assert.Equal(before, temps());
                result.Close();
            });
        }

        [Fact]
        public void OpeningASavedListIsRefusedInTheFreeEdition()
        {
            Ui.Run(() =>
            {
                var main = MainWindowTests.OpenMain();
                var before = Helpers.FoundFiles;
                var dialogs = Ui.Answering(DialogResult.OK, () => typeof(frmMain).GetMethod("OnLoadSavedListClick", Private).Invoke(main, new object[] { null, EventArgs.Empty }));
                Assert.IsType<frmMsg>(dialogs.Single());
                Assert.Same(before, Helpers.FoundFiles);
                MainWindowTests.CloseMain(main);
            });
        }
    }
}
