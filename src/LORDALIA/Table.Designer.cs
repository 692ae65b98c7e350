using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace LORDALIA
{
	[DesignerGenerated()]
	public class Table : Form
	{
		private static List<WeakReference> WeakReferences;

		[DebuggerNonUserCode()]
		static Table()
		{
			WeakReferences = new List<WeakReference>();
		}

		[DebuggerNonUserCode()]
		public Table()
		{

			// This call is required by the designer.
			Load += Form1_Load;
			AddWeakReference(this);
			InitializeGeneratedCode();
		}

		//Required by the Windows Form Designer
		private IContainer components;

		[AccessedThroughProperty("Engines1")]
		private Engines _Engines1;
		[AccessedThroughProperty("CtlButtons1")]
		private ctlButtons _CtlButtons1;
		[AccessedThroughProperty("BtnScan1")]
		private PictureBox _BtnScan1;
		[AccessedThroughProperty("grpBasic")]
		private GroupBox _grpBasic;
		[AccessedThroughProperty("Label2")]
		private Label _Label2;
		[AccessedThroughProperty("PictureBox6")]
		private PictureBox _PictureBox6;
		[AccessedThroughProperty("chkSameSize")]
		private CheckBox _chkSameSize;
		[AccessedThroughProperty("opt2")]
		private RadioButton _opt2;
		[AccessedThroughProperty("Panel6")]
		private Panel _Panel6;
		[AccessedThroughProperty("opt1")]
		private RadioButton _opt1;
		[AccessedThroughProperty("txtFileName")]
		private NumericUpDown _txtFileName;
		[AccessedThroughProperty("chkSameDT")]
		private CheckBox _chkSameDT;
		[AccessedThroughProperty("chkSameExt")]
		private CheckBox _chkSameExt;
		[AccessedThroughProperty("chkSameFileName")]
		private CheckBox _chkSameFileName;
		[AccessedThroughProperty("tbl_slayout")]
		private TableLayoutPanel _tbl_slayout;
		[AccessedThroughProperty("RadioButton1")]
		private RadioButton _RadioButton1;
		[AccessedThroughProperty("chkCache1")]
		private CheckBox _chkCache1;
		[AccessedThroughProperty("opt3")]
		private RadioButton _opt3;
		[AccessedThroughProperty("chkSameName2")]
		private CheckBox _chkSameName2;
		[AccessedThroughProperty("chkSameExt2")]
		private CheckBox _chkSameExt2;
		[AccessedThroughProperty("chkIgnoreID3")]
		private CheckBox _chkIgnoreID3;
		[AccessedThroughProperty("chkSameSize2")]
		private CheckBox _chkSameSize2;
		[AccessedThroughProperty("chkEmails")]
		private CheckBox _chkEmails;
		[AccessedThroughProperty("chkContacts")]
		private CheckBox _chkContacts;
		[AccessedThroughProperty("GroupBox1")]
		private GroupBox _GroupBox1;

		[DebuggerNonUserCode()]
		private static void AddWeakReference(object d)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(WeakReferences, ref lockTaken);
				if (WeakReferences.Count == WeakReferences.Capacity)
				{
					int num = 0;
					int num2 = 0;
					int num3 = WeakReferences.Count - 1;
					for (int i = num2; i <= num3; i++)
					{
						WeakReference weakReference = WeakReferences[i];
						if (!weakReference.IsAlive)
						{
							continue;
						}
						if (i != num)
						{
							WeakReferences[num] = WeakReferences[i];
						}
						num++;
					}
					WeakReferences.RemoveRange(num, WeakReferences.Count - num);
					WeakReferences.Capacity = WeakReferences.Count;
				}
				WeakReferences.Add(new WeakReference(RuntimeHelpers.GetObjectValue(d)));
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(WeakReferences);
				}
			}
		}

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
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeGeneratedCode()
		{
			BtnScan1 = new PictureBox();
			grpBasic = new GroupBox();
			Label2 = new Label();
			PictureBox6 = new PictureBox();
			chkSameSize = new CheckBox();
			opt2 = new RadioButton();
			Panel6 = new Panel();
			opt1 = new RadioButton();
			txtFileName = new NumericUpDown();
			chkSameDT = new CheckBox();
			chkSameExt = new CheckBox();
			chkSameFileName = new CheckBox();
			tbl_slayout = new TableLayoutPanel();
			RadioButton1 = new RadioButton();
			chkCache1 = new CheckBox();
			opt3 = new RadioButton();
			chkSameName2 = new CheckBox();
			chkSameExt2 = new CheckBox();
			chkIgnoreID3 = new CheckBox();
			chkSameSize2 = new CheckBox();
			chkEmails = new CheckBox();
			chkContacts = new CheckBox();
			GroupBox1 = new GroupBox();
			CtlButtons1 = new ctlButtons();
			Engines1 = new Engines();
			((System.ComponentModel.ISupportInitialize)BtnScan1).BeginInit();
			grpBasic.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)PictureBox6).BeginInit();
			((System.ComponentModel.ISupportInitialize)txtFileName).BeginInit();
			tbl_slayout.SuspendLayout();
			SuspendLayout();
			//
			//BtnScan1
			//
			BtnScan1.Anchor = AnchorStyles.None;
			BtnScan1.Cursor = Cursors.Hand;
			BtnScan1.Image = My.Resources.Resources.C1;
			BtnScan1.Location = new Point(193, 269);
			BtnScan1.Name = "BtnScan1";
			BtnScan1.Size = new Size(135, 30);
			BtnScan1.SizeMode = PictureBoxSizeMode.AutoSize;
			BtnScan1.TabIndex = 20;
			BtnScan1.TabStop = false;
			//
			//grpBasic
			//
			grpBasic.Controls.Add(Label2);
			grpBasic.Controls.Add(PictureBox6);
			grpBasic.Controls.Add(chkSameSize);
			grpBasic.Controls.Add(opt2);
			grpBasic.Controls.Add(Panel6);
			grpBasic.Controls.Add(opt1);
			grpBasic.Controls.Add(txtFileName);
			grpBasic.Controls.Add(chkSameDT);
			grpBasic.Controls.Add(chkSameExt);
			grpBasic.Controls.Add(chkSameFileName);
			grpBasic.ForeColor = Color.FromArgb(64, 64, 64);
			grpBasic.Location = new Point(432, 17);
			grpBasic.Name = "grpBasic";
			grpBasic.Size = new Size(257, 225);
			grpBasic.TabIndex = 95;
			grpBasic.TabStop = false;
			grpBasic.Text = "Set as the default selection";
			//
			//Label2
			//
			Label2.AutoSize = true;
			Label2.Location = new Point(11, 85);
			Label2.Name = "Label2";
			Label2.Size = new Size(62, 13);
			Label2.TabIndex = 0;
			Label2.Text = "Criterion for";
			//
			//PictureBox6
			//
			PictureBox6.Image = My.Resources.Resources.pro;
			PictureBox6.Location = new Point(211, 86);
			PictureBox6.Name = "PictureBox6";
			PictureBox6.Size = new Size(23, 11);
			PictureBox6.SizeMode = PictureBoxSizeMode.AutoSize;
			PictureBox6.TabIndex = 38;
			PictureBox6.TabStop = false;
			//
			//chkSameSize
			//
			chkSameSize.BackColor = Color.Transparent;
			chkSameSize.Location = new Point(14, 156);
			chkSameSize.Name = "chkSameSize";
			chkSameSize.Size = new Size(174, 22);
			chkSameSize.TabIndex = 95;
			chkSameSize.Text = "the same size";
			chkSameSize.UseVisualStyleBackColor = false;
			//
			//opt2
			//
			opt2.Location = new Point(14, 46);
			opt2.Name = "opt2";
			opt2.Size = new Size(220, 22);
			opt2.TabIndex = 94;
			opt2.Text = "Standard repetition selection";
			opt2.UseVisualStyleBackColor = true;
			//
			//Panel6
			//
			Panel6.BackColor = Color.FromArgb(208, 223, 244);
			Panel6.Location = new Point(10, 91);
			Panel6.Name = "Panel6";
			Panel6.Size = new Size(223, 1);
			Panel6.TabIndex = 36;
			//
			//opt1
			//
			opt1.Location = new Point(14, 21);
			opt1.Name = "opt1";
			opt1.Size = new Size(220, 22);
			opt1.TabIndex = 1;
			opt1.Text = "Same criterion";
			opt1.UseVisualStyleBackColor = true;
			//
			//txtFileName
			//
			txtFileName.Location = new Point(194, 108);
			txtFileName.Margin = new Padding(0);
			txtFileName.Minimum = new decimal(new int[] {50, 0, 0, 0});
			txtFileName.Name = "txtFileName";
			txtFileName.Size = new Size(40, 20);
			txtFileName.TabIndex = 5;
			txtFileName.Value = new decimal(new int[] {95, 0, 0, 0});
			txtFileName.Visible = false;
			//
			//chkSameDT
			//
			chkSameDT.BackColor = Color.Transparent;
			chkSameDT.Location = new Point(14, 180);
			chkSameDT.Name = "chkSameDT";
			chkSameDT.Size = new Size(174, 22);
			chkSameDT.TabIndex = 7;
			chkSameDT.Text = "creation date / time";
			chkSameDT.UseVisualStyleBackColor = false;
			//
			//chkSameExt
			//
			chkSameExt.BackColor = Color.Transparent;
			chkSameExt.Location = new Point(14, 132);
			chkSameExt.Name = "chkSameExt";
			chkSameExt.Size = new Size(174, 22);
			chkSameExt.TabIndex = 6;
			chkSameExt.Text = "Same extension";
			chkSameExt.UseVisualStyleBackColor = false;
			//
			//chkSameFileName
			//
			chkSameFileName.BackColor = Color.Transparent;
			chkSameFileName.Location = new Point(14, 108);
			chkSameFileName.Name = "chkSameFileName";
			chkSameFileName.Size = new Size(174, 22);
			chkSameFileName.TabIndex = 4;
			chkSameFileName.Text = "Start with a same name";
			chkSameFileName.UseVisualStyleBackColor = false;
			//
			//tbl_slayout
			//
			tbl_slayout.AutoSize = true;
			tbl_slayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			tbl_slayout.BackColor = Color.Transparent;
			tbl_slayout.ColumnCount = 2;
			tbl_slayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 193F));
			tbl_slayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 46F));
			tbl_slayout.Controls.Add(RadioButton1, 0, 0);
			tbl_slayout.Controls.Add(chkCache1, 0, 1);
			tbl_slayout.Controls.Add(opt3, 0, 4);
			tbl_slayout.Controls.Add(chkSameName2, 0, 5);
			tbl_slayout.Controls.Add(chkSameExt2, 0, 6);
			tbl_slayout.Controls.Add(chkIgnoreID3, 0, 8);
			tbl_slayout.Controls.Add(chkSameSize2, 0, 7);
			tbl_slayout.Controls.Add(chkEmails, 0, 2);
			tbl_slayout.Controls.Add(chkContacts, 0, 3);
			tbl_slayout.Location = new Point(414, 310);
			tbl_slayout.Margin = new Padding(3, 0, 3, 0);
			tbl_slayout.Name = "tbl_slayout";
			tbl_slayout.RowCount = 10;
			tbl_slayout.RowStyles.Add(new RowStyle());
			tbl_slayout.RowStyles.Add(new RowStyle());
			tbl_slayout.RowStyles.Add(new RowStyle());
			tbl_slayout.RowStyles.Add(new RowStyle());
			tbl_slayout.RowStyles.Add(new RowStyle());
			tbl_slayout.RowStyles.Add(new RowStyle());
			tbl_slayout.RowStyles.Add(new RowStyle());
			tbl_slayout.RowStyles.Add(new RowStyle());
			tbl_slayout.RowStyles.Add(new RowStyle());
			tbl_slayout.RowStyles.Add(new RowStyle());
			tbl_slayout.Size = new Size(239, 211);
			tbl_slayout.TabIndex = 96;
			//
			//RadioButton1
			//
			RadioButton1.AutoSize = true;
			RadioButton1.Checked = true;
			RadioButton1.Dock = DockStyle.Fill;
			RadioButton1.Location = new Point(3, 3);
			RadioButton1.Margin = new Padding(3, 3, 3, 5);
			RadioButton1.Name = "RadioButton1";
			RadioButton1.Size = new Size(187, 17);
			RadioButton1.TabIndex = 1;
			RadioButton1.TabStop = true;
			RadioButton1.Text = "Drag and drop location";
			RadioButton1.UseVisualStyleBackColor = true;
			//
			//chkCache1
			//
			chkCache1.AutoSize = true;
			chkCache1.BackColor = Color.Transparent;
			tbl_slayout.SetColumnSpan(chkCache1, 2);
			chkCache1.Dock = DockStyle.Fill;
			chkCache1.ImageAlign = ContentAlignment.MiddleRight;
			chkCache1.Location = new Point(20, 28);
			chkCache1.Margin = new Padding(20, 3, 3, 3);
			chkCache1.Name = "chkCache1";
			chkCache1.Size = new Size(216, 17);
			chkCache1.TabIndex = 6;
			chkCache1.Text = "Enable caching";
			chkCache1.UseVisualStyleBackColor = false;
			//
			//opt3
			//
			opt3.AutoSize = true;
			opt3.Dock = DockStyle.Fill;
			opt3.Location = new Point(3, 97);
			opt3.Margin = new Padding(3, 3, 3, 5);
			opt3.Name = "opt3";
			opt3.Size = new Size(187, 17);
			opt3.TabIndex = 3;
			opt3.TabStop = true;
			opt3.Text = "Storage Location";
			opt3.UseVisualStyleBackColor = true;
			//
			//chkSameName2
			//
			chkSameName2.AutoSize = true;
			chkSameName2.Dock = DockStyle.Fill;
			chkSameName2.Location = new Point(20, 122);
			chkSameName2.Margin = new Padding(20, 3, 3, 3);
			chkSameName2.Name = "chkSameName2";
			chkSameName2.Size = new Size(170, 17);
			chkSameName2.TabIndex = 3;
			chkSameName2.Text = "with a same name";
			chkSameName2.UseVisualStyleBackColor = true;
			//
			//chkSameExt2
			//
			chkSameExt2.AutoSize = true;
			chkSameExt2.Dock = DockStyle.Fill;
			chkSameExt2.Location = new Point(20, 145);
			chkSameExt2.Margin = new Padding(20, 3, 3, 3);
			chkSameExt2.Name = "chkSameExt2";
			chkSameExt2.Size = new Size(170, 17);
			chkSameExt2.TabIndex = 3;
			chkSameExt2.Text = "with a same extension";
			chkSameExt2.UseVisualStyleBackColor = true;
			//
			//chkIgnoreID3
			//
			chkIgnoreID3.AutoSize = true;
			tbl_slayout.SetColumnSpan(chkIgnoreID3, 2);
			chkIgnoreID3.Location = new Point(20, 191);
			chkIgnoreID3.Margin = new Padding(20, 3, 3, 3);
			chkIgnoreID3.Name = "chkIgnoreID3";
			chkIgnoreID3.Size = new Size(105, 17);
			chkIgnoreID3.TabIndex = 13;
			chkIgnoreID3.Text = "Ignore similarity";
			chkIgnoreID3.UseVisualStyleBackColor = true;
			//
			//chkSameSize2
			//
			chkSameSize2.AutoSize = true;
			chkSameSize2.Dock = DockStyle.Fill;
			chkSameSize2.Location = new Point(20, 168);
			chkSameSize2.Margin = new Padding(20, 3, 3, 3);
			chkSameSize2.Name = "chkSameSize2";
			chkSameSize2.Size = new Size(170, 17);
			chkSameSize2.TabIndex = 3;
			chkSameSize2.Text = "with a same filesize";
			chkSameSize2.UseVisualStyleBackColor = true;
			//
			//chkEmails
			//
			chkEmails.AutoSize = true;
			tbl_slayout.SetColumnSpan(chkEmails, 2);
			chkEmails.Dock = DockStyle.Fill;
			chkEmails.Location = new Point(20, 51);
			chkEmails.Margin = new Padding(20, 3, 3, 3);
			chkEmails.Name = "chkEmails";
			chkEmails.Size = new Size(216, 17);
			chkEmails.TabIndex = 14;
			chkEmails.Text = "Email addresses";
			chkEmails.UseVisualStyleBackColor = true;
			//
			//chkContacts
			//
			chkContacts.AutoSize = true;
			tbl_slayout.SetColumnSpan(chkContacts, 2);
			chkContacts.Dock = DockStyle.Fill;
			chkContacts.Location = new Point(20, 74);
			chkContacts.Margin = new Padding(20, 3, 3, 3);
			chkContacts.Name = "chkContacts";
			chkContacts.Size = new Size(216, 17);
			chkContacts.TabIndex = 15;
			chkContacts.Text = "Phone numbers";
			chkContacts.UseVisualStyleBackColor = true;
			//
			//GroupBox1
			//
			GroupBox1.ForeColor = Color.FromArgb(64, 64, 64);
			GroupBox1.Location = new Point(73, 346);
			GroupBox1.Name = "GroupBox1";
			GroupBox1.Size = new Size(257, 149);
			GroupBox1.TabIndex = 97;
			GroupBox1.TabStop = false;
			GroupBox1.Text = "Search filter";
			//
			//CtlButtons1
			//
			CtlButtons1.BackColor = Color.FromArgb(255, 234, 234);
			CtlButtons1.ButtonBackColor = Color.FromArgb(255, 234, 234);
			CtlButtons1.ButtonFont = new Font("Georgia", 9.0F, FontStyle.Regular, GraphicsUnit.Point, 0);
			CtlButtons1.ButtonLineColor = Color.IndianRed;
			CtlButtons1.Cursor = Cursors.Hand;
			CtlButtons1.Location = new Point(193, 233);
			CtlButtons1.Name = "CtlButtons1";
			CtlButtons1.Size = new Size(135, 30);
			CtlButtons1.TabIndex = 1;
			//
			//Engines1
			//
			Engines1.AutoSize = true;
			Engines1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Engines1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			Engines1.ForeColor = Color.FromArgb(64, 64, 64);
			Engines1.Location = new Point(73, 29);
			Engines1.MinimumSize = new Size(300, 0);
			Engines1.Name = "Engines1";
			Engines1.Size = new Size(300, 120);
			Engines1.TabIndex = 0;
			//
			//Table
			//
			AutoScaleDimensions = new SizeF(6.0F, 13.0F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(740, 583);
			Controls.Add(tbl_slayout);
			Controls.Add(GroupBox1);
			Controls.Add(grpBasic);
			Controls.Add(BtnScan1);
			Controls.Add(CtlButtons1);
			Controls.Add(Engines1);
			Name = "Table";
			Text = "Find similar files";
			((System.ComponentModel.ISupportInitialize)BtnScan1).EndInit();
			grpBasic.ResumeLayout(false);
			grpBasic.PerformLayout();
			((System.ComponentModel.ISupportInitialize)PictureBox6).EndInit();
			((System.ComponentModel.ISupportInitialize)txtFileName).EndInit();
			tbl_slayout.ResumeLayout(false);
			tbl_slayout.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}

		internal virtual Engines Engines1
		{
			[DebuggerNonUserCode()]
			get
			{
				Engines result = _Engines1;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_Engines1 = value;
			}
		}

		internal virtual ctlButtons CtlButtons1
		{
			[DebuggerNonUserCode()]
			get
			{
				ctlButtons result = _CtlButtons1;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_CtlButtons1 = value;
			}
		}

		internal virtual PictureBox BtnScan1
		{
			[DebuggerNonUserCode()]
			get
			{
				PictureBox result = _BtnScan1;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler value2 = BtnScan1_Click;
				EventHandler value3 = BtnScan1_MouseLeave;
				EventHandler value4 = BtnScan1_MouseHover;
				if (_BtnScan1 != null)
				{
					_BtnScan1.Click -= value2;
					_BtnScan1.MouseLeave -= value3;
					_BtnScan1.MouseHover -= value4;
				}
				_BtnScan1 = value;
				if (_BtnScan1 != null)
				{
					_BtnScan1.Click += value2;
					_BtnScan1.MouseLeave += value3;
					_BtnScan1.MouseHover += value4;
				}
			}
		}

		internal virtual GroupBox grpBasic
		{
			[DebuggerNonUserCode()]
			get
			{
				GroupBox result = _grpBasic;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_grpBasic = value;
			}
		}

		internal virtual Label Label2
		{
			[DebuggerNonUserCode()]
			get
			{
				Label result = _Label2;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_Label2 = value;
			}
		}

		internal virtual PictureBox PictureBox6
		{
			[DebuggerNonUserCode()]
			get
			{
				PictureBox result = _PictureBox6;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_PictureBox6 = value;
			}
		}

		internal virtual CheckBox chkSameSize
		{
			[DebuggerNonUserCode()]
			get
			{
				CheckBox result = _chkSameSize;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_chkSameSize = value;
			}
		}

		internal virtual RadioButton opt2
		{
			[DebuggerNonUserCode()]
			get
			{
				RadioButton result = _opt2;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_opt2 = value;
			}
		}

		internal virtual Panel Panel6
		{
			[DebuggerNonUserCode()]
			get
			{
				Panel result = _Panel6;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_Panel6 = value;
			}
		}

		internal virtual RadioButton opt1
		{
			[DebuggerNonUserCode()]
			get
			{
				RadioButton result = _opt1;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_opt1 = value;
			}
		}

		internal virtual NumericUpDown txtFileName
		{
			[DebuggerNonUserCode()]
			get
			{
				NumericUpDown result = _txtFileName;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_txtFileName = value;
			}
		}

		internal virtual CheckBox chkSameDT
		{
			[DebuggerNonUserCode()]
			get
			{
				CheckBox result = _chkSameDT;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_chkSameDT = value;
			}
		}

		internal virtual CheckBox chkSameExt
		{
			[DebuggerNonUserCode()]
			get
			{
				CheckBox result = _chkSameExt;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_chkSameExt = value;
			}
		}

		internal virtual CheckBox chkSameFileName
		{
			[DebuggerNonUserCode()]
			get
			{
				CheckBox result = _chkSameFileName;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_chkSameFileName = value;
			}
		}

		internal virtual TableLayoutPanel tbl_slayout
		{
			[DebuggerNonUserCode()]
			get
			{
				TableLayoutPanel result = _tbl_slayout;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_tbl_slayout = value;
			}
		}

		internal virtual RadioButton RadioButton1
		{
			[DebuggerNonUserCode()]
			get
			{
				RadioButton result = _RadioButton1;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler value2 = RadioButton1_CheckedChanged;
				if (_RadioButton1 != null)
				{
					_RadioButton1.CheckedChanged -= value2;
				}
				_RadioButton1 = value;
				if (_RadioButton1 != null)
				{
					_RadioButton1.CheckedChanged += value2;
				}
			}
		}

		internal virtual CheckBox chkCache1
		{
			[DebuggerNonUserCode()]
			get
			{
				CheckBox result = _chkCache1;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_chkCache1 = value;
			}
		}

		internal virtual RadioButton opt3
		{
			[DebuggerNonUserCode()]
			get
			{
				RadioButton result = _opt3;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_opt3 = value;
			}
		}

		internal virtual CheckBox chkSameName2
		{
			[DebuggerNonUserCode()]
			get
			{
				CheckBox result = _chkSameName2;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_chkSameName2 = value;
			}
		}

		internal virtual CheckBox chkSameExt2
		{
			[DebuggerNonUserCode()]
			get
			{
				CheckBox result = _chkSameExt2;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_chkSameExt2 = value;
			}
		}

		internal virtual CheckBox chkIgnoreID3
		{
			[DebuggerNonUserCode()]
			get
			{
				CheckBox result = _chkIgnoreID3;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_chkIgnoreID3 = value;
			}
		}

		internal virtual CheckBox chkSameSize2
		{
			[DebuggerNonUserCode()]
			get
			{
				CheckBox result = _chkSameSize2;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_chkSameSize2 = value;
			}
		}

		internal virtual CheckBox chkEmails
		{
			[DebuggerNonUserCode()]
			get
			{
				CheckBox result = _chkEmails;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_chkEmails = value;
			}
		}

		internal virtual CheckBox chkContacts
		{
			[DebuggerNonUserCode()]
			get
			{
				CheckBox result = _chkContacts;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_chkContacts = value;
			}
		}

		internal virtual GroupBox GroupBox1
		{
			[DebuggerNonUserCode()]
			get
			{
				GroupBox result = _GroupBox1;
				return result;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_GroupBox1 = value;
			}
		}

		private void Form1_Load(object sender, EventArgs e)
		{
		}

		private void BtnScan1_Click(object sender, EventArgs e)
		{
			string[] array = Directory.GetFiles(Path.GetTempPath()).Take(100).ToArray();
			IEnumerable<IGrouping<string, string>> source = from file in array
				group file by Path.GetExtension(file);
			foreach (IGrouping<string, string> item in source)
			{
				if (item.Count() > 2)
				{
					Console.WriteLine("Extension: " + item.Key);
					using (IEnumerator<string> enumerator2 = item.GetEnumerator())
					{
						while (enumerator2.MoveNext())
						{
							string current = enumerator2.Current;
							Console.WriteLine(" - 代表 " + current);
						}
					}
					using (IEnumerator<string> enumerator3 = item.GetEnumerator())
					{
						while (enumerator3.MoveNext())
						{
							string current2 = enumerator3.Current;
							Console.WriteLine(" - 貥賤義? " + current2);
						}
					}
				}
			}
		}

		private void BtnScan1_MouseHover(object sender, EventArgs e)
		{
			BtnScan1.Image = My.Resources.Resources.C2;
		}

		private void BtnScan1_MouseLeave(object sender, EventArgs e)
		{
			BtnScan1.Image = My.Resources.Resources.C1;
		}

		private void RadioButton1_CheckedChanged(object sender, EventArgs e)
		{
		}
	}
}
