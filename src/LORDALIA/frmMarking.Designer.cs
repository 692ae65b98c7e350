using System;
using System.Collections.Generic;
using System.ComponentModel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace LORDALIA
{
	[DesignerGenerated()]
	public partial class frmMarking : System.Windows.Forms.Form
	{

		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMarking));
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.Label2 = new System.Windows.Forms.Label();
			this.CtlForm1 = new LORDALIA.ctlForm();
			this.lnkFree = new System.Windows.Forms.Label();
			this.btnMark = new System.Windows.Forms.Button();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.RadioButton14 = new System.Windows.Forms.RadioButton();
			this.RadioButton13 = new System.Windows.Forms.RadioButton();
			this.RadioButton12 = new System.Windows.Forms.RadioButton();
			this.TabControl1 = new System.Windows.Forms.TabControl();
			this.TabPage1 = new System.Windows.Forms.TabPage();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.Opt3 = new System.Windows.Forms.RadioButton();
			this.Opt2 = new System.Windows.Forms.RadioButton();
			this.Opt1 = new System.Windows.Forms.RadioButton();
			this.Opt4 = new System.Windows.Forms.RadioButton();
			this.MarkOpt2 = new System.Windows.Forms.RadioButton();
			this.lbl2 = new System.Windows.Forms.Label();
			this.MarkOpt1 = new System.Windows.Forms.RadioButton();
			this.lbl1 = new System.Windows.Forms.Label();
			this.TabPage2 = new System.Windows.Forms.TabPage();
			this.Label3 = new System.Windows.Forms.Label();
			this.mrkFolders = new LORDALIA.ctlFolders();
			this.TabPage3 = new System.Windows.Forms.TabPage();
			this.pnlPattern = new System.Windows.Forms.Panel();
			this.chk1 = new System.Windows.Forms.CheckBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.cmbColName = new System.Windows.Forms.ComboBox();
			this.txt1 = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.CtlForm1.WorkingPanel.SuspendLayout();
			this.GroupBox1.SuspendLayout();
			this.TabControl1.SuspendLayout();
			this.TabPage1.SuspendLayout();
			this.GroupBox2.SuspendLayout();
			this.TabPage2.SuspendLayout();
			this.TabPage3.SuspendLayout();
			this.pnlPattern.SuspendLayout();
			this.SuspendLayout();
			//
			//ToolTip1
			//
			this.ToolTip1.AutoPopDelay = 10000;
			this.ToolTip1.BackColor = System.Drawing.Color.White;
			this.ToolTip1.InitialDelay = 500;
			this.ToolTip1.IsBalloon = true;
			this.ToolTip1.ReshowDelay = 100;
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Image = (System.Drawing.Image)(resources.GetObject("Label2.Image"));
			this.Label2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Label2.Location = new Point(11, 80);
			this.Label2.Name = "Label2";
			this.Label2.Size = new Size(97, 18);
			this.Label2.TabIndex = 22;
			this.Label2.Text = "Przykład:  .mp3";
			this.ToolTip1.SetToolTip(this.Label2, resources.GetString("Label2.ToolTip"));
			//
			//CtlForm1
			//
			this.CtlForm1.BackClose = true;
			this.CtlForm1.BackColor = System.Drawing.Color.SteelBlue;
			//
			//CtlForm1.BottomPanel
			//
			this.CtlForm1.BottomPanel.BackColor = System.Drawing.Color.Lavender;
			this.CtlForm1.BottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CtlForm1.BottomPanel.Location = new Point(5, 403);
			this.CtlForm1.BottomPanel.Margin = new System.Windows.Forms.Padding(0);
			this.CtlForm1.BottomPanel.MinimumSize = new Size(0, 40);
			this.CtlForm1.BottomPanel.Name = "BottomPanel";
			this.CtlForm1.BottomPanel.Size = new Size(719, 40);
			this.CtlForm1.BottomPanel.TabIndex = 67;
			this.CtlForm1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CtlForm1.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.CtlForm1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.CtlForm1.Location = new Point(0, 0);
			this.CtlForm1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.CtlForm1.MaxVisible = false;
			this.CtlForm1.MinVisible = false;
			this.CtlForm1.Name = "CtlForm1";
			this.CtlForm1.RemoveBottom = false;
			this.CtlForm1.Size = new Size(550, 350);
			this.CtlForm1.TabIndex = 0;
			this.CtlForm1.TipIcon = null;
			this.CtlForm1.TipText = "";
			this.CtlForm1.TipVisible = false;
			this.CtlForm1.Title = "Zaznacz";
			this.CtlForm1.TitleIcon = null;
			this.CtlForm1.TopSmall = true;
			this.CtlForm1.VersionVisible = false;
			//
			//CtlForm1.WorkingPanel
			//
			this.CtlForm1.WorkingPanel.BackColor = System.Drawing.Color.White;
			this.CtlForm1.WorkingPanel.Controls.Add(this.lnkFree);
			this.CtlForm1.WorkingPanel.Controls.Add(this.btnMark);
			this.CtlForm1.WorkingPanel.Controls.Add(this.GroupBox1);
			this.CtlForm1.WorkingPanel.Controls.Add(this.TabControl1);
			this.CtlForm1.WorkingPanel.Controls.Add(this.btnOK);
			this.CtlForm1.WorkingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CtlForm1.WorkingPanel.Location = new Point(5, 43);
			this.CtlForm1.WorkingPanel.Margin = new System.Windows.Forms.Padding(0);
			this.CtlForm1.WorkingPanel.Name = "WorkingPanel";
			this.CtlForm1.WorkingPanel.Size = new Size(540, 302);
			this.CtlForm1.WorkingPanel.TabIndex = 68;
			//
			//lnkFree
			//
			this.lnkFree.Image = LORDALIA.My.Resources.Resources.canel2;
			this.lnkFree.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkFree.Location = new Point(9, 266);
			this.lnkFree.Name = "lnkFree";
			this.lnkFree.Size = new Size(185, 18);
			this.lnkFree.TabIndex = 93;
			this.lnkFree.Text = "zaznacz electro.pl za darmo";
			this.lnkFree.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lnkFree.Visible = false;
			//
			//btnMark
			//
			this.btnMark.BackColor = System.Drawing.SystemColors.Control;
			this.btnMark.ForeColor = System.Drawing.Color.Black;
			this.btnMark.Image = (System.Drawing.Image)(resources.GetObject("btnMark.Image"));
			this.btnMark.Location = new Point(294, 260);
			this.btnMark.Name = "btnMark";
			this.btnMark.Size = new Size(140, 30);
			this.btnMark.TabIndex = 1;
			this.btnMark.Text = "Zaznacz [Ctrl+M]";
			this.btnMark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnMark.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnMark.UseVisualStyleBackColor = true;
			//
			//GroupBox1
			//
			this.GroupBox1.Controls.Add(this.RadioButton14);
			this.GroupBox1.Controls.Add(this.RadioButton13);
			this.GroupBox1.Controls.Add(this.RadioButton12);
			this.GroupBox1.Location = new Point(17, 368);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new Size(470, 116);
			this.GroupBox1.TabIndex = 92;
			this.GroupBox1.TabStop = false;
			//
			//RadioButton14
			//
			this.RadioButton14.AutoSize = true;
			this.RadioButton14.Location = new Point(227, 49);
			this.RadioButton14.Name = "RadioButton14";
			this.RadioButton14.Size = new Size(86, 22);
			this.RadioButton14.TabIndex = 5;
			this.RadioButton14.TabStop = true;
			this.RadioButton14.Text = "Rozmiar";
			this.RadioButton14.UseVisualStyleBackColor = true;
			//
			//RadioButton13
			//
			this.RadioButton13.AutoSize = true;
			this.RadioButton13.Location = new Point(227, 77);
			this.RadioButton13.Name = "RadioButton13";
			this.RadioButton13.Size = new Size(119, 22);
			this.RadioButton13.TabIndex = 4;
			this.RadioButton13.TabStop = true;
			this.RadioButton13.Text = "Długość nazwy";
			this.RadioButton13.UseVisualStyleBackColor = true;
			//
			//RadioButton12
			//
			this.RadioButton12.AutoSize = true;
			this.RadioButton12.Location = new Point(227, 21);
			this.RadioButton12.Name = "RadioButton12";
			this.RadioButton12.Size = new Size(106, 22);
			this.RadioButton12.TabIndex = 3;
			this.RadioButton12.TabStop = true;
			this.RadioButton12.Text = "Najstarsze";
			this.RadioButton12.UseVisualStyleBackColor = true;
			//
			//TabControl1
			//
			this.TabControl1.Controls.Add(this.TabPage1);
			this.TabControl1.Controls.Add(this.TabPage2);
			this.TabControl1.Controls.Add(this.TabPage3);
			this.TabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.TabControl1.Location = new Point(8, 6);
			this.TabControl1.Name = "TabControl1";
			this.TabControl1.Padding = new Point(10, 5);
			this.TabControl1.SelectedIndex = 0;
			this.TabControl1.Size = new Size(525, 245);
			this.TabControl1.TabIndex = 8;
			//
			//TabPage1
			//
			this.TabPage1.BackColor = System.Drawing.Color.White;
			this.TabPage1.Controls.Add(this.GroupBox2);
			this.TabPage1.Controls.Add(this.MarkOpt2);
			this.TabPage1.Controls.Add(this.lbl2);
			this.TabPage1.Controls.Add(this.MarkOpt1);
			this.TabPage1.Controls.Add(this.lbl1);
			this.TabPage1.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.TabPage1.Location = new Point(4, 26);
			this.TabPage1.Name = "TabPage1";
			this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage1.Size = new Size(517, 215);
			this.TabPage1.TabIndex = 0;
			this.TabPage1.Text = "Pliki ";
			//
			//GroupBox2
			//
			this.GroupBox2.Controls.Add(this.Opt3);
			this.GroupBox2.Controls.Add(this.Opt2);
			this.GroupBox2.Controls.Add(this.Opt1);
			this.GroupBox2.Controls.Add(this.Opt4);
			this.GroupBox2.Location = new Point(8, 7);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new Size(500, 52);
			this.GroupBox2.TabIndex = 17;
			this.GroupBox2.TabStop = false;
			//
			//Opt3
			//
			this.Opt3.AutoSize = true;
			this.Opt3.Location = new Point(221, 18);
			this.Opt3.Name = "Opt3";
			this.Opt3.Size = new Size(106, 22);
			this.Opt3.TabIndex = 4;
			this.Opt3.Text = "Od pierwszego";
			this.Opt3.UseVisualStyleBackColor = true;
			//
			//Opt2
			//
			this.Opt2.AutoSize = true;
			this.Opt2.Location = new Point(125, 18);
			this.Opt2.Name = "Opt2";
			this.Opt2.Size = new Size(87, 22);
			this.Opt2.TabIndex = 3;
			this.Opt2.Text = "Najdłuższe";
			this.Opt2.UseVisualStyleBackColor = true;
			//
			//Opt1
			//
			this.Opt1.AutoSize = true;
			this.Opt1.Checked = true;
			this.Opt1.Location = new Point(18, 18);
			this.Opt1.Name = "Opt1";
			this.Opt1.Size = new Size(98, 22);
			this.Opt1.TabIndex = 2;
			this.Opt1.TabStop = true;
			this.Opt1.Text = "Najkrótsze";
			this.Opt1.UseVisualStyleBackColor = true;
			//
			//Opt4
			//
			this.Opt4.AutoSize = true;
			this.Opt4.Location = new Point(337, 18);
			this.Opt4.Name = "Opt4";
			this.Opt4.Size = new Size(138, 22);
			this.Opt4.TabIndex = 5;
			this.Opt4.Text = "Od ostatniego";
			this.Opt4.UseVisualStyleBackColor = true;
			//
			//MarkOpt2
			//
			this.MarkOpt2.AutoSize = true;
			this.MarkOpt2.Location = new Point(26, 132);
			this.MarkOpt2.Name = "MarkOpt2";
			this.MarkOpt2.Size = new Size(137, 22);
			this.MarkOpt2.TabIndex = 7;
			this.MarkOpt2.Text = "Oznacz inne pliki";
			this.MarkOpt2.UseVisualStyleBackColor = true;
			//
			//lbl2
			//
			this.lbl2.AutoSize = true;
			this.lbl2.ForeColor = System.Drawing.Color.Green;
			this.lbl2.Location = new Point(42, 154);
			this.lbl2.Name = "lbl2";
			this.lbl2.Size = new Size(350, 18);
			this.lbl2.TabIndex = 3;
			this.lbl2.Text = "elementy: pasujące tylko w obrębię grupy zgodności nazw";
			//
			//MarkOpt1
			//
			this.MarkOpt1.AutoSize = true;
			this.MarkOpt1.Checked = true;
			this.MarkOpt1.Location = new Point(26, 80);
			this.MarkOpt1.Name = "MarkOpt1";
			this.MarkOpt1.Size = new Size(137, 22);
			this.MarkOpt1.TabIndex = 6;
			this.MarkOpt1.TabStop = true;
			this.MarkOpt1.Text = "Oznacz pliki:";
			this.MarkOpt1.UseVisualStyleBackColor = true;
			//
			//lbl1
			//
			this.lbl1.AutoSize = true;
			this.lbl1.ForeColor = System.Drawing.Color.Green;
			this.lbl1.Location = new Point(42, 103);
			this.lbl1.Name = "lbl1";
			this.lbl1.Size = new Size(350, 18);
			this.lbl1.TabIndex = 2;
			this.lbl1.Text = "element do porównania, z pośród jednakowych nazw";
			//
			//TabPage2
			//
			this.TabPage2.BackColor = System.Drawing.Color.White;
			this.TabPage2.Controls.Add(this.Label3);
			this.TabPage2.Controls.Add(this.mrkFolders);
			this.TabPage2.Location = new Point(4, 26);
			this.TabPage2.Name = "TabPage2";
			this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage2.Size = new Size(517, 215);
			this.TabPage2.TabIndex = 1;
			this.TabPage2.Text = "Ścieżki ";
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Location = new Point(5, 10);
			this.Label3.Name = "Label3";
			this.Label3.Size = new Size(311, 13);
			this.Label3.TabIndex = 12;
			this.Label3.Text = "Zaznaczaj pliki znajdujące się tylko we wskazanych lokalizacjach";
			//
			//mrkFolders
			//
			this.mrkFolders.AllowDrop = true;
			this.mrkFolders.BackColor = System.Drawing.Color.White;
			this.mrkFolders.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.mrkFolders.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.mrkFolders.Location = new Point(3, 32);
			this.mrkFolders.Name = "mrkFolders";
			this.mrkFolders.Paths = "";
			this.mrkFolders.Size = new Size(511, 180);
			this.mrkFolders.StartBtnVisible = false;
			this.mrkFolders.SubDirVisible = false;
			this.mrkFolders.SubFolders = false;
			this.mrkFolders.TabIndex = 11;
			//
			//TabPage3
			//
			this.TabPage3.Controls.Add(this.pnlPattern);
			this.TabPage3.Location = new Point(4, 26);
			this.TabPage3.Name = "TabPage3";
			this.TabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.TabPage3.Size = new Size(517, 215);
			this.TabPage3.TabIndex = 2;
			this.TabPage3.Text = "wg.Rozszerzenia";
			this.TabPage3.UseVisualStyleBackColor = true;
			//
			//pnlPattern
			//
			this.pnlPattern.Controls.Add(this.chk1);
			this.pnlPattern.Controls.Add(this.Label2);
			this.pnlPattern.Controls.Add(this.Label1);
			this.pnlPattern.Controls.Add(this.cmbColName);
			this.pnlPattern.Controls.Add(this.txt1);
			this.pnlPattern.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.pnlPattern.Location = new Point(10, 64);
			this.pnlPattern.Name = "pnlPattern";
			this.pnlPattern.Size = new Size(493, 140);
			this.pnlPattern.TabIndex = 24;
			//
			//chk1
			//
			this.chk1.AutoSize = true;
			this.chk1.Location = new Point(392, 37);
			this.chk1.Name = "chk1";
			this.chk1.Size = new Size(91, 22);
			this.chk1.TabIndex = 23;
			this.chk1.Text = "y .Pattern";
			this.chk1.UseVisualStyleBackColor = true;
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new Point(11, 13);
			this.Label1.Name = "Label1";
			this.Label1.Size = new Size(82, 18);
			this.Label1.TabIndex = 21;
			this.Label1.Text = "Ctrl+1  Ctrl+2";
			//
			//cmbColName
			//
			this.cmbColName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbColName.FormattingEnabled = true;
			this.cmbColName.Items.AddRange(new object[] {"Nazwa pliku", "Rozszerzenie", "Ścieżka katalogu"});
			this.cmbColName.Location = new Point(13, 35);
			this.cmbColName.Name = "cmbColName";
			this.cmbColName.Size = new Size(373, 26);
			this.cmbColName.TabIndex = 20;
			//
			//txt1
			//
			this.txt1.BackColor = System.Drawing.Color.AliceBlue;
			this.txt1.Location = new Point(13, 103);
			this.txt1.MinimumSize = new Size(4, 26);
			this.txt1.Name = "txt1";
			this.txt1.Size = new Size(470, 21);
			this.txt1.TabIndex = 19;
			//
			//btnOK
			//
			this.btnOK.BackColor = System.Drawing.SystemColors.Control;
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnOK.Location = new Point(440, 260);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(90, 30);
			this.btnOK.TabIndex = 0;
			this.btnOK.Text = "Zamknij";
			this.btnOK.UseVisualStyleBackColor = true;
			//
			//frmMarking
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(96.0f, 96.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.btnOK;
			this.ClientSize = new Size(550, 350);
			this.Controls.Add(this.CtlForm1);
			this.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte("0"));
			this.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "frmMarking";
			this.Opacity = 0.98;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "form";
			this.CtlForm1.WorkingPanel.ResumeLayout(false);
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			this.TabControl1.ResumeLayout(false);
			this.TabPage1.ResumeLayout(false);
			this.TabPage1.PerformLayout();
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox2.PerformLayout();
			this.TabPage2.ResumeLayout(false);
			this.TabPage2.PerformLayout();
			this.TabPage3.ResumeLayout(false);
			this.pnlPattern.ResumeLayout(false);
			this.pnlPattern.PerformLayout();
			this.ResumeLayout(false);
		}
		private ctlForm default_CtlForm1;

		internal virtual ctlForm CtlForm1
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_CtlForm1;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_CtlForm1 = value;
			}
		}
		private TabControl default_TabControl1;

		internal virtual System.Windows.Forms.TabControl TabControl1
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_TabControl1;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_TabControl1 = value;
			}
		}
		private TabPage default_TabPage1;

		internal virtual System.Windows.Forms.TabPage TabPage1
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_TabPage1;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_TabPage1 = value;
			}
		}
		private TabPage default_TabPage2;

		internal virtual System.Windows.Forms.TabPage TabPage2
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_TabPage2;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_TabPage2 = value;
			}
		}
		private Label default_lbl2;

		internal virtual System.Windows.Forms.Label lbl2
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_lbl2;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_lbl2 = value;
			}
		}
		private Label default_lbl1;

		internal virtual System.Windows.Forms.Label lbl1
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_lbl1;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_lbl1 = value;
			}
		}
		private RadioButton default_MarkOpt2;

		internal virtual System.Windows.Forms.RadioButton MarkOpt2
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_MarkOpt2;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_MarkOpt2 = value;
			}
		}
		private RadioButton default_MarkOpt1;

		internal virtual System.Windows.Forms.RadioButton MarkOpt1
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_MarkOpt1;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_MarkOpt1 = value;
			}
		}
		private Button default_btnOK;

		internal virtual System.Windows.Forms.Button btnOK
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_btnOK;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_btnOK = value;
			}
		}
		private GroupBox default_GroupBox1;

		internal virtual System.Windows.Forms.GroupBox GroupBox1
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_GroupBox1;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_GroupBox1 = value;
			}
		}
		private RadioButton default_RadioButton14;

		internal virtual System.Windows.Forms.RadioButton RadioButton14
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_RadioButton14;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_RadioButton14 = value;
			}
		}
		private RadioButton default_RadioButton13;

		internal virtual System.Windows.Forms.RadioButton RadioButton13
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_RadioButton13;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_RadioButton13 = value;
			}
		}
		private RadioButton default_RadioButton12;

		internal virtual System.Windows.Forms.RadioButton RadioButton12
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_RadioButton12;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_RadioButton12 = value;
			}
		}
		private RadioButton withEventsField_Opt4;

		internal virtual System.Windows.Forms.RadioButton Opt4
		{
			[DebuggerNonUserCode()]
			get
			{
				return withEventsField_Opt4;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				EventHandler handler = Opt4_CheckedChanged;
				if (withEventsField_Opt4 != null)
				{
					withEventsField_Opt4.CheckedChanged -= handler;
				}
				withEventsField_Opt4 = value;
				if (withEventsField_Opt4 != null)
				{
					withEventsField_Opt4.CheckedChanged += handler;
				}
			}
		}
		private RadioButton withEventsField_Opt2;

		internal virtual System.Windows.Forms.RadioButton Opt2
		{
			[DebuggerNonUserCode()]
			get
			{
				return withEventsField_Opt2;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				EventHandler handler = Opt2_CheckedChanged;
				if (withEventsField_Opt2 != null)
				{
					withEventsField_Opt2.CheckedChanged -= handler;
				}
				withEventsField_Opt2 = value;
				if (withEventsField_Opt2 != null)
				{
					withEventsField_Opt2.CheckedChanged += handler;
				}
			}
		}
		private RadioButton withEventsField_Opt1;

		internal virtual System.Windows.Forms.RadioButton Opt1
		{
			[DebuggerNonUserCode()]
			get
			{
				return withEventsField_Opt1;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				EventHandler handler = Opt1_CheckedChanged;
				if (withEventsField_Opt1 != null)
				{
					withEventsField_Opt1.CheckedChanged -= handler;
				}
				withEventsField_Opt1 = value;
				if (withEventsField_Opt1 != null)
				{
					withEventsField_Opt1.CheckedChanged += handler;
				}
			}
		}
		private GroupBox default_GroupBox2;

		internal virtual System.Windows.Forms.GroupBox GroupBox2
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_GroupBox2;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_GroupBox2 = value;
			}
		}
		private Button withEventsField_btnMark;

		internal virtual System.Windows.Forms.Button btnMark
		{
			[DebuggerNonUserCode()]
			get
			{
				return withEventsField_btnMark;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				EventHandler handler = btnMark_Click;
				if (withEventsField_btnMark != null)
				{
					withEventsField_btnMark.Click -= handler;
				}
				withEventsField_btnMark = value;
				if (withEventsField_btnMark != null)
				{
					withEventsField_btnMark.Click += handler;
				}
			}
		}
		private Label default_Label3;

		internal virtual System.Windows.Forms.Label Label3
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_Label3;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_Label3 = value;
			}
		}
		private ctlFolders default_mrkFolders;

		internal virtual ctlFolders mrkFolders
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_mrkFolders;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_mrkFolders = value;
			}
		}
		private RadioButton withEventsField_Opt3;

		internal virtual System.Windows.Forms.RadioButton Opt3
		{
			[DebuggerNonUserCode()]
			get
			{
				return withEventsField_Opt3;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				EventHandler handler = Opt3_CheckedChanged;
				if (withEventsField_Opt3 != null)
				{
					withEventsField_Opt3.CheckedChanged -= handler;
				}
				withEventsField_Opt3 = value;
				if (withEventsField_Opt3 != null)
				{
					withEventsField_Opt3.CheckedChanged += handler;
				}
			}
		}
		private Label default_lnkFree;

		internal virtual System.Windows.Forms.Label lnkFree
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_lnkFree;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_lnkFree = value;
			}
		}
		private TabPage default_TabPage3;

		internal virtual System.Windows.Forms.TabPage TabPage3
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_TabPage3;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_TabPage3 = value;
			}
		}
		private Label default_Label2;

		internal virtual System.Windows.Forms.Label Label2
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_Label2;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_Label2 = value;
			}
		}
		private Label default_Label1;

		internal virtual System.Windows.Forms.Label Label1
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_Label1;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_Label1 = value;
			}
		}
		private ComboBox default_cmbColName;

		internal virtual System.Windows.Forms.ComboBox cmbColName
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_cmbColName;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_cmbColName = value;
			}
		}
		private TextBox default_txt1;

		internal virtual System.Windows.Forms.TextBox txt1
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_txt1;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_txt1 = value;
			}
		}
		private CheckBox default_chk1;

		internal virtual System.Windows.Forms.CheckBox chk1
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_chk1;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_chk1 = value;
			}
		}
		private Panel default_pnlPattern;

		internal virtual System.Windows.Forms.Panel pnlPattern
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_pnlPattern;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_pnlPattern = value;
			}
		}
		private ToolTip default_ToolTip1;

		internal virtual System.Windows.Forms.ToolTip ToolTip1
		{
			[DebuggerNonUserCode()]
			get
			{
				return default_ToolTip1;
			}

			[MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode()]
			set
			{
				default_ToolTip1 = value;
			}
		}
	}

}
