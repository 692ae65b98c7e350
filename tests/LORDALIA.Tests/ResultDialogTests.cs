using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataStore;
using Host;
using Xunit;

namespace LORDALIA.Tests
{
    public class ResultDialogTests
    {
        [Fact]
        public void ErrorLinkListsALoggedHashFailureAndSavesIt()
        {
            Ui.Run(() =>
            {
                ResultWindow.EnsureStarted();
                Helpers.LogTable.Clear();
                string missing = Ui.NewFolder() + "gone.dat";
                Helpers.ComputeFileHash(missing);
                var form = ResultWindow.Show(ResultWindow.Row(1, "a", 1));
                Assert.True(form.lnkError.Visible);
                Assert.StartsWith("1 ", form.lnkError.Text);

                string saved = Ui.NewFolder().TrimEnd('\\') + "/errors.xls";
                var listed = new List<object>();
                var errors = AppHost.DialogFactory.GetLicenseForm();
                errors.Shown += (s, e) =>
                {
                    listed.AddRange(errors.ErrorGrid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value));
                    Ui.Answering(DialogResult.OK, errors.btnSave.PerformClick, saved);
                    errors.DialogResult = DialogResult.OK;
                };
                ResultWindow.Click(form, "lnkError_Click");
                Assert.Equal(new object[] { missing }, listed);
                Assert.Contains("gone.dat", File.ReadAllText(saved));
                form.Close();
            });
        }

        [Fact]
        public void RenameAdvancedMarkingExportAndMarkByFolderRefuseInTheFreeEdition()
        {
            Ui.Run(() =>
            {
                var rows = new[] { ResultWindow.Row(1, "a", 1), ResultWindow.Row(1, "b", 2) };
                rows[0].Mark = true;
                var form = ResultWindow.Show(rows);
                var refused = new List<string>();
                var rename = AppHost.DialogFactory.GetRenameForm();
                rename.Shown += (s, e) => refused.Add($"rename {rename.btn_Start.Enabled} {rename.lnkFree.Visible}");
                var marking = AppHost.DialogFactory.GetAdvanceMarkingForm();
                marking.Shown += (s, e) => refused.Add($"marking {marking.btnMark.Enabled} {marking.lnkFree.Visible}");
                var export = AppHost.DialogFactory.GetExportForm();
                export.Shown += (s, e) => refused.Add($"export {export.btnSaveAs.Enabled} {export.lnkFree.Visible}");
                Ui.Answering(DialogResult.Cancel, () =>
                {
                    ResultWindow.Click(form, "lnkRename_Click");
                    ResultWindow.Click(form, "mAdvMarking_Click");
                    ResultWindow.Click(form, "lnkExport_Click");
                });
                Assert.Equal(new[] { "rename False True", "marking False True", "export False True" }, refused);

                ResultWindow.Select(form, 1);
                var seen = Ui.Answering(DialogResult.OK, () =>
                {
                    ResultWindow.Click(form, "mMarkSelFolder1_Click");
                    ResultWindow.Click(form, "mMarkSelFolder2_Click");
                });
                Assert.Equal(2, seen.OfType<frmMsg>().Count());
                Assert.False(rows[1].Mark);
                form.Close();
            });
        }
    }
}
