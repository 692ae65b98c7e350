/*
 * A borderless dialog built around a ctlForm frame shows the shared DataStore.Helpers.LogTable in
 * a read-only, full-row-select grid. Its only data path runs through that static table. On load it
 * is bound to the grid and the first four columns get new headers and widths. The save button
 * writes the same table as XML to a file the user picks. The close button returns DialogResult.OK
 * and also acts as the cancel button.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
namespace LORDALIA
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class frmErrors : Form
	{
		private System.ComponentModel.IContainer components;

		[DebuggerNonUserCode()]
		public frmErrors()
		{
			// The Load handler is attached here but does not run until the form is shown, so it
			// can rely on InitializeComponent having created ErrorGrid.
			Load += new System.EventHandler(frmErrors_Load);
			// Registers this instance in the weak-reference list before any controls exist.
			Startup(this);
			InitializeComponent();
		}

		/// <summary>
		/// Holds weak references, so registered forms can still be collected. Access is serialized
		/// through the lock in Startup.
		/// </summary>
		private static System.Collections.Generic.List<System.WeakReference> _ControlList = new System.Collections.Generic.List<System.WeakReference>();
		[DebuggerNonUserCode()]
		private static void Startup(object O)
		{
			lock (_ControlList) {
				// Compaction runs only when the next Add would grow the list. Live references are
				// shifted to the front and the dead tail is removed. Capacity is then shrunk to
				// the live count. Example: capacity 4 with 2 live gives I=2, count 2, capacity 2,
				// and the Add that follows grows it again.
				if (_ControlList.Count == _ControlList.Capacity) {
					int I = 0;
					for (int i = 0; i <= _ControlList.Count - 1; i++) {
						System.WeakReference r = _ControlList[i];
						if (r.IsAlive) {
							if (i != I) {
								_ControlList[I] = _ControlList[i];
							}
							I += 1;
						}
					}
					_ControlList.RemoveRange(I, _ControlList.Count - I);
					_ControlList.Capacity = _ControlList.Count;
				}
				_ControlList.Add(new System.WeakReference(RuntimeHelpers.GetObjectValue(O)));
			}
		}

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				// components is only disposed on an explicit Dispose, and the finally block lets
				// base.Dispose run even if that call throws.
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmErrors));
			this.CtlForm1 = new ctlForm();
			this.TableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.ErrorGrid = new System.Windows.Forms.DataGridView();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.btnSave = new System.Windows.Forms.Button();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.CtlForm1.WorkingPanel.SuspendLayout();
			this.TableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.ErrorGrid).BeginInit();
			this.Panel1.SuspendLayout();
			this.SuspendLayout();
			//
			//CtlForm1
			//
			this.CtlForm1.BackClose = false;
			this.CtlForm1.BackColor = Color.SteelBlue;
			this.CtlForm1.BottomPanel.BackColor = Color.Lavender;
			this.CtlForm1.BottomPanel.Dock = DockStyle.Fill;
			this.CtlForm1.BottomPanel.Location = new Point(5, 403);
			this.CtlForm1.BottomPanel.Margin = new System.Windows.Forms.Padding(0);
			this.CtlForm1.BottomPanel.MinimumSize = new System.Drawing.Size(0, 40);
			this.CtlForm1.BottomPanel.Name = "BottomPanel";
			this.CtlForm1.BottomPanel.Size = new System.Drawing.Size(719, 40);
			this.CtlForm1.BottomPanel.TabIndex = 67;
			this.CtlForm1.Dock = DockStyle.Fill;
			this.CtlForm1.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.CtlForm1.ForeColor = Color.FromArgb(Conversions.ToInteger(Conversions.ToByte(64)), Conversions.ToInteger(Conversions.ToByte(64)), Conversions.ToInteger(Conversions.ToByte(64)));
			this.CtlForm1.Location = new Point(0, 0);
			this.CtlForm1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.CtlForm1.MaxVisible = true;
			this.CtlForm1.MinVisible = true;
			this.CtlForm1.Name = "CtlForm1";
			this.CtlForm1.RemoveBottom = false;
			this.CtlForm1.Size = new System.Drawing.Size(700, 400);
			this.CtlForm1.TabIndex = 0;
			this.CtlForm1.TipIcon = null;
			this.CtlForm1.TipText = "";
			this.CtlForm1.TipVisible = false;
			this.CtlForm1.Title = "فاکتورهای حذف شده (موارد نقص سامانه در سال 89)";
			this.CtlForm1.TitleIcon = (Image)resources.GetObject("CtlForm1.TitleIcon");
			this.CtlForm1.TopSmall = true;
			this.CtlForm1.VersionVisible = false;
			//
			//CtlForm1.WorkingPanel
			//
			this.CtlForm1.WorkingPanel.BackColor = Color.White;
			this.CtlForm1.WorkingPanel.Controls.Add(this.TableLayoutPanel1);
			this.CtlForm1.WorkingPanel.Dock = DockStyle.Fill;
			this.CtlForm1.WorkingPanel.Location = new Point(5, 43);
			this.CtlForm1.WorkingPanel.Margin = new System.Windows.Forms.Padding(0);
			this.CtlForm1.WorkingPanel.Name = "WorkingPanel";
			this.CtlForm1.WorkingPanel.Size = new System.Drawing.Size(690, 352);
			this.CtlForm1.WorkingPanel.TabIndex = 68;
			//
			//TableLayoutPanel1
			//
			this.TableLayoutPanel1.ColumnCount = 1;
			this.TableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(SizeType.Percent, 100.0f));
			this.TableLayoutPanel1.Controls.Add(this.ErrorGrid, 0, 0);
			this.TableLayoutPanel1.Controls.Add(this.Panel1, 0, 1);
			this.TableLayoutPanel1.Dock = DockStyle.Fill;
			this.TableLayoutPanel1.Location = new Point(0, 0);
			this.TableLayoutPanel1.Name = "TableLayoutPanel1";
			this.TableLayoutPanel1.RowCount = 2;
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Percent, 100.0f));
			this.TableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(SizeType.Absolute, 50.0f));
			this.TableLayoutPanel1.Size = new System.Drawing.Size(690, 352);
			this.TableLayoutPanel1.TabIndex = 4;
			//
			//ErrorGrid
			//
			this.ErrorGrid.AllowUserToAddRows = false;
			this.ErrorGrid.AllowUserToDeleteRows = false;
			this.ErrorGrid.BackgroundColor = Color.WhiteSmoke;
			this.ErrorGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.ErrorGrid.Dock = DockStyle.Fill;
			this.ErrorGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.ErrorGrid.Location = new Point(3, 3);
			this.ErrorGrid.Name = "ErrorGrid";
			this.ErrorGrid.ReadOnly = true;
			this.ErrorGrid.RowHeadersWidth = 5;
			this.ErrorGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.ErrorGrid.Size = new System.Drawing.Size(684, 296);
			this.ErrorGrid.TabIndex = 2;
			//
			//Panel1
			//
			this.Panel1.Controls.Add(this.btnSave);
			this.Panel1.Controls.Add(this.btn_Cancel);
			this.Panel1.Dock = DockStyle.Fill;
			this.Panel1.Location = new Point(3, 305);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new System.Drawing.Size(684, 44);
			this.Panel1.TabIndex = 3;
			//
			//btnSave
			//
			this.btnSave.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
			this.btnSave.AutoSize = true;
			this.btnSave.BackColor = System.Drawing.SystemColors.Control;
			this.btnSave.Location = new Point(364, 7);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(186, 30);
			this.btnSave.TabIndex = 93;
			this.btnSave.Text = "سطور فوق را در فایل با قالب Excel ذخیره نمائید";
			this.btnSave.UseVisualStyleBackColor = true;
			//
			//btn_Cancel
			//
			this.btn_Cancel.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
			this.btn_Cancel.AutoSize = true;
			this.btn_Cancel.BackColor = System.Drawing.SystemColors.Control;
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btn_Cancel.Location = new Point(556, 7);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(120, 30);
			this.btn_Cancel.TabIndex = 92;
			this.btn_Cancel.Text = "بستن";
			this.btn_Cancel.UseVisualStyleBackColor = true;
			//
			//frmErrors
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(96.0f, 96.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.CancelButton = this.btn_Cancel;
			this.ClientSize = new System.Drawing.Size(700, 400);
			this.Controls.Add(this.CtlForm1);
			this.Font = new System.Drawing.Font("Segoe UI", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.ForeColor = Color.FromArgb(Conversions.ToInteger(Conversions.ToByte(64)), Conversions.ToInteger(Conversions.ToByte(64)), Conversions.ToInteger(Conversions.ToByte(64)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "frmErrors";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "فاکتورهای با نقص در سال 89";
			this.CtlForm1.WorkingPanel.ResumeLayout(false);
			this.TableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.ErrorGrid).EndInit();
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			this.ResumeLayout(false);
		}
		private ctlForm _CtlForm1;
		internal virtual ctlForm CtlForm1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _CtlForm1; }
			[System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _CtlForm1 = value; }
		}

		private System.Windows.Forms.DataGridView _ErrorGrid;
		internal virtual System.Windows.Forms.DataGridView ErrorGrid {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _ErrorGrid; }
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
			set {
				_ErrorGrid = value;
			}
		}

		private System.Windows.Forms.Button _btn_Cancel;
		internal virtual System.Windows.Forms.Button btn_Cancel {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btn_Cancel; }
			[System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _btn_Cancel = value; }
		}

		private System.Windows.Forms.Button _btnSave;
		internal virtual System.Windows.Forms.Button btnSave {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _btnSave; }
			[MethodImpl(MethodImplOptions.Synchronized), System.Diagnostics.DebuggerNonUserCode()]
			set {
				// A fresh delegate to the same method on the same instance compares equal, so the
				// -= detaches the handler from the outgoing button before the new one is wired.
				System.EventHandler value_Click = new EventHandler(btnSave_Click);
				if (_btnSave != null) {
					_btnSave.Click -= value_Click;
				}
				_btnSave = value;
				if (_btnSave != null) {
					_btnSave.Click += value_Click;
				}
			}
		}

		private System.Windows.Forms.TableLayoutPanel _TableLayoutPanel1;
		internal virtual System.Windows.Forms.TableLayoutPanel TableLayoutPanel1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _TableLayoutPanel1; }
			[System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _TableLayoutPanel1 = value; }
		}

		private System.Windows.Forms.Panel _Panel1;
		internal virtual System.Windows.Forms.Panel Panel1 {
			[System.Diagnostics.DebuggerNonUserCode()]
			get { return _Panel1; }
			[System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set { _Panel1 = value; }
		}

		private void frmErrors_Load(object sender, System.EventArgs e)
		{
			// The column indexes below assume the bound table has at least four columns. Columns
			// only exist after DataSource is set, so this order matters.
			ErrorGrid.DataSource = DataStore.Helpers.LogTable;
			ErrorGrid.Columns[0].HeaderText = "کد کالا";
			ErrorGrid.Columns[0].Width = 120;
			ErrorGrid.Columns[1].HeaderText = "تعداد";
			ErrorGrid.Columns[1].Width = 120;
			ErrorGrid.Columns[2].HeaderText = "شماره فاکتور";
			ErrorGrid.Columns[2].Width = 250;
			ErrorGrid.Columns[3].HeaderText = "شماره موقت فاکتور";
			ErrorGrid.Columns[3].Width = 250;
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog strSaveFile = new SaveFileDialog();
			try {
				strSaveFile.Filter = "Excel Files (*.xls)|*.xls";
				if (strSaveFile.ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
					return;
				// DataTable.WriteXml needs a non-empty TableName, so the shared table is renamed
				// before writing. The new name persists for other users of LogTable.
				DataStore.Helpers.LogTable.TableName = "Exec89";
				DataStore.Helpers.LogTable.WriteXml(strSaveFile.FileName);
			} finally {
				if (strSaveFile != null)
					((IDisposable)strSaveFile).Dispose();
			}
		}
	}
}
