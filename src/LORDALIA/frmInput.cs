/*
 * A borderless input dialog: a label, a text box and two buttons sit in the working panel of a
 * ctlForm that fills the form. The yes button sets DialogResult to OK and the no button sets it to
 * Cancel, and both then hide the form rather than close it. Enter triggers the yes button. Each
 * constructed instance is also recorded as a weak reference in a static list that all instances
 * share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace LORDALIA;

[DesignerGenerated]
public class frmInput : Form
{
	/// <summary>
	/// Shared by all instances and locked during registration; weak references let registered forms
	/// be collected.
	/// </summary>
	private static List<WeakReference> UpdateList;

	private IContainer components;

	[AccessedThroughProperty("CtlForm1")]
	private ctlForm _CtlForm1;

	[AccessedThroughProperty("Label1")]
	private Label _Label1;

	[AccessedThroughProperty("TextBox1")]
	private TextBox _TextBox1;

	[AccessedThroughProperty("btnNo")]
	private Button _btnNo;

	[AccessedThroughProperty("btnYes")]
	private Button _btnYes;

	[DebuggerNonUserCode]
	static frmInput()
	{
		UpdateList = new List<WeakReference>();
	}

	[DebuggerNonUserCode]
	public frmInput()
	{
		RegisterToUpdate(this);
		InitializeComponent();
	}

	[DebuggerNonUserCode]
	private static void RegisterToUpdate(object d)
	{
		checked
		{
			lock (UpdateList)
			{
				// Pruning runs only when the list is full. Live entries are compacted to the front
				// in order, the dead tail is removed, and capacity shrinks to the live count.
				// Example: capacity 4 holding alive, dead, alive, dead leaves 2 entries with
				// capacity 2, and Add then grows it.
				if (UpdateList.Count == UpdateList.Capacity)
				{
					int count = 0;
					int num = UpdateList.Count - 1;
					for (int i = 0; i <= num; i++)
					{
						WeakReference weakReference = UpdateList[i];
						if (weakReference.IsAlive)
						{
							if (i != count)
							{
								UpdateList[count] = UpdateList[i];
							}
							count++;
						}
					}
					UpdateList.RemoveRange(count, UpdateList.Count - count);
					UpdateList.Capacity = UpdateList.Count;
				}
				UpdateList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(d)));
			}
		}
	}

	[DebuggerNonUserCode]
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
			// The base dispose runs even if disposing components throws.
			base.Dispose(disposing);
		}
	}

	[DebuggerStepThrough]
	private void InitializeComponent()
	{
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmInput));
		CtlForm1 = new ctlForm();
		btnNo = new Button();
		btnYes = new Button();
		Label1 = new Label();
		TextBox1 = new TextBox();
		((Control)CtlForm1.WorkingPanel).SuspendLayout();
		((Control)this).SuspendLayout();
		CtlForm1.BackClose = true;
		((Control)CtlForm1).BackColor = Color.SteelBlue;
		CtlForm1.BottomPanel.BackColor = Color.Lavender;
		CtlForm1.BottomPanel.Dock = DockStyle.Fill;
		((Control)CtlForm1.BottomPanel).Location = new Point(5, 403);
		((Control)CtlForm1.BottomPanel).Margin = new Padding(0);
		CtlForm1.BottomPanel.MinimumSize = new Size(0, 40);
		((Control)CtlForm1.BottomPanel).Name = "BottomPanel";
		((Control)CtlForm1.BottomPanel).Size = new Size(719, 40);
		((Control)CtlForm1.BottomPanel).TabIndex = 67;
		((Control)CtlForm1).Dock = DockStyle.Fill;
		((Control)CtlForm1).Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		((Control)CtlForm1).ForeColor = Color.FromArgb(64, 64, 64);
		((Control)CtlForm1).Location = new Point(0, 0);
		((Control)CtlForm1).Margin = new Padding(3, 4, 3, 4);
		CtlForm1.MaxVisible = false;
		CtlForm1.MinVisible = false;
		((Control)CtlForm1).Name = "CtlForm1";
		CtlForm1.RemoveBottom = false;
		((Control)CtlForm1).Size = new Size(420, 160);
		((Control)CtlForm1).TabIndex = 0;
		CtlForm1.TipIcon = (Image)componentResourceManager.GetObject("CtlForm1.TipIcon");
		CtlForm1.TipText = "您的XP功能面板已经停止工作，双击任务栏可以修复它。";
		CtlForm1.TipVisible = false;
		CtlForm1.Title = "";
		CtlForm1.TitleIcon = null;
		CtlForm1.TopSmall = false;
		CtlForm1.VersionVisible = false;
		CtlForm1.WorkingPanel.BackColor = Color.White;
		CtlForm1.WorkingPanel.Controls.Add((Control)(object)btnNo);
		CtlForm1.WorkingPanel.Controls.Add((Control)(object)btnYes);
		CtlForm1.WorkingPanel.Controls.Add((Control)(object)Label1);
		CtlForm1.WorkingPanel.Controls.Add((Control)(object)TextBox1);
		CtlForm1.WorkingPanel.Dock = DockStyle.Fill;
		((Control)CtlForm1.WorkingPanel).Location = new Point(5, 33);
		((Control)CtlForm1.WorkingPanel).Margin = new Padding(0);
		((Control)CtlForm1.WorkingPanel).Name = "WorkingPanel";
		((Control)CtlForm1.WorkingPanel).Size = new Size(410, 122);
		((Control)CtlForm1.WorkingPanel).TabIndex = 68;
		btnNo.BackColor = SystemColors.Control;
		((Control)btnNo).Location = new Point(324, 81);
		((Control)btnNo).Margin = new Padding(0, 3, 3, 3);
		((Control)btnNo).Name = "btnNo";
		((Control)btnNo).Size = new Size(75, 28);
		((Control)btnNo).TabIndex = 97;
		((Control)btnNo).Text = "取消";
		btnNo.UseVisualStyleBackColor = true;
		btnYes.BackColor = SystemColors.Control;
		((Control)btnYes).Location = new Point(246, 81);
		((Control)btnYes).Name = "btnYes";
		((Control)btnYes).Size = new Size(75, 28);
		((Control)btnYes).TabIndex = 98;
		((Control)btnYes).Text = "确定";
		btnYes.UseVisualStyleBackColor = true;
		Label1.AutoSize = true;
		((Control)Label1).Location = new Point(12, 12);
		((Control)Label1).Name = "Label1";
		((Control)Label1).Size = new Size(237, 18);
		((Control)Label1).TabIndex = 96;
		((Control)Label1).Text = "请输入对应的随机SN码批量生成SN注册码：";
		TextBox1.AcceptsReturn = true;
		TextBox1.BackColor = Color.AliceBlue;
		((Control)TextBox1).Location = new Point(15, 38);
		TextBox1.MinimumSize = new Size(4, 26);
		((Control)TextBox1).Name = "TextBox1";
		((Control)TextBox1).Size = new Size(384, 21);
		((Control)TextBox1).TabIndex = 0;
		((Form)this).AcceptButton = (IButtonControl)(object)btnYes;
		((ContainerControl)this).AutoScaleDimensions = new SizeF(96f, 96f);
		((ContainerControl)this).AutoScaleMode = AutoScaleMode.Dpi;
		((Form)this).ClientSize = new Size(420, 160);
		((Control)this).Controls.Add((Control)(object)CtlForm1);
		((Control)this).Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
		((Control)this).ForeColor = Color.FromArgb(64, 64, 64);
		((Form)this).FormBorderStyle = FormBorderStyle.None;
		((Control)this).Margin = new Padding(3, 4, 3, 4);
		((Control)this).Name = "frmInput";
		((Form)this).ShowIcon = false;
		((Form)this).ShowInTaskbar = false;
		((Form)this).StartPosition = FormStartPosition.CenterParent;
		((Control)CtlForm1.WorkingPanel).ResumeLayout(false);
		((Control)CtlForm1.WorkingPanel).PerformLayout();
		((Control)this).ResumeLayout(false);
	}

	internal virtual ctlForm CtlForm1
	{
		[DebuggerNonUserCode]
		get
		{
			return _CtlForm1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		set
		{
			_CtlForm1 = value;
		}
	}

	internal virtual Label Label1
	{
		[DebuggerNonUserCode]
		get
		{
			return _Label1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		set
		{
			_Label1 = value;
		}
	}

	internal virtual TextBox TextBox1
	{
		[DebuggerNonUserCode]
		get
		{
			return _TextBox1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		set
		{
			_TextBox1 = value;
		}
	}

	internal virtual Button btnNo
	{
		[DebuggerNonUserCode]
		get
		{
			return _btnNo;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		set
		{
			// Moves btnNo_Click from the old button to the new one, so assigning the property in
			// InitializeComponent wires the handler. Assigning null only unhooks it.
			EventHandler value2 = btnNo_Click;
			Button btnNo = _btnNo;
			if (btnNo != null)
			{
				btnNo.Click -= value2;
			}
			_btnNo = value;
			btnNo = _btnNo;
			if (btnNo != null)
			{
				btnNo.Click += value2;
			}
		}
	}

	internal virtual Button btnYes
	{
		[DebuggerNonUserCode]
		get
		{
			return _btnYes;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		[DebuggerNonUserCode]
		set
		{
			// Same rewiring as btnNo, for btnYes_Click.
			EventHandler value2 = btnYes_Click;
			Button btnYes = _btnYes;
			if (btnYes != null)
			{
				btnYes.Click -= value2;
			}
			_btnYes = value;
			btnYes = _btnYes;
			if (btnYes != null)
			{
				btnYes.Click += value2;
			}
		}
	}

	private void btnYes_Click(object sender, EventArgs e)
	{
		((Form)this).DialogResult = DialogResult.OK;
		((Form)this).Hide();
	}

	private void btnNo_Click(object sender, EventArgs e)
	{
		((Form)this).DialogResult = DialogResult.Cancel;
		((Form)this).Hide();
	}
}
