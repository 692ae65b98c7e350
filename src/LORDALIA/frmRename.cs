/*
 * Renames the marked files in the shared found-files list by joining a user-supplied text to each
 * file name, either before or after it. On load the form takes a snapshot of the rows to work on.
 * If there are none, it shows a warning and hides the start controls. The two radio buttons each
 * keep their own text in Tag, and the text box edits the text of whichever one is checked. Start
 * copies the text, shows the progress controls and runs the background worker. The worker renames
 * each file and updates its row, while Timer1 reads the shared counters on the UI thread to redraw
 * progress until completion stops it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DataStore;

using LORDALIA.My;
using LORDALIA.My.Resources;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using ResourceLookup;

namespace LORDALIA
{
    public class frmRename : Form
    {
        #region Boilerplate
        private IContainer components;

        /// <summary>
        /// The container owns Timer1, so disposing it stops the timer too; the finally makes the
        /// base dispose run even if a component throws.
        /// </summary>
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
        internal virtual Panel border2
        {
            get;
            set;
        }

        internal virtual Timer Timer1
        {
            get;
            set;
        }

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

        internal virtual Button btn_Start
        {
            get;
            set;
        }

        internal virtual Label lblPercent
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

        internal virtual PictureBox PictureBox1
        {
            get;
            set;
        }

        internal virtual TableLayoutPanel tbl1
        {
            get;
            set;
        }

        internal virtual TextBox txt_Fix
        {
            get;
            set;
        }

        internal virtual RadioButton Opt2
        {
            get;
            set;
        }

        internal virtual Label lbl_Sample
        {
            get;
            set;
        }

        internal virtual RadioButton Opt1
        {
            get;
            set;
        }

        internal virtual Label lnkFree
        {
            get;
            set;
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.Timer1 = new Timer(this.components);
            this.Timer1.Tick += Timer1_Tick;
            this.BackgroundWorker1 = new BackgroundWorker();
            this.BackgroundWorker1.DoWork += BackgroundWorker1_DoWork;
            this.BackgroundWorker1.RunWorkerCompleted += BackgroundWorker1_RunWorkerCompleted;
            this.CtlForm1 = new ctlForm();
            this.lnkFree = new Label();
            this.tbl1 = new TableLayoutPanel();
            this.txt_Fix = new TextBox();
            this.txt_Fix.TextChanged += txt_Fix_TextChanged;
            this.Opt2 = new RadioButton();
            this.Opt2.CheckedChanged += Opt2_CheckedChanged;
            this.lbl_Sample = new Label();
            this.Opt1 = new RadioButton();
            this.Opt1.CheckedChanged += Opt1_CheckedChanged;
            this.lblPercent = new Label();
            this.lbl2 = new Label();
            this.pbar = new ProgressBar();
            this.lbl1 = new Label();
            this.PictureBox1 = new PictureBox();
            this.border2 = new Panel();
            this.btnNo = new Button();
            this.btnNo.Click += btnNo_Click;
            this.btn_Start = new Button();
            this.btn_Start.Click += btn_Start_Click;
            this.CtlForm1.WorkingPanel.SuspendLayout();
            this.tbl1.SuspendLayout();
            ((ISupportInitialize)this.PictureBox1).BeginInit();
            this.SuspendLayout();
            //
            // CtlForm1
            //
            this.CtlForm1.BackClose = true;
            this.CtlForm1.BackColor = Color.SteelBlue;
            this.CtlForm1.BottomPanel.BackColor = Color.Lavender;
            this.CtlForm1.BottomPanel.Dock = DockStyle.Fill;
            this.CtlForm1.BottomPanel.Location = new Point(5, 403);
            this.CtlForm1.BottomPanel.Margin = new Padding(0);
            this.CtlForm1.BottomPanel.MinimumSize = new Size(0, 40);
            this.CtlForm1.BottomPanel.Name = StringTable.GetString(47680);
            this.CtlForm1.BottomPanel.Size = new Size(719, 40);
            this.CtlForm1.BottomPanel.TabIndex = 67;
            this.CtlForm1.Dock = DockStyle.Fill;
            this.CtlForm1.Font = new Font(StringTable.GetString(47706), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.CtlForm1.ForeColor = Color.FromArgb(64, 64, 64);
            this.CtlForm1.Location = new Point(0, 0);
            this.CtlForm1.Margin = new Padding(3, 6, 3, 6);
            this.CtlForm1.MaxVisible = false;
            this.CtlForm1.MinVisible = false;
            this.CtlForm1.Name = StringTable.GetString(47734);
            this.CtlForm1.RemoveBottom = false;
            this.CtlForm1.Size = new Size(500, 250);
            this.CtlForm1.TabIndex = 1;
            this.CtlForm1.TipIcon = null;
            this.CtlForm1.TipText = StringTable.GetString(47754);
            this.CtlForm1.TipVisible = false;
            this.CtlForm1.Title = StringTable.GetString(47868);
            this.CtlForm1.TitleIcon = null;
            this.CtlForm1.TopSmall = true;
            this.CtlForm1.VersionVisible = false;
            //
            // CtlForm1.WorkingPanel
            //
            this.CtlForm1.WorkingPanel.BackColor = Color.White;
            this.CtlForm1.WorkingPanel.Controls.Add(this.lnkFree);
            this.CtlForm1.WorkingPanel.Controls.Add(this.tbl1);
            this.CtlForm1.WorkingPanel.Controls.Add(this.lblPercent);
            this.CtlForm1.WorkingPanel.Controls.Add(this.lbl2);
            this.CtlForm1.WorkingPanel.Controls.Add(this.pbar);
            this.CtlForm1.WorkingPanel.Controls.Add(this.lbl1);
            this.CtlForm1.WorkingPanel.Controls.Add(this.PictureBox1);
            this.CtlForm1.WorkingPanel.Controls.Add(this.border2);
            this.CtlForm1.WorkingPanel.Controls.Add(this.btnNo);
            this.CtlForm1.WorkingPanel.Controls.Add(this.btn_Start);
            this.CtlForm1.WorkingPanel.Dock = DockStyle.Fill;
            this.CtlForm1.WorkingPanel.Location = new Point(5, 43);
            this.CtlForm1.WorkingPanel.Margin = new Padding(0);
            this.CtlForm1.WorkingPanel.Name = StringTable.GetString(47896);
            this.CtlForm1.WorkingPanel.Size = new Size(490, 202);
            this.CtlForm1.WorkingPanel.TabIndex = 68;
            //
            // lnkFree
            //
            this.lnkFree.Image = Resources.canel2;
            this.lnkFree.ImageAlign = ContentAlignment.MiddleLeft;
            this.lnkFree.Location = new Point(5, 168);
            this.lnkFree.Name = StringTable.GetString(47924);
            this.lnkFree.Size = new Size(185, 18);
            this.lnkFree.TabIndex = 95;
            this.lnkFree.Text = StringTable.GetString(47942);
            this.lnkFree.TextAlign = ContentAlignment.MiddleRight;
            this.lnkFree.Visible = false;
            //
            // tbl1
            //
            this.tbl1.AutoSize = true;
            this.tbl1.ColumnCount = 2;
            this.tbl1.ColumnStyles.Add(new ColumnStyle());
            this.tbl1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tbl1.Controls.Add(this.txt_Fix, 1, 0);
            this.tbl1.Controls.Add(this.Opt2, 0, 1);
            this.tbl1.Controls.Add(this.lbl_Sample, 1, 1);
            this.tbl1.Controls.Add(this.Opt1, 0, 0);
            this.tbl1.Location = new Point(22, 80);
            this.tbl1.Name = StringTable.GetString(48004);
            this.tbl1.RowCount = 2;
            this.tbl1.RowStyles.Add(new RowStyle(SizeType.Percent, 47.91667f));
            this.tbl1.RowStyles.Add(new RowStyle(SizeType.Percent, 52.08333f));
            this.tbl1.Size = new Size(442, 58);
            this.tbl1.TabIndex = 0;
            //
            // txt_Fix
            //
            this.txt_Fix.Dock = DockStyle.Fill;
            this.txt_Fix.Location = new Point(143, 3);
            this.txt_Fix.Name = StringTable.GetString(48016);
            this.txt_Fix.Size = new Size(296, 21);
            this.txt_Fix.TabIndex = 9;
            //
            // Opt2
            //
            this.Opt2.AutoSize = true;
            this.Opt2.Dock = DockStyle.Fill;
            this.Opt2.Font = new Font(StringTable.GetString(48034), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Opt2.Location = new Point(3, 30);
            this.Opt2.Name = StringTable.GetString(48062);
            this.Opt2.Size = new Size(134, 25);
            this.Opt2.TabIndex = 8;
            this.Opt2.TabStop = true;
            this.Opt2.Tag = StringTable.GetString(48074);
            this.Opt2.Text = StringTable.GetString(48098);
            this.Opt2.UseVisualStyleBackColor = true;
            //
            // lbl_Sample
            //
            this.lbl_Sample.AutoSize = true;
            this.lbl_Sample.Dock = DockStyle.Top;
            this.lbl_Sample.ForeColor = Color.DarkGreen;
            this.lbl_Sample.Location = new Point(143, 33);
            this.lbl_Sample.Margin = new Padding(3, 6, 3, 0);
            this.lbl_Sample.Name = StringTable.GetString(48144);
            this.lbl_Sample.Size = new Size(296, 18);
            this.lbl_Sample.TabIndex = 10;
            this.lbl_Sample.Text = StringTable.GetString(48168);
            //
            // Opt1
            //
            this.Opt1.AutoSize = true;
            this.Opt1.Dock = DockStyle.Fill;
            this.Opt1.Font = new Font(StringTable.GetString(48192), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Opt1.Location = new Point(3, 3);
            this.Opt1.Name = StringTable.GetString(48220);
            this.Opt1.Size = new Size(134, 21);
            this.Opt1.TabIndex = 7;
            this.Opt1.TabStop = true;
            this.Opt1.Tag = StringTable.GetString(48232);
            this.Opt1.Text = StringTable.GetString(48256);
            this.Opt1.UseVisualStyleBackColor = true;
            //
            // lblPercent
            //
            this.lblPercent.AutoSize = true;
            this.lblPercent.Location = new Point(442, 114);
            this.lblPercent.Margin = new Padding(0, 3, 3, 3);
            this.lblPercent.Name = StringTable.GetString(48300);
            this.lblPercent.Size = new Size(20, 18);
            this.lblPercent.TabIndex = 43;
            this.lblPercent.Text = StringTable.GetString(48324);
            this.lblPercent.Visible = false;
            //
            // lbl2
            //
            this.lbl2.AutoEllipsis = true;
            this.lbl2.Location = new Point(19, 91);
            this.lbl2.Name = StringTable.GetString(48334);
            this.lbl2.Size = new Size(403, 18);
            this.lbl2.TabIndex = 42;
            this.lbl2.Text = StringTable.GetString(48346);
            this.lbl2.Visible = false;
            //
            // pbar
            //
            this.pbar.Location = new Point(21, 113);
            this.pbar.Name = StringTable.GetString(48356);
            this.pbar.Size = new Size(410, 20);
            this.pbar.Style = ProgressBarStyle.Continuous;
            this.pbar.TabIndex = 41;
            this.pbar.Visible = false;
            //
            // lbl1
            //
            this.lbl1.AutoEllipsis = true;
            this.lbl1.Location = new Point(75, 19);
            this.lbl1.Name = StringTable.GetString(48368);
            this.lbl1.Size = new Size(403, 48);
            this.lbl1.TabIndex = 40;
            this.lbl1.Text = StringTable.GetString(48380);
            //
            // PictureBox1
            //
            this.PictureBox1.Image = Resources.Rename48;
            this.PictureBox1.Location = new Point(21, 19);
            this.PictureBox1.Name = StringTable.GetString(48556);
            this.PictureBox1.Size = new Size(48, 48);
            this.PictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PictureBox1.TabIndex = 39;
            this.PictureBox1.TabStop = false;
            //
            // border2
            //
            this.border2.BackColor = Color.FromArgb(208, 223, 244);
            this.border2.Location = new Point(8, 152);
            this.border2.Name = StringTable.GetString(48582);
            this.border2.Size = new Size(475, 1);
            this.border2.TabIndex = 35;
            //
            // btnNo
            //
            this.btnNo.BackColor = SystemColors.Control;
            this.btnNo.DialogResult = DialogResult.Cancel;
            this.btnNo.ForeColor = Color.Black;
            this.btnNo.Location = new Point(378, 163);
            this.btnNo.Name = StringTable.GetString(48600);
            this.btnNo.Size = new Size(100, 28);
            this.btnNo.TabIndex = 0;
            this.btnNo.Text = StringTable.GetString(48614);
            this.btnNo.UseVisualStyleBackColor = true;
            //
            // btn_Start
            //
            this.btn_Start.BackColor = SystemColors.Control;
            this.btn_Start.Font = new Font(StringTable.GetString(48632), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_Start.ForeColor = Color.FromArgb(64, 64, 64);
            this.btn_Start.Location = new Point(272, 163);
            this.btn_Start.Name = StringTable.GetString(48660);
            this.btn_Start.Size = new Size(100, 28);
            this.btn_Start.TabIndex = 1;
            this.btn_Start.Text = StringTable.GetString(48682);
            this.btn_Start.UseVisualStyleBackColor = true;
            //
            // frmRename
            //
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.CancelButton = this.btnNo;
            this.ClientSize = new Size(500, 250);
            this.Controls.Add(this.CtlForm1);
            this.Font = new Font(StringTable.GetString(48698), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ForeColor = Color.FromArgb(64, 64, 64);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = StringTable.GetString(48726);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = StringTable.GetString(48748);
            this.CtlForm1.WorkingPanel.ResumeLayout(false);
            this.CtlForm1.WorkingPanel.PerformLayout();
            this.tbl1.ResumeLayout(false);
            this.tbl1.PerformLayout();
            ((ISupportInitialize)this.PictureBox1).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Built once on load; the worker walks this list and changes the rows in it.
        /// </summary>
        List<FilesData> RowSelection;
        /// <summary>
        /// currentFile, statusMessage, processedCount and totalCount are written on the UI thread
        /// or by the worker and only read by Timer1_Tick.
        /// </summary>
        string currentFile;
        string statusMessage;
        int processedCount;
        int totalCount;
        /// <summary>
        /// Set by btnNo on the UI thread and checked at the top of each loop pass, so the file
        /// already being renamed finishes before the loop stops.
        /// </summary>
        bool cancelRequested = false;
        /// <summary>
        /// Copied at start so the worker never reads txt_Fix itself.
        /// </summary>
        string fixText;
        public frmRename()
        {
            this.Load += frmRename_Load;

            InitializeComponent();

            currentFile = "";
        }

        void frmRename_Load(object sender, EventArgs e)
        {
            // Only rows that are both marked and in Normal state are taken; ToList fixes the set,
            // so later changes to Mark do not alter the list being walked.
            RowSelection = ((IEnumerable<FilesData>)Helpers.FoundFiles).Where(x => x.Mark & x.RowState == FilesData.eRowState.Normal).ToList();

            if (RowSelection.Count == 0)
            {
                PictureBox1.Image = Resources.Exclamation;
                lbl1.Text = "You Must Select Flies To Rename Theme First";
                tbl1.Visible = false;
                btn_Start.Visible = false;
                btnNo.Text = "Cancel";
            }
            else
            {
                lnkFree.Visible = !Helpers.IsRunning;
                btn_Start.Enabled = Helpers.IsRunning;
            }
        }

        /// <summary>
        /// Checking an option loads that option's saved text into the box, which in turn fires
        /// txt_Fix_TextChanged.
        /// </summary>
        void Opt1_CheckedChanged(object sender, EventArgs e)
        {
            txt_Fix.Text = Conversions.ToString(Opt1.Tag);
        }

        void Opt2_CheckedChanged(object sender, EventArgs e)
        {
            txt_Fix.Text = Conversions.ToString(Opt2.Tag);
        }

        /// <summary>
        /// Edits are stored back in the checked option's Tag, so each option keeps its own text.
        /// With "x_", Opt1 previews "x_MyImage.jpg" and Opt2 previews "MyImagex_.jpg".
        /// </summary>
        void txt_Fix_TextChanged(object sender, EventArgs e)
        {
            if (Opt1.Checked)
            {
                Opt1.Tag = txt_Fix.Text;
                lbl_Sample.Text = txt_Fix.Text + "MyImage.jpg";
            }
            else
            {
                Opt2.Tag = txt_Fix.Text;
                lbl_Sample.Text = "MyImage" + txt_Fix.Text + ".jpg";
            }
        }

        void btn_Start_Click(object sender, EventArgs e)
        {
            // Counters are reset before RunWorkerAsync, and btn_Start is hidden so it can't start
            // a second run while the worker is busy.
            fixText = txt_Fix.Text;
            statusMessage = Conversions.ToString(("Renaming Files " + Conversions.ToString(Interaction.IIf(Opt1.Checked, "At Right", "At Left"))) + " ...");
            tbl1.Visible = false;
            btn_Start.Visible = false;
            pbar.Visible = true;
            lbl2.Visible = true;
            lblPercent.Visible = true;
            Timer1.Enabled = true;
            processedCount = 0;
            totalCount = RowSelection.Count;
            cancelRequested = false;
            BackgroundWorker1.RunWorkerAsync();
        }

        void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            foreach (FilesData row in RowSelection)
            {
                if (cancelRequested)
                    break;

                // The count goes up before the rename, so a file counts toward progress as soon as
                // its turn starts.
                processedCount = checked(processedCount + 1);

                string newName;
                if (Opt1.Checked)
                {
                    // With Opt1 the text goes before FileName; otherwise it goes after. For example,
                    // fixText "x_" and FileName "photo" give "x_photo", then the table separator,
                    // then Ext.
                    newName = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(fixText, Interaction.CallByName(row, "FileName", CallType.Get)), StringTable.GetString(49088)), Interaction.CallByName(row, "Ext", CallType.Get)));
                }
                else
                {
                    newName = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Interaction.CallByName(row, "FileName", CallType.Get), fixText), StringTable.GetString(49124)), Interaction.CallByName(row, "Ext", CallType.Get)));
                }

                currentFile = Conversions.ToString(Interaction.CallByName(row, StringTable.GetString(49140), CallType.Get));
                string oldPath = Conversions.ToString(Interaction.CallByName(row, "FullPath", CallType.Get));
                // Path and the new name are joined with nothing added between them.
                string newPath = Conversions.ToString(Operators.ConcatenateObject(Interaction.CallByName(row, "Path", CallType.Get), newName));

                // An exception here leaves the loop and reaches RunWorkerCompleted as e.Error.
                Microsoft.VisualBasic.FileSystem.Rename(oldPath, newPath);

                // FullPath receives the new path: Path plus the new name.
                Interaction.CallByName(row, "FullPath", CallType.Set, newPath);
                // Marking the row Deleted and clearing Mark keeps it out of the selection filter
                // the next time the form loads.
                Interaction.CallByName(row, "RowState", CallType.Set, FilesData.eRowState.Deleted);
                Interaction.CallByName(row, "Mark", CallType.Set, false);
            }
        }

        void BackgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Timer1.Enabled = false;
            lblPercent.Visible = false;

            // Refreshing the result grid makes the changed row states visible there.
            Host.AppHost.DialogFactory.GetResultForm().CtlGridView1.RefreshMe();

            // A rename that failed ended the loop; the files from it on keep their names.
            if (e.Error != null)
            {
                Helpers.ShowMessage(e.Error.Message, Helpers.MessageIcon.msgError, "", false, "");
            }

            // When not canceled the form closes, even after an error message has been shown.
            if (cancelRequested)
            {
                lbl1.Text = "Canceled By User";
                lbl2.Text = "";
                pbar.Visible = false;
                btnNo.Text = "Close";
            }
            else
            {
                Close();
            }
        }

        void btnNo_Click(object sender, EventArgs e)
        {
            // The caption is "Cancel" after an empty selection and "Close" after a cancel; both
            // close the form. Any other caption only raises the flag that the worker checks.
            if (Operators.CompareString(btnNo.Text, "Cancel", false) == 0 | Operators.CompareString(btnNo.Text, "Close", false) == 0)
            {
                Close();
            }
            else
            {
                cancelRequested = true;
            }
        }

        void Timer1_Tick(object sender, EventArgs e)
        {
            lbl1.Text = statusMessage;
            lbl2.Text = currentFile;

            try
            {
                // With 3 of 8 files done, 37.5 is truncated to 37 for the bar. Any exception here
                // is swallowed, so a bad value only skips this tick's update.
                pbar.Value = checked((int)Math.Round(Conversion.Int((double)processedCount / (double)totalCount * 100d)));

                // The label shows the untruncated value, for example "37.5%".
                lblPercent.Text = string.Format("{0}%", (double)processedCount / (double)totalCount * 100d);
            }
            catch (Exception)
            {
            }
        }
    }
}
