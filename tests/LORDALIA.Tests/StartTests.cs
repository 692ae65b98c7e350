using System;
using System.Linq;
using System.Reflection;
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
                var update = Ui.Answering(DialogResult.OK, () => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main.lnkCheckUpdate, new object[] { EventArgs.Empty }));
                Assert.IsType<frmMsg>(update.Single());
                Assert.IsType<frmExit>(Ui.Answering(DialogResult.OK, main.Close).Single());
                Assert.True(main.IsDisposed);
                Assert.NotSame(main, Host.AppHost.DialogFactory.GetStartForm());
            });
        }
    }
}
