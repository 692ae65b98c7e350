using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataStore;
using Xunit;

namespace LORDALIA.Tests
{
    public class DeleteTests
    {
        // Refuses new files even to root, where a folder's read-only mode bits would not.
        const string ReadOnlyFolder = @"\sys";

        /// <summary>Makes the files (a name starting with "-" is left missing) as rows of one group.</summary>
        static List<FilesData> Rows(params string[] names)
        {
            ResultWindow.EnsureStarted();
            string folder = Ui.NewFolder();
            var rows = names.Select(n => new FilesData { FileName = n.Trim('-', '*'), Ext = ".txt", FileSize = 1, Path = folder, FullPath = folder + n.Trim('-', '*') + ".txt", Group = 1, Mark = n.Contains("*") }).ToList();
            foreach (var row in rows.Where((r, i) => !names[i].StartsWith("-")))
                File.WriteAllText(row.FullPath, row.FileName);
            Helpers.FoundFiles = rows;
            Helpers.CurrentMode = Helpers.ModeKind.Duplicates;
            return rows;
        }

        static void Click(string handler)
        {
            typeof(frmResult).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Host.AppHost.DialogFactory.GetResultForm(), new object[] { null, EventArgs.Empty });
        }

        /// <summary>What lnkCopy_Click and lnkMove_Click do once their folder dialog gave a folder.</summary>
        static void CopyMove(string location, bool move)
        {
            Host.AppHost.DialogFactory.GetCopyMoveForm().txtLocation = location;
            Host.AppHost.DialogFactory.GetCopyMoveForm().MoveFiles = move;
            Host.AppHost.DialogFactory.GetCopyMoveForm().ShowDialog(Host.AppHost.DialogFactory.GetResultForm());
            Host.AppHost.DialogFactory.GetCopyMoveForm().Close();
        }

        /// <summary>The reason logged for the row's file, or null.</summary>
        static string Logged(FilesData row)
        {
            return Helpers.LogTable.Rows.Cast<DataRow>().Where(r => Equals(r[3], row.FullPath)).Select(r => (string)r[2]).SingleOrDefault();
        }

        /// <summary>The reason Windows gives for an error code.</summary>
        static string Reason(int code)
        {
            return new Win32Exception(code).Message;
        }

        static void AssertGone(FilesData row, bool gone)
        {
            Assert.Equal(gone, !File.Exists(row.FullPath));
            Assert.Equal(gone ? FilesData.eRowState.Deleted : FilesData.eRowState.Normal, row.RowState);
            Assert.Equal(!gone, row.Mark);
        }

        [Fact]
        public void DeletePermanentlyAndToRecycleBinRemoveMarkedFilesAndLogFailures()
        {
            Ui.Run(() =>
            {
                var rows = Rows("keep", "*gone", "-*missing");
                Click("mDeletePermanently_Click");
                Assert.True(File.Exists(rows[0].FullPath));
                Assert.Equal(FilesData.eRowState.Normal, rows[0].RowState);
                AssertGone(rows[1], true);
                Assert.Equal(FilesData.eRowState.Normal, rows[2].RowState);
                Assert.Equal(Reason(2), Logged(rows[2]));

                rows = Rows("keep", "*binned");
                Click("mSendToRecycleBin_Click");
                AssertGone(rows[1], true);
                Assert.True(File.Exists(rows[0].FullPath));
            });
        }

        [Fact]
        public void CopyAndMoveIntoFolderNeverOverwriteAndLogFailures()
        {
            Ui.Run(() =>
            {
                var rows = Rows("keep", "*x", "*y");
                string target = Ui.NewFolder();
                File.WriteAllText(target + "y.txt", "old");
                CopyMove(target.TrimEnd('\\'), false);
                Assert.Equal("x", File.ReadAllText(target + "x.txt"));
                Assert.Equal("old", File.ReadAllText(target + "y.txt"));
                Assert.Equal(Reason(80), Logged(rows[2]));
                Assert.Null(Logged(rows[1]));
                Assert.True(rows[1].Mark && rows[2].Mark && File.Exists(rows[1].FullPath));

                CopyMove(ReadOnlyFolder, true);
                Assert.Equal(Reason(5), Logged(rows[1]));
                AssertGone(rows[1], false);

                target = Ui.NewFolder();
                CopyMove(target.TrimEnd('\\'), true);
                AssertGone(rows[1], true);
                AssertGone(rows[2], true);
                Assert.Equal("y", File.ReadAllText(target + "y.txt"));
                Assert.True(File.Exists(rows[0].FullPath));
            });
        }

        [Fact]
        public void FullyMarkedGroupsWarnUntilDoAll()
        {
            Ui.Run(() =>
            {
                var rows = Rows("*a", "*b");
                rows[1].Group = 2;
                int warnings = 0;
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (var warning in Application.OpenForms.OfType<frmWarning>().Where(f => f.Visible && f.returnVal == null).ToList())
                    {
                        warnings++;
                        warning.Button2.PerformClick();
                    }
                };
                timer.Start();
                Click("mSendToRecycleBin_Click");
                timer.Dispose();
                Assert.Equal(1, warnings);
                AssertGone(rows[0], true);
                AssertGone(rows[1], true);
            });
        }
    }
}
