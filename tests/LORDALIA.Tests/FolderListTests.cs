using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LORDALIA.Tests
{
    public class FolderListTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        private static void Press(ctlFolders list, string handler, params object[] args)
        {
            typeof(ctlFolders).GetMethod(handler, Private).Invoke(list, args.Length > 0 ? args : new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void FoldersAreTypedDroppedRemovedAndCleared()
        {
            Ui.Run(() =>
            {
                string root = Ui.NewFolder().TrimEnd('\\');
                Directory.CreateDirectory(root + @"\sub");
                File.WriteAllText(root + @"\file.txt", "");
                var main = MainWindowTests.OpenMain();
                try
                {
                    var list = main.PathList;
                    list.Paths = "";
                    Host.AppHost.DialogFactory.GetInputPathForm().TextBox1.Text = root;
                    Ui.Answering(DialogResult.OK, () => Press(list, "btn_lPaste_Click"));
                    Host.AppHost.DialogFactory.GetInputPathForm().TextBox1.Text = root + @"\missing";
                    Assert.IsType<frmMsg>(Ui.Answering(DialogResult.OK, () => Press(list, "btn_lPaste_Click")).Last());
                    var drop = new DataObject(DataFormats.FileDrop, new[] { root + @"\sub", root + @"\file.txt", root });
                    Press(list, "ctlFolders_DragDrop", null, new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                    Assert.Equal(root + "*" + root + @"\sub*", list.Paths);

                    list.SubFolders = false;
                    Assert.Equal(new[] { root + @"\sub\", root + @"\" }, list.GetPaths.OrderByDescending(p => p.Length));
                    list.SubFolders = true;
                    Assert.Equal(new[] { root + @"\" }, list.GetPaths.ToArray());

                    list.ListBox1.SelectedIndex = 0;
                    Press(list, "btn_lRemove_Click");
                    Assert.Equal(root + @"\sub*", list.Paths);
                    Press(list, "btn_ClearAll_Click");
                    Assert.Equal("", list.Paths);
                }
                finally
                {
                    MainWindowTests.CloseMain(main);
                }
            });
        }
    }
}
