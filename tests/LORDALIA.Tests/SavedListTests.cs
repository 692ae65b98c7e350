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

        /// <summary>Runs the action while Mono's file dialog is answered with the path.</summary>
        private static void AnsweringFileDialog(string path, Action action)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name == "DialogForm").ToList())
                {
                    var dialog = (FileDialog)form.GetType().GetField("owner", Private).GetValue(form);
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(dialog)).Text = path;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", Private).GetValue(dialog)).PerformClick();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
        }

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
                AnsweringFileDialog(file, () => typeof(frmResult).GetMethod("lnkSave_Click", Private).Invoke(result, new object[] { null, EventArgs.Empty }));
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
