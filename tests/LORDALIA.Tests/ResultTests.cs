using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataStore;
using LORDALIA.Be.Meltevia.Framework.ComponentModel;
using Xunit;

namespace LORDALIA.Tests
{
    public class ResultTests
    {
        [Fact]
        public void ScanResultBindsWithGroupsFormattedSizesAndSortKeepsRowsWithGroups()
        {
            Ui.Run(() =>
            {
                var form = ResultWindow.Show(
                    ResultWindow.Row(1, "a", 100), ResultWindow.Row(1, "b", 2048),
                    ResultWindow.Row(2, "c", 1572864, FilesData.eRowState.Protect),
                    ResultWindow.Row(2, "d", 5, FilesData.eRowState.Deleted));
                var grid = form.CtlGridView1.DataGridView1;
                using (var bmp = new Bitmap(form.Width, form.Height))
                {
                    form.DrawToBitmap(bmp, new Rectangle(0, 0, form.Width, form.Height));
                }
                Assert.Equal(new[] { "a", "b", "c", "d" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FileName"].Value));
                Assert.Equal(new object[] { 1, 1, 2, 2 }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Group"].Value));
                Assert.Equal(new object[] { "100[byte]", "2.0[KB]", "1.5[MB]", "5[byte]" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FileSize"].FormattedValue));
                Assert.Equal(Color.GhostWhite, grid.Rows[2].Cells["FileName"].Style.BackColor);
                Assert.Equal(Color.Red, grid.Rows[3].DefaultCellStyle.ForeColor);

                grid.Sort(grid.Columns["FileSize"], ListSortDirection.Descending);
                Assert.Equal(new[] { "c", "b", "a", "d" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["FileName"].Value));
                Assert.Equal(new object[] { 2, 1, 1, 2 }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Group"].Value));
                Assert.Equal(new[] { Color.White, Color.Lavender, Color.Lavender, Color.White }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor));
                Assert.Equal("File", grid.Columns["FileName"].HeaderText);
                Assert.False(grid.Columns["RowState"].Visible);
                form.Close();
            });
        }

        [Fact]
        public void MarkingChangesOnlyNormalRowsAndTipShowsCountAndSize()
        {
            Ui.Run(() =>
            {
                var rows = new[]
                {
                    ResultWindow.Row(1, "a", 10), ResultWindow.Row(1, "b", 20, ext: ".txt"),
                    ResultWindow.Row(1, "c", 40, FilesData.eRowState.Protect),
                    ResultWindow.Row(2, "d", 80, FilesData.eRowState.Deleted), ResultWindow.Row(2, "e", 160, ext: ".txt"),
                };
                rows[0].DateTime = rows[4].DateTime = new DateTime(2020, 1, 1);
                var form = ResultWindow.Show(rows);
                var grid = form.CtlGridView1.DataGridView1;
                Func<string> marked = () => string.Concat(rows.Select(r => r.Mark ? "1" : "0"));

                ResultWindow.Select(form, 0, 2);
                ResultWindow.Click(form, "mMarkSelected_Click");
                Assert.Equal("10000", marked());
                Assert.Equal("1\u3013" + Helpers.FormatFileSize(10), form.CtlForm1.TipText);
                ResultWindow.Click(form, "mInvert_Click");
                Assert.Equal("01001", marked());
                Assert.Equal("2\u3013" + Helpers.FormatFileSize(180), form.CtlForm1.TipText);
                ResultWindow.Select(form, 4);
                ResultWindow.Click(form, "mUnMarkSelected_Click");
                Assert.Equal("01000", marked());
                ResultWindow.Click(form, "mNone_Click");
                Assert.Equal("00000", marked());
                ResultWindow.Click(form, "mMarkExt_Click");
                Assert.Equal("01001", marked());

                // A click on the mark cell or Space toggles a normal row both ways, never a protected one.
                var mouseUp = typeof(Grid).GetMethod("DataGridView1_CellMouseUp", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (int row in new[] { 0, 2, 4 })
                {
                    mouseUp.Invoke(form.CtlGridView1, new object[] { grid, new DataGridViewCellMouseEventArgs(grid.Columns["Mark"].Index, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
                }
                Assert.Equal("11000", marked());
                ResultWindow.Select(form, 0, 1, 2, 3);
                typeof(Grid).GetMethod("DataGridView1_KeyUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form.CtlGridView1, new object[] { grid, new KeyEventArgs(Keys.Space) });
                Assert.Equal("00000", marked());

                // Mark all duplicates: every row in the files' own mode, all but the newest of each group otherwise.
                ResultWindow.Click(form, "mMarkAllDupes_Click");
                Assert.True(rows[0].Mark && rows[1].Mark && rows[4].Mark);
                ResultWindow.Click(form, "mNone_Click");
                Helpers.CurrentMode = Helpers.ModeKind.Files;
                ResultWindow.Click(form, "mMarkAllDupes_Click");
                Helpers.CurrentMode = Helpers.ModeKind.Duplicates;
                Assert.Equal("10000", marked());

                ResultWindow.Select(form, 1);
                ResultWindow.Click(form, "MarkMenu_Opened");
                Assert.True(form.mMarkSelFolder1.Enabled && form.mMarkSelFolder2.Enabled && form.mMarkExt.Enabled);
                Assert.Contains("[files]", form.mMarkSelFolder1.Text);
                Assert.Contains("[.TXT]", form.mMarkExt.Text);
                form.Close();
            });
        }

        [Fact]
        public void PreviewListsTheImagesOfTheSelectedGroup()
        {
            Ui.Run(() =>
            {
                string folder = Ui.NewFolder();
                foreach (string name in new[] { "p1.png", "p2.png", "q.png" })
                {
                    using (var bmp = new Bitmap(8, 8))
                    {
                        Graphics.FromImage(bmp).Clear(Color.Blue);
                        bmp.Save(folder.TrimEnd('\\') + "/" + name, ImageFormat.Png);
                    }
                }
                var form = ResultWindow.Show(
                    ResultWindow.Row(1, "p1", 1, ext: ".png", folder: folder), ResultWindow.Row(1, "p2", 1, ext: ".png", folder: folder),
                    ResultWindow.Row(1, "t", 1, folder: folder), ResultWindow.Row(2, "q", 1, ext: ".png", folder: folder));
                var grid = form.CtlGridView1.DataGridView1;
                var mouseUp = typeof(Grid).GetMethod("DataGridView1_CellMouseUp", BindingFlags.NonPublic | BindingFlags.Instance);
                Func<int, int, string> preview = (row, count) =>
                {
                    ResultWindow.Select(form, row);
                    mouseUp.Invoke(form.CtlGridView1, new object[] { grid, new DataGridViewCellMouseEventArgs(grid.Columns["FileName"].Index, row, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
                    Ui.WaitFor(() => form.lst_preview.Items.Count == count);
                    return string.Join(",", form.lst_preview.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t));
                };
                Assert.Equal("p1,p2", preview(2, 2));
                Assert.All(form.ImageList1.Images.Cast<Bitmap>(), i => Assert.Equal(Color.Blue.ToArgb(), i.GetPixel(i.Width / 2, i.Height / 2).ToArgb()));
                Assert.Equal("q", preview(3, 1));
                form.Close();
            });
        }

        [Fact]
        public void OpenFileOpenFolderAndPropertiesReachTheShell()
        {
            Ui.Run(() =>
            {
                string folder = Ui.NewFolder();
                File.WriteAllText(folder + "a.dat", "a");
                var form = ResultWindow.Show(ResultWindow.Row(1, "a", 1, folder: folder));
                ResultWindow.Select(form, 0);
                string report = Ui.NativeErrors(() =>
                {
                    ResultWindow.Click(form, "mOpenFile_Click");
                    ResultWindow.Click(form, "mOpenFolder_Click");
                    ResultWindow.Click(form, "mFileProperties_Click");
                });
                string path = folder.Replace('\\', '/');
                Assert.Equal(new[] { "open " + path + "a.dat", "open " + path, "properties " + path + "a.dat" }, report.Split('\n').Where(l => l.StartsWith("ShellExecuteEx: ")).Select(l => l.Substring(16)).ToArray());
                Assert.True(form.Visible);
                form.Close();
            });
        }

        [Fact]
        public void CtrlKeysClickTheMenuItemsTheyAreShortcutsOf()
        {
            Ui.Run(() =>
            {
                var rows = new[] { ResultWindow.Row(1, "a", 10), ResultWindow.Row(1, "b", 20) };
                var form = ResultWindow.Show(rows);
                var keyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                keyDown.Invoke(form, new object[] { new KeyEventArgs(Keys.Control | Keys.A) });
                Assert.True(rows.All(r => r.Mark));
                keyDown.Invoke(form, new object[] { new KeyEventArgs(Keys.Control | Keys.N) });
                Assert.False(rows.Any(r => r.Mark));
                form.Close();
            });
        }
    }

    /// <summary>Opens the result window on a list the way a finished scan does.</summary>
    internal static class ResultWindow
    {
        internal static FilesData Row(int group, string name, long size, FilesData.eRowState state = FilesData.eRowState.Normal, string ext = ".dat", string folder = @"C:\files\")
        {
            return new FilesData { Group = group, FileName = name, Ext = ext, FileSize = size, DateTime = new DateTime(2021, 1, 1), Path = folder, FullPath = folder + name + ext, Hash = "H" + group, RowState = state };
        }

        /// <summary>The settings file and the error log as the main window opens them.</summary>
        internal static void EnsureStarted()
        {
            if (Helpers.LogTable == null)
            {
                Helpers.AppSettings.OpenFile(ResourceLookup.StringTable.GetString(32840));
                Helpers.LogTable = new DataTable();
                for (int i = 0; i < 4; i++)
                {
                    Helpers.LogTable.Columns.Add(i.ToString(), typeof(object));
                }
            }
        }

        internal static frmResult Show(params FilesData[] rows)
        {
            EnsureStarted();
            Helpers.FoundFiles.Clear();
            Helpers.FoundFiles.AddRange(rows);
            Helpers.CurrentMode = Helpers.ModeKind.Duplicates;
            var form = Host.AppHost.DialogFactory.GetResultForm();
            form.CtlGridView1.DataGridView1.DataSource = new SortableBindingList<FilesData>(Helpers.FoundFiles);
            form.Show();
            Application.DoEvents();
            return form;
        }

        internal static void Select(frmResult form, params int[] rows)
        {
            var grid = form.CtlGridView1.DataGridView1;
            grid.ClearSelection();
            foreach (int row in rows)
            {
                grid.Rows[row].Selected = true;
            }
        }

        internal static void Click(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }
    }
}
