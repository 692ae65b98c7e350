/*
 * Shows a borderless dialog, centred on its parent and hosted inside a ctlForm frame, that lists
 * machine details. The frame's working panel holds a read-only multiline text box, a one-pixel
 * divider and a label whose text comes from the form's resources. On Load, the text box's designer
 * text is replaced with values read from Host.AppHost.FileOps, LicenseState and CodecHelpers.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Licensing;
namespace LORDALIA
{
    [DesignerGenerated]
    public class frmActivateDetails : Form
    {
        private IContainer components;
        [AccessedThroughProperty("CtlForm1")]
        private ctlForm _CtlForm1;
        [AccessedThroughProperty("txtSysID")]
        private TextBox _txtSysID;
        [AccessedThroughProperty("Label3")]
        private Label _Label3;
        [AccessedThroughProperty("Panel1")]
        private Panel _Panel1;

        [DebuggerNonUserCode]
        public frmActivateDetails()
        {
            // Load is raised when the form is first shown, after InitializeComponent has created
            // txtSysID, so the handler can safely write to it.
            this.Load += new EventHandler(this.frmActivateDetails_Load);
            this.InitializeComponent();
        }
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // InitializeComponent never assigns components, so this null check is what keeps
                // Dispose from failing.
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmActivateDetails));

            this.CtlForm1 = new ctlForm();

            this.Panel1 = new Panel();
            this.Label3 = new Label();
            this.txtSysID = new TextBox();

            this.CtlForm1.WorkingPanel.SuspendLayout();
            this.SuspendLayout();

            // CtlForm1
            this.CtlForm1.BackClose = true;
            this.CtlForm1.BackColor = Color.SteelBlue;
            this.CtlForm1.BottomPanel.BackColor = Color.Lavender;
            this.CtlForm1.BottomPanel.Dock = DockStyle.Fill;
            this.CtlForm1.BottomPanel.Location = new Point(5, 403);
            this.CtlForm1.BottomPanel.Margin = new Padding(0);
            this.CtlForm1.BottomPanel.MinimumSize = new Size(0, 40);
            this.CtlForm1.BottomPanel.Name = "BottomPanel";
            this.CtlForm1.BottomPanel.Size = new Size(719, 40);
            this.CtlForm1.BottomPanel.TabIndex = 67;
            this.CtlForm1.Dock = DockStyle.Fill;
            this.CtlForm1.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.CtlForm1.ForeColor = Color.FromArgb(64, 64, 64);
            this.CtlForm1.Location = new Point(0, 0);
            this.CtlForm1.Margin = new Padding(3, 4, 3, 4);
            this.CtlForm1.MaxVisible = false;
            this.CtlForm1.MinVisible = false;
            this.CtlForm1.Name = "CtlForm1";
            this.CtlForm1.RemoveBottom = false;
            this.CtlForm1.Size = new Size(500, 250);
            this.CtlForm1.TabIndex = 0;
            this.CtlForm1.TipIcon = null;
            this.CtlForm1.TipText = "";
            this.CtlForm1.TipVisible = false;
            this.CtlForm1.Title = "sub_title";
            this.CtlForm1.TitleIcon = null;
            this.CtlForm1.TopSmall = true;
            this.CtlForm1.VersionVisible = false;

            // CtlForm1 => WorkingPanel
            this.CtlForm1.WorkingPanel.BackColor = Color.White;
            this.CtlForm1.WorkingPanel.Controls.Add(this._Panel1);
            this.CtlForm1.WorkingPanel.Controls.Add(this._Label3);
            this.CtlForm1.WorkingPanel.Controls.Add(this._txtSysID);
            this.CtlForm1.WorkingPanel.Dock = DockStyle.Fill;
            this.CtlForm1.WorkingPanel.Location = new Point(5, 43);
            this.CtlForm1.WorkingPanel.Margin = new Padding(0);
            this.CtlForm1.WorkingPanel.Name = "WorkingPanel";
            this.CtlForm1.WorkingPanel.Size = new Size(490, 202);
            this.CtlForm1.WorkingPanel.TabIndex = 68;

            // Panel1
            this._Panel1.BackColor = Color.LightSteelBlue;
            this._Panel1.Location = new Point(7, 115);
            this._Panel1.Name = "Panel1";
            this._Panel1.Size = new Size(472, 1);
            this._Panel1.TabIndex = 41;

            // Label3
            this._Label3.Location = new Point(11, 130);
            this._Label3.Name = "Label3";
            this._Label3.Size = new Size(468, 59);
            this._Label3.TabIndex = 40;
            this._Label3.Text = resources.GetString("Label3.Text");

            // txtSysID
            this._txtSysID.BackColor = Color.White;
            this._txtSysID.BorderStyle = BorderStyle.None;
            this._txtSysID.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this._txtSysID.ForeColor = Color.FromArgb(64, 64, 64);
            this._txtSysID.Location = new Point(14, 20);
            this._txtSysID.Multiline = true;
            this._txtSysID.Name = "txtSysID";
            this._txtSysID.ReadOnly = true;
            this._txtSysID.Size = new Size(455, 72);
            this._txtSysID.TabIndex = 39;
            this._txtSysID.TabStop = false;
            this._txtSysID.Text = "Quote Don't translate this ...";

            // frmActivateDetails
            this.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(500, 250);
            this.Controls.Add(this._CtlForm1);
            this.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.ForeColor = Color.FromArgb(64, 64, 64);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "frmActivateDetails";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Text_" + "Successful Activation";

            this.CtlForm1.WorkingPanel.ResumeLayout(false);
            this.CtlForm1.WorkingPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        internal virtual ctlForm CtlForm1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._CtlForm1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                // A new delegate for the same method and instance compares equal to the one added
                // earlier, so removing value2 detaches that earlier subscription.
                PaintEventHandler value2 = new PaintEventHandler(this.ctlForm_Paint);
                if (this._CtlForm1 != null)
                {
                    this._CtlForm1.WorkingPanel.Paint -= value2;
                }

                // Assigning null detaches the handler from the old panel and attaches nothing new.
                this._CtlForm1 = value;
                if (this._CtlForm1 != null)
                {
                    this._CtlForm1.WorkingPanel.Paint += value2;
                }
            }
        }

        internal virtual TextBox txtSysID
        {
            [DebuggerNonUserCode]
            get
            {
                return this._txtSysID;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                this._txtSysID = value;
            }
        }

        internal virtual Label Label3
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Label3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                this._Label3 = value;
            }
        }

        internal virtual Panel Panel1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Panel1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode]
            set
            {
                this._Panel1 = value;
            }
        }

        private void ctlForm_Paint(object sender, PaintEventArgs e)
        {
        }

        private void frmActivateDetails_Load(object sender, EventArgs e)
        {
            // Plain assignment discards the designer's text, and the following lines append to it.
            // Each entry ends with "\r\n" so the multiline box shows one entry per line, and the
            // last entry has no trailing break.
            this.txtSysID.Text = "Computer Name: " + Host.AppHost.FileOps.Name + "\r\n";
            txtSysID.Text += "Processor ID: " + LicenseState.ProcessorId + "\r\n";
            txtSysID.Text += "Disk Name : " + Licensing.CodecHelpers.RtnHdVolumeSerialNo(false) + "\r\n";
            txtSysID.Text += "MAC Address :" + LicenseState.MacAddress;
        }
    }
}
