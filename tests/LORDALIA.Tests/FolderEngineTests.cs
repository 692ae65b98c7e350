using System.IO;
using System.Linq;
using DataStore;
using Xunit;

namespace LORDALIA.Tests
{
    public class FolderEngineTests
    {
        [Fact]
        public void GroupsFoldersBySameNameAndOrSize()
        {
            Ui.Run(() =>
            {
                string root = Ui.NewFolder();
                foreach (var (file, size) in new[] { (@"p\dup\f", 10), (@"q\dup\f", 10), (@"r\dup\f", 20), (@"s\other\f", 10) })
                {
                    Directory.CreateDirectory(Path.GetDirectoryName((root + file).Replace('\\', '/')));
                    File.WriteAllBytes(root + file, new byte[size]);
                }
                var main = MainWindowTests.OpenMain();
                try
                {
                    main.Engines1.FolderOption.Checked = true;
                    string Groups(bool name, bool size)
                    {
                        main.Engines1.chkFolderName.Checked = name;
                        main.Engines1.chkFolderSize.Checked = size;
                        int rows = MainWindowTests.ScanRows(main, root);
                        Assert.Equal(Helpers.FoundFolders.Count, rows);
                        return string.Join(" | ", Helpers.FoundFolders.GroupBy(f => f.Group).Select(g => string.Join(",", g.Select(f => Path.GetFileName(Path.GetDirectoryName(f.FullPath)) + "/" + f.Name).OrderBy(n => n))));
                    }
                    // A folder row gives its own path, with one separator, and shows its properties.
                    string selected = null;
                    var result = Host.AppHost.DialogFactory.GetResultForm();
                    result.Shown += (s, e) =>
                    {
                        ResultWindow.Select(result, 0);
                        selected = result.CtlGridView1.GetSelectedPath;
                        ResultWindow.Click(result, "mFileProperties_Click");
                    };
                    Assert.Equal("p/dup,q/dup", Groups(true, true));
                    Assert.Contains(selected, new[] { "p", "q" }.Select(p => root.TrimEnd('\\') + "/" + p + "/dup"));
                    Assert.Equal("p/dup,q/dup,r/dup", Groups(true, false));
                    Assert.Equal("lordalia/p,lordalia/q,lordalia/s,p/dup,q/dup,s/other | lordalia/r,r/dup", Groups(false, true).Replace(Path.GetFileName(root.TrimEnd('\\')), "lordalia"));
                }
                finally
                {
                    MainWindowTests.CloseMain(main);
                }
            });
        }
    }
}
