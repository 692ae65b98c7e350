using System.Windows.Forms;
using Xunit;

namespace LORDALIA.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsMainWindowWithTabsAndFolderList()
        {
            Ui.Run(() =>
            {
                var main = Host.AppHost.DialogFactory.GetStartForm();
                main.Show();
                Application.DoEvents();
                Assert.Same(main, Host.AppHost.DialogFactory.GetStartForm());
                Assert.True(main.TabControl1.TabPages.Contains(main.tabSearch));
                Assert.True(main.TabControl1.TabPages.Contains(main.tabFilters));
                Assert.True(main.TabControl1.TabPages.Contains(main.tabExclusions));
                Assert.True(main.TabControl1.TabPages.Contains(main.tabProtect));
                Assert.True(main.PathList.Visible);
                Ui.Answering(DialogResult.OK, main.Close);
                Assert.True(main.IsDisposed);
                Assert.NotSame(main, Host.AppHost.DialogFactory.GetStartForm());
            });
        }
    }
}
