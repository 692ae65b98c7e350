using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataStore;
using Xunit;

namespace LORDALIA.Tests
{
    public class MainWindowTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        internal static frmMain OpenMain()
        {
            var main = Host.AppHost.DialogFactory.GetStartForm();
            main.Show();
            Application.DoEvents();
            return main;
        }

        internal static void CloseMain(frmMain main)
        {
            Ui.Answering(DialogResult.OK, main.Close);
        }

        internal static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        /// <summary>Presses Start on the folder and answers Yes to every question until the result
        /// window has been shown and closed; returns the dialogs that opened.</summary>
        internal static System.Collections.Generic.List<Form> Scan(frmMain main, string folder)
        {
            main.PathList.Paths = folder + "*";
            return Ui.Answering(DialogResult.Yes, () =>
            {
                typeof(frmMain).GetMethod("StartScan", Private).Invoke(main, null);
                Assert.True(Ui.WaitFor(() => main.tblMenu.Enabled));
            });
        }

        /// <summary>Scans as Scan does and returns the rows the result window showed.</summary>
        internal static int ScanRows(frmMain main, string folder)
        {
            var result = Host.AppHost.DialogFactory.GetResultForm();
            int rows = -1;
            result.Shown += (s, e) => rows = result.CtlGridView1.DataGridView1.RowCount;
            Assert.Contains(result, Scan(main, folder));
            return rows;
        }

        /// <summary>Two copies of one content under other names, one name twice with other content,
        /// and a unique file.</summary>
        private static string DuplicateTree()
        {
            string root = Ui.NewFolder();
            foreach (var (name, content) in new[] { ("x1.dat", "same content"), (@"d1\x2.dat", "same content"), (@"d1\n.txt", "first text!!"), (@"d2\n.txt", "second text!"), ("u.bin", "unique") })
            {
                string path = root + name;
                Directory.CreateDirectory(Path.GetDirectoryName(path.Replace('\\', '/')));
                WriteDated(path, content);
            }
            return root;
        }

        private static readonly DateTime FileTime = new DateTime(2022, 5, 1);

        /// <summary>Writes the file and gives it the date the other test files have.</summary>
        private static void WriteDated(string path, string content)
        {
            File.WriteAllText(path, content);
            File.SetLastWriteTime(path, FileTime);
        }

        private static string Groups()
        {
            return string.Join(" | ", Helpers.FoundFiles.GroupBy(f => f.Group).Select(g => g.Key + ":" + string.Join(",", g.Select(f => f.FileName + f.Ext).OrderBy(n => n))));
        }

