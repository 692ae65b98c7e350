/*
 * A borderless message dialog shows an alert picture, a read-only rich text message, up to two
 * buttons and a link that starts a process. Callers set Buttons and BoldTitle before the form
 * loads, because only the Load handler reads them to relabel the buttons and to prepend a styled
 * title. Each button click turns the Buttons mode into a DialogResult and closes the form.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using StringTable = ResourceLookup.StringTable;
namespace LORDALIA
{
	[DesignerGenerated]
	public class frmMsg : Form
	{
		private IContainer components;

		[AccessedThroughProperty("CtlForm1")]
		private ctlForm _CtlForm1;

		[AccessedThroughProperty("PictureBox1")]
		private PictureBox _PictureBox1;

		[AccessedThroughProperty("btnNo")]
		private Button _btnNo;

		[AccessedThroughProperty("btnYes")]
		private Button _btnYes;

		[AccessedThroughProperty("txtMsg")]
		private RichTextBox _txtMsg;

		[AccessedThroughProperty("lnkBuyNow")]
		private LinkLabel _lnkBuyNow;

		/// <summary>
		/// No initializer, so this defaults to OKOnly (value 0).
		/// </summary>
		public frmMsg.MsgBtns Buttons;

		/// <summary>
		/// An empty string means no title; Load compares against "" to decide.
		/// </summary>
		public string BoldTitle;

		public frmMsg()
		{
			// The handler is attached before InitializeComponent, so it is in place before the
			// form can ever load.
			base.Load += new EventHandler(frmMsg_Load);
			this.BoldTitle = "";
			// Controls are assigned through their properties, so the setters below attach the
			// Click handlers here.
			this.InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && this.components != null)
				{
					this.components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmMsg));
			this.btnNo = new Button();
			this.CtlForm1 = new ctlForm();
			this.lnkBuyNow = new LinkLabel();
			this.txtMsg = new RichTextBox();
			this.btnYes = new Button();
			this.PictureBox1 = new PictureBox();
			this.CtlForm1.WorkingPanel.SuspendLayout();
			((ISupportInitialize)this.PictureBox1).BeginInit();
			this.SuspendLayout();
			this.btnNo.BackColor = SystemColors.Control;
			this.btnNo.DialogResult = DialogResult.Cancel;
			this.btnNo.Location = new Point(326, 127);
			this.btnNo.Name = StringTable.GetString(47042);
			this.btnNo.Size = new Size(75, 28);
			this.btnNo.TabIndex = 0;
			this.btnNo.Text = StringTable.GetString(47056);
			this.btnNo.UseVisualStyleBackColor = true;
			this.CtlForm1.BackClose = true;
			this.CtlForm1.BackColor = Color.SteelBlue;
			this.CtlForm1.BottomPanel.BackColor = Color.Lavender;
			this.CtlForm1.BottomPanel.Dock = DockStyle.Fill;
			this.CtlForm1.BottomPanel.Location = new Point(5, 403);
			this.CtlForm1.BottomPanel.Margin = new Padding(0);
			this.CtlForm1.BottomPanel.MinimumSize = new Size(0, 40);
			this.CtlForm1.BottomPanel.Name = StringTable.GetString(47072);
			this.CtlForm1.BottomPanel.Size = new Size(719, 40);
			this.CtlForm1.BottomPanel.TabIndex = 67;
			this.CtlForm1.Dock = DockStyle.Fill;
			this.CtlForm1.Font = new Font(StringTable.GetString(47098), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.CtlForm1.ForeColor = Color.FromArgb(64, 64, 64);
			this.CtlForm1.Location = new Point(0, 0);
			this.CtlForm1.Margin = new Padding(3, 4, 3, 4);
			this.CtlForm1.MaxVisible = false;
			this.CtlForm1.MinVisible = false;
			this.CtlForm1.Name = StringTable.GetString(47126);
			this.CtlForm1.RemoveBottom = false;
			this.CtlForm1.Size = new Size(420, 200);
			this.CtlForm1.TabIndex = 0;
			this.CtlForm1.TipIcon = (Image)resources.GetObject(StringTable.GetString(47146));
			this.CtlForm1.TipText = StringTable.GetString(47182);
			this.CtlForm1.TipVisible = false;
			this.CtlForm1.Title = "";
			this.CtlForm1.TitleIcon = null;
			this.CtlForm1.TopSmall = false;
			this.CtlForm1.VersionVisible = false;
			this.CtlForm1.WorkingPanel.BackColor = Color.White;
			this.CtlForm1.WorkingPanel.Controls.Add(this.lnkBuyNow);
			this.CtlForm1.WorkingPanel.Controls.Add(this.txtMsg);
			this.CtlForm1.WorkingPanel.Controls.Add(this.btnNo);
			this.CtlForm1.WorkingPanel.Controls.Add(this.btnYes);
			this.CtlForm1.WorkingPanel.Controls.Add(this.PictureBox1);
			this.CtlForm1.WorkingPanel.Dock = DockStyle.Fill;
			this.CtlForm1.WorkingPanel.Location = new Point(5, 33);
			this.CtlForm1.WorkingPanel.Margin = new Padding(0);
			this.CtlForm1.WorkingPanel.Name = StringTable.GetString(47296);
			this.CtlForm1.WorkingPanel.Size = new Size(410, 162);
			this.CtlForm1.WorkingPanel.TabIndex = 68;
			this.lnkBuyNow.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.lnkBuyNow.AutoSize = true;
			this.lnkBuyNow.Cursor = Cursors.Hand;
			this.lnkBuyNow.Image = My.Resources.Resources.buynow;
			this.lnkBuyNow.ImageAlign = ContentAlignment.MiddleLeft;
			this.lnkBuyNow.LinkBehavior = LinkBehavior.HoverUnderline;
			this.lnkBuyNow.LinkColor = Color.FromArgb(64, 64, 64);
			this.lnkBuyNow.Location = new Point(8, 130);
			this.lnkBuyNow.Name = StringTable.GetString(47324);
			this.lnkBuyNow.Padding = new Padding(28, 2, 0, 3);
			this.lnkBuyNow.Size = new Size(163, 23);
			this.lnkBuyNow.TabIndex = 131;
			this.lnkBuyNow.TabStop = true;
			this.lnkBuyNow.Text = StringTable.GetString(47346);
			this.lnkBuyNow.TextAlign = ContentAlignment.MiddleLeft;
			this.txtMsg.BackColor = Color.White;
			this.txtMsg.BorderStyle = BorderStyle.None;
			this.txtMsg.ForeColor = Color.FromArgb(64, 64, 64);
			this.txtMsg.Location = new Point(55, 15);
			this.txtMsg.Name = StringTable.GetString(47394);
			this.txtMsg.ReadOnly = true;
			this.txtMsg.Size = new Size(344, 106);
			this.txtMsg.TabIndex = 95;
			this.txtMsg.Text = "";
			this.btnYes.BackColor = SystemColors.Control;
			this.btnYes.Location = new Point(245, 127);
			this.btnYes.Name = StringTable.GetString(47410);
			this.btnYes.Size = new Size(75, 28);
			this.btnYes.TabIndex = 1;
			this.btnYes.Text = StringTable.GetString(47426);
			this.btnYes.UseVisualStyleBackColor = true;
			this.PictureBox1.Image = My.Resources.Resources.alert1;
			this.PictureBox1.Location = new Point(11, 15);
			this.PictureBox1.Name = StringTable.GetString(47434);
			this.PictureBox1.Size = new Size(38, 38);
			this.PictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
			this.PictureBox1.TabIndex = 93;
			this.PictureBox1.TabStop = false;
			this.AutoScaleDimensions = new SizeF(96f, 96f);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.CancelButton = this.btnNo;
			this.ClientSize = new Size(420, 200);
			this.Controls.Add(this.CtlForm1);
			this.Font = new Font(StringTable.GetString(47460), 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this.ForeColor = Color.FromArgb(64, 64, 64);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Margin = new Padding(3, 4, 3, 4);
			this.Name = StringTable.GetString(47488);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.CtlForm1.WorkingPanel.ResumeLayout(false);
			this.CtlForm1.WorkingPanel.PerformLayout();
			((ISupportInitialize)this.PictureBox1).EndInit();
			this.ResumeLayout(false);
		}

		internal virtual ctlForm CtlForm1
		{
			[DebuggerNonUserCode]
			get
			{
				return this._CtlForm1;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
			set
			{
				this._CtlForm1 = value;
			}
		}

		internal virtual PictureBox PictureBox1
		{
			[DebuggerNonUserCode]
			get
			{
				return this._PictureBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
			set
			{
				this._PictureBox1 = value;
			}
		}

		internal virtual Button btnNo
		{
			[DebuggerNonUserCode]
			get
			{
				return this._btnNo;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
			set
			{
				// Removing the handler from the old button and adding it to the new one keeps
				// exactly one Click subscription on whichever button is current.
				EventHandler handler = new EventHandler(btnNo_Click);
				if (this._btnNo != null)
				{
					this._btnNo.Click -= handler;
				}
				this._btnNo = value;
				if (this._btnNo != null)
				{
					this._btnNo.Click += handler;
				}
			}
		}

		internal virtual Button btnYes
		{
			[DebuggerNonUserCode]
			get
			{
				return this._btnYes;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
			set
			{
				EventHandler handler = new EventHandler(btnYes_Click);
				if (this._btnYes != null)
				{
					this._btnYes.Click -= handler;
				}
				this._btnYes = value;
				if (this._btnYes != null)
				{
					this._btnYes.Click += handler;
				}
			}
		}

		internal virtual RichTextBox txtMsg
		{
			[DebuggerNonUserCode]
			get
			{
				return this._txtMsg;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
			set
			{
				this._txtMsg = value;
			}
		}

		internal virtual LinkLabel lnkBuyNow
		{
			[DebuggerNonUserCode]
			get
			{
				return this._lnkBuyNow;
			}
			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
			set
			{
				LinkLabelLinkClickedEventHandler linkHandler = new LinkLabelLinkClickedEventHandler(lnkBuyNow_LinkClicked);
				EventHandler clickHandler = new EventHandler(lnkBuyNow_Click);
				if (this._lnkBuyNow != null)
				{
					this._lnkBuyNow.LinkClicked -= linkHandler;
					this._lnkBuyNow.Click -= clickHandler;
				}
				this._lnkBuyNow = value;
				if (this._lnkBuyNow != null)
				{
					this._lnkBuyNow.LinkClicked += linkHandler;
					this._lnkBuyNow.Click += clickHandler;
				}
			}
		}

		private void frmMsg_Load(object sender, EventArgs e)
		{
			// In OKOnly mode btnNo becomes the single visible button, so btnNo_Click must also
			// handle OKOnly.
			if (this.Buttons == frmMsg.MsgBtns.OKOnly)
			{
				this.btnYes.Visible = false;
				this.btnNo.Text = StringTable.GetString(47504);
			}
			else if (this.Buttons == frmMsg.MsgBtns.OKCancel)
			{
				this.btnYes.Text = StringTable.GetString(47514);
				this.btnNo.Text = StringTable.GetString(47524);
			}
			else if (this.Buttons == frmMsg.MsgBtns.YESNO)
			{
				this.btnYes.Text = StringTable.GetString(47542);
				this.btnNo.Text = StringTable.GetString(47554);
			}
			// For a title of "Error", the text becomes "Error", then the separator string, then
			// the old message, and characters 0 to 4 are styled.
			if (Operators.CompareString(this.BoldTitle, "", false) != 0)
			{
				this.txtMsg.Text = this.BoldTitle + StringTable.GetString(47564) + this.txtMsg.Text;
				// Selection starts at 0 because the title was just put at the front; SelectionFont
				// and SelectionColor apply only to the selected range.
				this.txtMsg.SelectionStart = 0;
				this.txtMsg.SelectionLength = Strings.Len(this.BoldTitle);
				this.txtMsg.SelectionFont = new Font(StringTable.GetString(47576), 10f, FontStyle.Bold);
				this.txtMsg.SelectionColor = Color.SteelBlue;
			}
		}

		private void btnYes_Click(object sender, EventArgs e)
		{
			// No OKOnly branch is needed here, because Load hides this button in that mode.
			if (this.Buttons == frmMsg.MsgBtns.OKCancel)
			{
				this.DialogResult = DialogResult.OK;
			}
			else if (this.Buttons == frmMsg.MsgBtns.YESNO)
			{
				this.DialogResult = DialogResult.Yes;
			}
			this.Close();
		}

		private void btnNo_Click(object sender, EventArgs e)
		{
			// btnNo is also the form's CancelButton, so pressing Esc goes through this same
			// mapping.
			if (this.Buttons == frmMsg.MsgBtns.OKCancel)
			{
				this.DialogResult = DialogResult.Cancel;
			}
			else if (this.Buttons == frmMsg.MsgBtns.YESNO)
			{
				this.DialogResult = DialogResult.No;
			}
			else if (this.Buttons == frmMsg.MsgBtns.OKOnly)
			{
				this.DialogResult = DialogResult.OK;
			}
			this.Close();
		}

		private void lnkBuyNow_Click(object sender, EventArgs e)
		{
			// The link's plain Click event starts the process.
			Process.Start(StringTable.GetString(47604));
		}

		private void lnkBuyNow_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		/// <summary>
		/// The numbers are fixed, and 0 (OKOnly) is what an unset Buttons field holds.
		/// </summary>
		public enum MsgBtns
		{
			OKOnly = 0,
			OKCancel = 1,
			YESNO = 2
		}
	}
}
