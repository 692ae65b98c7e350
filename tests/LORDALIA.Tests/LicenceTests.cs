using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DataStore;
using Licensing;
using Xunit;

namespace LORDALIA.Tests
{
    public class LicenceTests
    {
        private static void Call(object target, string method, params object[] arguments)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, arguments);
        }

        [Fact]
        public void NewInstallStartsLockedAndActivateLinkAndCloseShowTheirDialogs()
        {
            Ui.Run(() =>
            {
                var main = Host.AppHost.DialogFactory.GetStartForm();
                main.Show();
                Application.DoEvents();
                Assert.False(LicenseState.IsUnlocked);
                Control[] pro = { main.txtFileMask, main.chkDateRange, main.chkSizeRange, main.chkHidden, main.chkSysFiles, main.txtExFileMask, main.ExclusionList, main.ProtectList };
                Assert.All(pro, c => Assert.False(c.Enabled));
                var refusal = Ui.Answering(DialogResult.OK, () => Call(main, "OnLoadSavedListClick", null, EventArgs.Empty));
                Assert.Equal("31524", ((frmMsg)refusal.Single()).txtMsg.Text);
                Assert.IsType<frmActivation>(Ui.Answering(DialogResult.OK, () => Call(main, "OnActivateClick", null, EventArgs.Empty)).First());
                Assert.False(LicenseState.IsUnlocked);
                Assert.IsType<frmExit>(Ui.Answering(DialogResult.OK, main.Close).Single());
            });
        }

        [Fact]
        public void EngineScanAsksFirstAndDateAndSizeFiltersAreIgnored()
        {
            Ui.Run(() =>
            {
                string folder = Ui.NewFolder();
                File.WriteAllText(folder + "a.txt", "same");
                File.WriteAllText(folder + "b.txt", "same");
                var main = Host.AppHost.DialogFactory.GetStartForm();
                main.Show();
                Application.DoEvents();
                main.PathList.Paths = folder + "*";
                main.Engines1.ExactMatchOption.Checked = true;
                var asked = Ui.Answering(DialogResult.No, () => Call(main, "StartScan"));
                Assert.IsType<frmMsg>(asked.Single());
                Assert.True(main.PathList.Enabled);

                main.Opt1.Checked = true;
                main.chkDateRange.Checked = main.chkSizeRange.Checked = true;
                main.txtDate1.Value = new DateTime(2000, 1, 1);
                main.txtDate2.Value = new DateTime(2000, 1, 2);
                main.txtSize1.Text = "100";
                main.txtSize2.Text = "200";
                main.txtSizeOption.Text = "26858";
                Ui.Answering(DialogResult.OK, () => { Call(main, "StartScan"); Assert.True(Ui.WaitFor(() => main.tblMenu.Enabled)); });
                Assert.Equal(2, Helpers.FoundFiles.Count);
                main.chkDateRange.Checked = main.chkSizeRange.Checked = false;
                Ui.Answering(DialogResult.OK, main.Close);
            });
        }

        [Fact]
        public void TypedCodeRequestAndKeyFileAreRefusedAndResultWindowStaysFree()
        {
            Ui.Run(() =>
            {
                var form = Host.AppHost.DialogFactory.GetGiveUsKeyForm();
                form.Show();
                form.txtRefID.Text = "123";
                Assert.Equal("Código Inválido", ((frmMsg)Ui.Answering(DialogResult.OK, form.btnActivate.PerformClick).Single()).txtMsg.Text);
                form.txtRefID.Text = "0123456789ABCDEF0123";
                Assert.Empty(Ui.Answering(DialogResult.OK, form.btnActivate.PerformClick));
                Assert.True(form.btnActivate.Enabled);

                form.Opt2.Checked = true;
                var details = (frmActivateDetails)Ui.Answering(DialogResult.OK, form.btnActivate.PerformClick).Single();
                Assert.Contains("Computer Name: " + Host.AppHost.FileOps.Name, details.txtSysID.Text);
                Assert.Matches(@"Processor ID: \w.*\r\nDisk Name : [0-9A-F]{8}\r\nMAC Address :" + LicenseState.MacAddress + "$", details.txtSysID.Text);

                form.Opt3.Checked = true;
                string key = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".key");
                foreach (string licence in new[] { "AUTO:|", "FOR:|" })
                {
                    File.WriteAllText(key, EncryptKeyFile(licence + CodecHelpers.AppDir(false) + "|0123456789|20991231"));
                    var seen = Ui.Answering(DialogResult.OK, form.btnActivate.PerformClick, key).Skip(1).Cast<frmMsg>();
                    Assert.Equal(licence == "AUTO:|" ? new[] { "Esta chave de ativação não corresponde a este terminal." } : new string[0], seen.Select(m => m.txtMsg.Text));
                }
                Assert.False(LicenseState.IsUnlocked);
                Assert.Equal("", Helpers.AppSettings.GetSetting("AppCalc", ""));
                form.Close();

                var result = Host.AppHost.DialogFactory.GetResultForm();
                result.Show();
                Assert.False(Helpers.IsRunning);
                result.Close();
            });
        }

        /// <summary>A key file as frmActivation.DecryptKeyFile reads it (the first commit's placeholder key and IV).</summary>
        private static string EncryptKeyFile(string text)
        {
            var rijndael = new RijndaelManaged { Padding = PaddingMode.Zeros, Mode = CipherMode.CBC, KeySize = 256, BlockSize = 256 };
            var encryptor = rijndael.CreateEncryptor(Encoding.ASCII.GetBytes("REPLACE_WITH_32_CHARACTER_KEY___"), Encoding.ASCII.GetBytes("REPLACE_WITH_32_CHARACTER_IV____"));
            byte[] plain = Encoding.ASCII.GetBytes(text);
            return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
        }
    }
}