        [Fact]
        public void SettingsComeBackAfterCloseAndStart()
        {
            Ui.Run(() =>
            {
                var main = OpenMain();
                main.Opt2.Checked = true;
                main.chkSameDt2.Checked = false;
                main.Engines1.txt_title.Value = 80;
                main.txtFileMask.Text = "*.txt";
                main.txtExFileMask.Text = "*.tmp";
                main.chkHidden.Checked = true;
                main.PathList.Paths = @"C:\A*D:\B*";
                main.ExclusionList.Paths = @"C:\A\X*";
                main.ProtectList.Paths = @"D:\B\Y*";
                CloseMain(main);
                main = OpenMain();
                try
                {
                    Assert.True(main.Opt2.Checked);
                    Assert.False(main.chkSameDt2.Checked);
                    Assert.True(main.chkSameName2.Checked);
                    Assert.Equal(80, main.Engines1.txt_title.Value);
                    Assert.Equal("*.txt", main.txtFileMask.Text);
                    Assert.Equal("*.tmp", main.txtExFileMask.Text);
                    Assert.True(main.chkHidden.Checked);
                    Assert.Equal(@"C:\A*D:\B*", main.PathList.Paths);
                    Assert.Equal(@"C:\A\X*", main.ExclusionList.Paths);
                    Assert.Equal(@"D:\B\Y*", main.ProtectList.Paths);
                    Assert.False(main.TabControl1.TabPages.Contains(main.tabLog));
                    Assert.False(main.TabControl1.TabPages.Contains(main.tabSetting));
                }
                finally
                {
                    CloseMain(main);
                    File.Delete(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\LORDALIA_ZENDEVEL\LORDALIA_lenilistings\32840");
                    Helpers.AppSettings = new MySettings();
                }
            });
        }

        [Fact]
        public void EachModeGroupsTheTreeAndCountsTheCopies()
        {
            Ui.Run(() =>
            {
                string root = DuplicateTree();
                var main = OpenMain();
                try
                {
                    main.Opt1.Checked = true;
                    Assert.Equal(2, ScanRows(main, root));
                    Assert.Equal("1:x1.dat,x2.dat", Groups());
                    Assert.Equal(1, Field<int>(main, "ProcessedCount"));
                    Assert.Equal(12L, Field<long>(main, "TotalBytes"));

                    main.Opt2.Checked = true;
                    Scan(main, root);
                    Assert.Equal("1:n.txt,n.txt", Groups());

                    main.Engines1.ExactMatchOption.Checked = true;
                    var dialogs = Scan(main, root);
                    Assert.Equal("1:x1.dat,x2.dat", Groups());
                    Assert.IsType<frmMsg>(dialogs.First());
                }
                finally
                {
                    CloseMain(main);
                }
            });
        }

        [Fact]
        public void F5WithoutFolderSaysSoAndStaysUnlocked()
        {
            Ui.Run(() =>
            {
                var main = OpenMain();
                main.PathList.Paths = "";
                var dialogs = Ui.Answering(DialogResult.OK, () => typeof(Control).GetMethod("OnKeyDown", Private).Invoke(main, new object[] { new KeyEventArgs(Keys.F5) }));
                Assert.IsType<frmMsg>(dialogs.Single());
                Assert.True(main.tblMenu.Enabled);
                CloseMain(main);
            });
        }
        [Fact]
        public void CachedEngineReusesStoredHashesUntilAFileChanges()
        {
            Ui.Run(() =>
            {
                string root = Ui.NewFolder();
                WriteDated(root + "a.dat", "aaaa");
                WriteDated(root + "b.dat", "bbbb");
                var main = OpenMain();
                try
                {
                    main.Engines1.ExactMatchOption.Checked = true;
                    main.Engines1.chkCache1.Checked = true;
                    Scan(main, root);
                    Assert.Equal("", Groups());
                    WriteDated(root + "b.dat", "aaaa");
                    Scan(main, root);
                    Assert.Equal("", Groups());
                    File.SetLastWriteTime(root + "b.dat", FileTime.AddDays(1));
                    Scan(main, root);
                    Assert.Equal("1:a.dat,b.dat", Groups());
                }
                finally
                {
                    CloseMain(main);
                }
            });
        }

        [Fact]
        public void UnreadableFilesAreNoCopiesAndAreNotCached()
        {
            Ui.Run(() =>
            {
                string root = Ui.NewFolder();
                WriteDated(root + "a.dat", "aaaa");
                WriteDated(root + "b.dat", "bbbb");
                var main = OpenMain();
                try
                {
                    using (File.Open(root + "a.dat", FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                    using (File.Open(root + "b.dat", FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                    {
                        main.Opt1.Checked = true;
                        Scan(main, root);
                        Assert.Equal("", Groups());
                        main.Engines1.ExactMatchOption.Checked = true;
                        main.Engines1.chkCache1.Checked = true;
                        Scan(main, root);
                        Assert.Equal("", Groups());
                    }
                    WriteDated(root + "b.dat", "aaaa");
                    Scan(main, root);
                    Assert.Equal("1:a.dat,b.dat", Groups());
                }
                finally
                {
                    CloseMain(main);
                }
            });
        }

        [Fact]
        public void StopFlagEndsHashingBeforeTheNextGroup()
        {
            Ui.Run(() =>
            {
                string root = DuplicateTree();
                var main = OpenMain();
                try
                {
                    var scanner = new FolderScan.FolderScanner();
                    scanner.foundFiles = new[] { "x1.dat", @"d1\x2.dat" }.Select(n => new FilesData { FileName = n, Ext = "", FileSize = 12, Path = root, FullPath = root + n }).ToList();
                    typeof(frmMain).GetField("ScanResults", Private).SetValue(main, scanner);
                    Helpers.FoundFiles.Clear();
                    typeof(Control).GetMethod("OnClick", Private).Invoke(main.BtnScan1, new object[] { EventArgs.Empty });
                    typeof(frmMain).GetMethod("HashDuplicatesDirect", Private).Invoke(main, null);
                    Assert.Empty(Helpers.FoundFiles);
                    typeof(frmMain).GetField("ResultFlag", Private).SetValue(main, false);
                    typeof(frmMain).GetMethod("HashDuplicatesDirect", Private).Invoke(main, null);
                    Assert.Equal(2, Helpers.FoundFiles.Count);
                }
                finally
                {
                    CloseMain(main);
                }
            });
        }
    }
}
