using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DataStore;
using LORDALIA.Be.Meltevia.Framework.ComponentModel;

namespace LORDALIA
{
    public partial class frmMain : Form
    {
        [DebuggerNonUserCode()]
        public frmMain()
        {
            Shown += frmMain_Shown;
            FormClosing += SaveSettingsOnClose;
            KeyDown += OnFormKeyDown;
            AddWeakReference(this);
            InitializeComponent();
            KeyPreview = true;
            ScanStopwatch = new Stopwatch();
            UserSettings = new MySettings();
            vTimer = new Timer { Interval = 500 };
            ScanWorker = new BackgroundWorker();
            bwFolder = new BackgroundWorker();
        }

        private void OnScanResultsStatusChanged(ref string status)
        {
            CurrentStatus = status;
        }

        /// <summary>
        /// Raised on the scanner's thread; the worker is started on the window's thread so that its
        /// completion runs there too.
        /// </summary>
        private void OnScanResultsCompleted()
        {
            BeginInvoke(new MethodInvoker(() => ScanWorker.RunWorkerAsync()));
        }

        private void OnScanWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            if (Opt1.Checked)
            {
                HashDuplicatesDirect();
            }
            else if (Opt2.Checked)
            {
                GroupDuplicates();
            }
            else if (Engines1.ExactMatchOption.Checked)
            {
                HashDuplicatesWithCache();
            }
            else if (Engines1.TagOption.Checked)
            {
                GroupSongData();
            }
        }

        private void OnScanWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            ShowResults(new SortableBindingList<FilesData>(Helpers.FoundFiles), Helpers.FoundFiles.Count, Helpers.ModeKind.Duplicates);
        }

        /// <summary>
        /// Sizes every folder the folder scanner found and groups those with the same name and/or
        /// size, as the two check boxes say; the first folder of a group is the original.
        /// </summary>
        private void OnFolderWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            var folders = new System.Collections.Generic.List<FoldersData>();
            foreach (string folder in vFTracker.Folders)
            {
                if (ResultFlag)
                {
                    break;
                }
                CurrentStatus = folder;
                var info = new System.IO.DirectoryInfo(folder);
                folders.Add(new FoldersData { Name = info.Name, FullPath = folder, FileSize = GetFolderSize(folder), DateTime = info.LastWriteTime });
            }
            var groups = folders.GroupBy(f => (Engines1.chkFolderName.Checked ? f.Name.ToLower() : "") + "|" + (Engines1.chkFolderSize.Checked ? f.FileSize.ToString() : "")).Where(g => g.Count() > 1);
            int group = 0;
            foreach (var g in groups)
            {
                group += 1;
                bool first = true;
                foreach (FoldersData folder in g)
                {
                    folder.Group = group;
                    Helpers.FoundFolders.Add(folder);
                    if (first)
                    {
                        first = false;
                    }
                    else
                    {
                        ProcessedCount += 1;
                        TotalBytes += folder.FileSize;
                    }
                }
            }
        }

        /// <summary>
        /// The folder scanner starts this worker from its own thread, so the results are shown on
        /// the window's thread.
        /// </summary>
        private void OnFolderWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Invoke(new MethodInvoker(() => ShowResults(new SortableBindingList<FoldersData>(Helpers.FoundFolders), Helpers.FoundFolders.Count, Helpers.ModeKind.Folders)));
        }

        /// <summary>
        /// Ends the scan and opens the result window on what it found, as a saved list is opened.
        /// </summary>
        private void ShowResults(object dataSource, int count, Helpers.ModeKind mode)
        {
            vTimer.Enabled = false;
            ScanStopwatch.Stop();
            OnUpdateTimerTick(null, null);
            SetControlsLocked(false);
            if (count == 0)
            {
                Helpers.ShowMessage("Nothing found", Helpers.MessageIcon.Information, "", false, "");
                return;
            }
            Helpers.CurrentMode = mode;
            Host.AppHost.DialogFactory.GetResultForm().CtlForm1.Title = CtlForm1.Title;
            Host.AppHost.DialogFactory.GetResultForm().lblStatus.Text = PreviousStatus;
            Host.AppHost.DialogFactory.GetResultForm().lblTime.Text = lblTime.Text;
            Host.AppHost.DialogFactory.GetResultForm().CtlGridView1.DataGridView1.DataSource = dataSource;
            Hide();
            Host.AppHost.DialogFactory.GetResultForm().ShowDialog(this);
            Host.AppHost.DialogFactory.GetResultForm().Close();
            Show();
        }

        private void OnUpdateTimerTick(object sender, EventArgs e)
        {
            lblStatus.Text = CurrentStatus;
            lblStats.Text = PreviousStatus;
            lblTime.Text = string.Format(ResourceLookup.StringTable.GetString(35750), Math.Floor(ScanStopwatch.Elapsed.TotalHours), ScanStopwatch.Elapsed.Minutes, ScanStopwatch.Elapsed.Seconds);
        }

        private void BtnScan1_Click(object sender, EventArgs e)
        {
            ResultFlag = true;
        }

        private void BtnScan1_MouseHover(object sender, EventArgs e)
        {
            BtnScan1.Image = My.Resources.Resources.C2;
        }

        private void BtnScan1_MouseLeave(object sender, EventArgs e)
        {
            BtnScan1.Image = My.Resources.Resources.C1;
        }
    }
}
