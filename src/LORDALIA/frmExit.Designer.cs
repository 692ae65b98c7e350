using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace LORDALIA
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class frmExit : System.Windows.Forms.Form
	{
		private static List<WeakReference> m_ChangeList;
		private System.ComponentModel.IContainer components;
		[AccessedThroughProperty("CtlForm1")]
		private ctlForm _CtlForm1;
		[AccessedThroughProperty("PictureBox1")]
		private System.Windows.Forms.PictureBox _PictureBox1;
		[AccessedThroughProperty("MessageLabel")]
		private System.Windows.Forms.Label _MessageLabel;
		[AccessedThroughProperty("Button1")]
		private System.Windows.Forms.Button _Button1;
		[AccessedThroughProperty("Button2")]
		private System.Windows.Forms.Button _Button2;

		[DebuggerNonUserCode()]
		static frmExit()
		{
			m_ChangeList = new List<WeakReference>();
		}
		[DebuggerNonUserCode()]
		public frmExit()
		{
			ApplyChangeList(this);
			this.InitializeComponent();
		}

		[DebuggerNonUserCode()]
		private static void ApplyChangeList(object d)
		{
			lock (m_ChangeList)
			{
				if (m_ChangeList.Count == m_ChangeList.Capacity)
				{
					int num = 0;
					int num2 = m_ChangeList.Count - 1;
					for (int i = 0; i <= num2; i++)
					{
						WeakReference weakReference = m_ChangeList[i];
						if (weakReference.IsAlive)
						{
							if (i != num)
								m_ChangeList[num] = m_ChangeList[i];
							num = num + 1;
						}
					}
					m_ChangeList.RemoveRange(num, m_ChangeList.Count - num);
					m_ChangeList.Capacity = m_ChangeList.Count;
				}
				m_ChangeList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(d)));
			}
		}

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && (object)components != null)
					components.Dispose();
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		#region generated

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.CtlForm1 = new global::LORDALIA.ctlForm();
			this.Button2 = new System.Windows.Forms.Button();
			this.Button1 = new System.Windows.Forms.Button();
			this.MessageLabel = new System.Windows.Forms.Label();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.CtlForm1.WorkingPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
			this.SuspendLayout();

			// CtlForm1
			this.CtlForm1.BackClose = true;
			this.CtlForm1.BackColor = Color.SteelBlue;
			this.CtlForm1.BottomPanel.BackColor = Color.Lavender;
			this.CtlForm1.BottomPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CtlForm1.BottomPanel.Location = new Point(5, 403);
			this.CtlForm1.BottomPanel.Margin = new System.Windows.Forms.Padding(0);
			this.CtlForm1.BottomPanel.MinimumSize = new Size(0, 40);
			this.CtlForm1.BottomPanel.Name = "BottomPanel";
			this.CtlForm1.BottomPanel.Size = new Size(719, 40);
			this.CtlForm1.BottomPanel.TabIndex = 67;
			this.CtlForm1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CtlForm1.Font = new Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.CtlForm1.ForeColor = Color.FromArgb(64, 64, 64);
			this.CtlForm1.Location = new Point(0, 0);
			this.CtlForm1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.CtlForm1.MaxVisible = false;
			this.CtlForm1.MinVisible = false;
			this.CtlForm1.Name = "CtlForm1";
			this.CtlForm1.RemoveBottom = false;
			this.CtlForm1.Size = new Size(500, 238);
			this.CtlForm1.TabIndex = 0;
			this.CtlForm1.TipIcon = null;
			this.CtlForm1.TipText = "";
			this.CtlForm1.TipVisible = false;
			this.CtlForm1.Title = null;
			this.CtlForm1.TitleIcon = null;
			this.CtlForm1.TopSmall = true;
			this.CtlForm1.VersionVisible = false;
			// 
			// CtlForm1.WorkingPanel
			// 
			this.CtlForm1.WorkingPanel.BackColor = Color.White;
			this.CtlForm1.WorkingPanel.Controls.Add(this.Button2);
			this.CtlForm1.WorkingPanel.Controls.Add(this.Button1);
			this.CtlForm1.WorkingPanel.Controls.Add(this.MessageLabel);
			this.CtlForm1.WorkingPanel.Controls.Add(this.PictureBox1);
			this.CtlForm1.WorkingPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CtlForm1.WorkingPanel.Location = new Point(5, 43);
			this.CtlForm1.WorkingPanel.Margin = new System.Windows.Forms.Padding(0);
			this.CtlForm1.WorkingPanel.Name = "WorkingPanel";
			this.CtlForm1.WorkingPanel.Size = new Size(490, 190);
			this.CtlForm1.WorkingPanel.TabIndex = 68;
			// 
			// Button2
			// 
			this.Button2.BackColor = SystemColors.Control;
			this.Button2.Image = My.Resources.Resources.buynow;
			this.Button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Button2.Location = new Point(194, 151);
			this.Button2.Name = "Button2";
			this.Button2.Size = new Size(190, 30);
			this.Button2.TabIndex = 133;
			this.Button2.Text = "Buy 'Deep Freeze 5' Now!";
			this.Button2.UseVisualStyleBackColor = true;
			// 
			// Button1
			// 
			this.Button1.BackColor = SystemColors.Control;
			this.Button1.Location = new Point(390, 151);
			this.Button1.Name = "Button1";
			this.Button1.Size = new Size(93, 30);
			this.Button1.TabIndex = 7;
			this.Button1.Text = "Cancel";
			this.Button1.UseVisualStyleBackColor = true;
			// 
			// MessageLabel
			// 
			this.MessageLabel.Font = new Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.MessageLabel.Location = new Point(10, 89);
			this.MessageLabel.Margin = new System.Windows.Forms.Padding(6, 0, 3, 0);
			this.MessageLabel.Name = "lbl";
			this.MessageLabel.Size = new Size(402, 47);
			this.MessageLabel.TabIndex = 6;
			this.MessageLabel.Text = "This program will exit. Your computer will stay in the current state and not come back to its Frozen state after the reboot as no protection will be active.";
			// 
			// PictureBox1
			// 
			this.PictureBox1.Image = My.Resources.Resources.cnetrating;
			this.PictureBox1.Location = new Point(13, 9);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new Size(248, 73);
			this.PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.PictureBox1.TabIndex = 0;
			this.PictureBox1.TabStop = false;
			// 
			// frmExit
			// 
			this.AutoScaleDimensions = new SizeF(96f, 96f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new Size(500, 238);
			this.Controls.Add(this.CtlForm1);
			this.Font = new Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ForeColor = Color.FromArgb(64, 64, 64);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "frmExit";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Exit Deep Freeze without Protection";
			this.CtlForm1.WorkingPanel.ResumeLayout(false);
			this.CtlForm1.WorkingPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
			this.ResumeLayout(false);

		}

		internal virtual ctlForm CtlForm1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _CtlForm1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_CtlForm1 = value;
			}
		}

		internal virtual System.Windows.Forms.PictureBox PictureBox1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _PictureBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_PictureBox1 = value;
			}
		}

		internal virtual System.Windows.Forms.Label MessageLabel
		{
			[DebuggerNonUserCode()]
			get
			{
				return _MessageLabel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_MessageLabel = value;
			}
		}

		internal virtual System.Windows.Forms.Button Button1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Button1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler value2 = Button1_Click;
				if (_Button1 != null)
				{
					_Button1.Click -= value2;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += value2;
				}
			}
		}

		internal virtual System.Windows.Forms.Button Button2
		{
			[DebuggerNonUserCode()]
			get
			{
				return _Button2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				EventHandler value2 = Button2_Click;
				if (_Button2 != null)
				{
					_Button2.Click -= value2;
				}
				_Button2 = value;
				if (_Button2 != null)
				{
					_Button2.Click += value2;
				}
			}
		}
		#endregion
		private void Button2_Click(object sender, EventArgs e)
		{
			Process.Start("http://www.vendor.example/buynow/?");
		}

		private void Button1_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
