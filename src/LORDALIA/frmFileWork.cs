using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DataStore;

namespace LORDALIA
{
    /// <summary>
    /// The frame frmDelete and frmCopyMove share: once shown it works through the marked Normal
    /// rows of Helpers.FoundFiles on a BackgroundWorker, logs each failure, refreshes the result
    /// grid and closes. Cancel stops it between files.
    /// </summary>
    public abstract class frmFileWork : Form
    {
        #region Boilerplate
        private IContainer components;

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        #endregion

        #region Generated
        internal virtual BackgroundWorker BackgroundWorker1
        {
            get;
            set;
        }

        internal virtual ctlForm CtlForm1
        {
            get;
            set;
        }

        internal virtual Button btnNo
        {
            get;
            set;
        }

        internal virtual Label lbl2
        {
            get;
            set;
        }

        internal virtual ProgressBar pbar
        {
            get;
            set;
        }

        internal virtual Label lbl1
        {
            get;
            set;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.BackgroundWorker1 = new BackgroundWorker();
            this.BackgroundWorker1.WorkerReportsProgress = true;
            this.BackgroundWorker1.WorkerSupportsCancellation = true;
            this.BackgroundWorker1.DoWork += BackgroundWorker1_DoWork;
            this.BackgroundWorker1.ProgressChanged += BackgroundWorker1_ProgressChanged;
            this.BackgroundWorker1.RunWorkerCompleted += BackgroundWorker1_RunWorkerCompleted;
            this.CtlForm1 = new ctlForm();
            this.lbl2 = new Label();
            this.pbar = new ProgressBar();
            this.lbl1 = new Label();
            this.btnNo = new Button();
            this.btnNo.Click += btnNo_Click;
            this.CtlForm1.WorkingPanel.SuspendLayout();
            this.SuspendLayout();
            //
            // CtlForm1
            //
            this.CtlForm1.BackClose = true;
            this.CtlForm1.BackColor = Color.SteelBlue;
            this.CtlForm1.BottomPanel.BackColor = Color.Lavender;
            this.CtlForm1.Dock = DockStyle.Fill;
            this.CtlForm1.MaxVisible = false;
            this.CtlForm1.MinVisible = false;
            this.CtlForm1.Name = "CtlForm1";
            this.CtlForm1.RemoveBottom = false;
            this.CtlForm1.Size = new Size(500, 200);
            this.CtlForm1.TipVisible = false;
            this.CtlForm1.TopSmall = true;
            this.CtlForm1.VersionVisible = false;
            //
            // CtlForm1.WorkingPanel
            //
            this.CtlForm1.WorkingPanel.BackColor = Color.White;
            this.CtlForm1.WorkingPanel.Controls.Add(this.lbl2);
            this.CtlForm1.WorkingPanel.Controls.Add(this.pbar);
            this.CtlForm1.WorkingPanel.Controls.Add(this.lbl1);
            this.CtlForm1.WorkingPanel.Controls.Add(this.btnNo);
            this.CtlForm1.WorkingPanel.Dock = DockStyle.Fill;
            //
            // lbl1
            //
            this.lbl1.AutoEllipsis = true;
            this.lbl1.Location = new Point(19, 15);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new Size(450, 18);
            //
            // lbl2
            //
            this.lbl2.AutoEllipsis = true;
            this.lbl2.Location = new Point(19, 40);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new Size(450, 18);
            //
            // pbar
            //
            this.pbar.Location = new Point(21, 65);
            this.pbar.Name = "pbar";
            this.pbar.Size = new Size(448, 20);
            this.pbar.Style = ProgressBarStyle.Continuous;
            //
            // btnNo
            //
            this.btnNo.Location = new Point(369, 100);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new Size(100, 28);
            this.btnNo.Text = "Cancel";
            this.btnNo.UseVisualStyleBackColor = true;
            //
            // frmFileWork
            //
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(500, 200);
            this.Controls.Add(this.CtlForm1);
            this.ForeColor = Color.FromArgb(64, 64, 64);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.CtlForm1.WorkingPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        List<FilesData> RowSelection;

        protected frmFileWork()
        {
            this.Shown += frmFileWork_Shown;
            this.FormClosing += frmFileWork_FormClosing;

            InitializeComponent();
        }

        /// <summary>The job's name: the title, the status and the source of its log entries.</summary>
        protected abstract string JobName { get; }

        /// <summary>
        /// Does the job on one file; a failure throws with the reason. Returns true when the file
        /// has left its place, so the row turns Deleted and loses its mark.
        /// </summary>
        protected abstract bool WorkOn(FilesData row);

        void frmFileWork_Shown(object sender, EventArgs e)
        {
            // The caller chose the job before showing the form, so it starts at once.
            RowSelection = Helpers.FoundFiles.Where(x => x.Mark & x.RowState == FilesData.eRowState.Normal).ToList();
            CtlForm1.Title = JobName;
            lbl1.Text = JobName + ": " + RowSelection.Count + " files ...";
            BackgroundWorker1.RunWorkerAsync();
        }

        void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            for (int i = 0; i < RowSelection.Count && !BackgroundWorker1.CancellationPending; i++)
            {
                FilesData row = RowSelection[i];
                BackgroundWorker1.ReportProgress(i * 100 / RowSelection.Count, row.FullPath);
                try
                {
                    if (WorkOn(row))
                    {
                        row.RowState = FilesData.eRowState.Deleted;
                        row.Mark = false;
                    }
                }
                catch (Exception ex)
                {
                    Helpers.AddLogEntry(JobName, ex.Message, row.FullPath);
                }
            }
        }

        void BackgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pbar.Value = e.ProgressPercentage;
            lbl2.Text = (string)e.UserState;
        }

        void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Host.AppHost.DialogFactory.GetResultForm().CtlGridView1.RefreshMe();
            Close();
        }

        void btnNo_Click(object sender, EventArgs e)
        {
            Close();
        }

        void frmFileWork_FormClosing(object sender, FormClosingEventArgs e)
        {
            // While files are in work, closing asks the worker to stop after the current file;
            // its completion closes the form.
            if (BackgroundWorker1.IsBusy)
            {
                BackgroundWorker1.CancelAsync();
                e.Cancel = true;
            }
        }
    }
}
