using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;
using System.Linq;
using System.Drawing;
using System.Diagnostics;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using DataStore;

namespace LORDALIA
{
	[DesignerGenerated()]
	public class Grid : UserControl
	{
		public delegate void UpdatePreviewEventHandler(int Grp);
		public delegate void UpdateMarkItemsEventHandler(string Value);

		private System.ComponentModel.IContainer components;
		private DataGridView _DataGridView1;
		private UpdatePreviewEventHandler PreviewEvent;
		private UpdateMarkItemsEventHandler UpdateMarkEvent;
		private System.Windows.Forms.Timer _t;
		private int lastPreviewId;
		private Font strikeoutFont;
		
		public Grid()
		{
			// The timer must exist before InitializeComponent, because assigning the grid wires
			// DataSourceChanged and that handler enables the timer.
			t = new System.Windows.Forms.Timer();
			InitializeComponent();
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
		
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.DataGridView1 = new System.Windows.Forms.DataGridView();
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			((System.ComponentModel.ISupportInitialize)this.DataGridView1).BeginInit();
			base.SuspendLayout();
			this.DataGridView1.AllowUserToAddRows = false;
			this.DataGridView1.AllowUserToDeleteRows = false;
			this.DataGridView1.AllowUserToOrderColumns = true;
			this.DataGridView1.BackgroundColor = Color.WhiteSmoke;
			this.DataGridView1.ColumnHeadersHeight = 24;
			this.DataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.DataGridView1.Dock = DockStyle.Fill;
			this.DataGridView1.GridColor = Color.LightGray;
			this.DataGridView1.Location = new Point(0, 0);
			this.DataGridView1.Name = "DataGridView1";
			this.DataGridView1.ReadOnly = true;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = SystemColors.Control;
			dataGridViewCellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.DataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.DataGridView1.RowHeadersWidth = 10;
			this.DataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle2.ForeColor = Color.FromArgb(64, 64, 64);
			dataGridViewCellStyle2.SelectionBackColor = Color.CornflowerBlue;
			dataGridViewCellStyle2.SelectionForeColor = Color.White;
			this.DataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.DataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.DataGridView1.ShowEditingIcon = false;
			this.DataGridView1.Size = new Size(424, 171);
			this.DataGridView1.TabIndex = 0;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.DataGridView1);
			base.Name = "Grid";
			base.Size = new Size(424, 171);
			((System.ComponentModel.ISupportInitialize)this.DataGridView1).EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Assigning the grid detaches every handler from the previous instance before attaching
		/// them to the new one. Each handler added here must also be removed above.
		/// </summary>
		internal virtual DataGridView DataGridView1
		{
			[DebuggerNonUserCode()]
			get
			{
				return _DataGridView1;
			}
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				DataGridViewCellFormattingEventHandler formattingHandler = DataGridView1_CellFormatting;
				DataGridViewRowPostPaintEventHandler postPaintHandler = DataGridView1_RowPostPaint;
				KeyEventHandler keyUpHandler = DataGridView1_KeyUp;
				DataGridViewCellMouseEventHandler mouseUpHandler = DataGridView1_CellMouseUp;
				EventHandler sortedHandler = DataGridView1_Sorted;
				EventHandler dataSourceHandler = DataGridView1_DataSourceChanged;
				DataGridViewBindingCompleteEventHandler bindingCompleteHandler = DataGridView1_DataBindingComplete;
				DataGridViewCellPaintingEventHandler paintingHandler = DataGridView1_CellPainting;
				if (_DataGridView1 != null)
				{
					_DataGridView1.CellFormatting -= formattingHandler;
					_DataGridView1.RowPostPaint -= postPaintHandler;
					_DataGridView1.KeyUp -= keyUpHandler;
					_DataGridView1.CellMouseUp -= mouseUpHandler;
					_DataGridView1.Sorted -= sortedHandler;
					_DataGridView1.DataSourceChanged -= dataSourceHandler;
					_DataGridView1.DataBindingComplete -= bindingCompleteHandler;
					_DataGridView1.CellPainting -= paintingHandler;
				}
				_DataGridView1 = value;
				if (_DataGridView1 != null)
				{
					_DataGridView1.CellFormatting += formattingHandler;
					_DataGridView1.RowPostPaint += postPaintHandler;
					_DataGridView1.KeyUp += keyUpHandler;
					_DataGridView1.CellMouseUp += mouseUpHandler;
					_DataGridView1.Sorted += sortedHandler;
					_DataGridView1.DataSourceChanged += dataSourceHandler;
					_DataGridView1.DataBindingComplete += bindingCompleteHandler;
					_DataGridView1.CellPainting += paintingHandler;
				}
			}
		}

		/// <summary>
		/// Column set-up depends on Helpers.CurrentMode at the moment the source changes. Every
		/// named column must exist in the bound data for that mode, or the indexer lookup fails.
		/// </summary>
		private void DataGridView1_DataSourceChanged(object sender, EventArgs e)
		{
			DataGridView DataGridView1 = this.DataGridView1;
			if (DataGridView1.DataSource != null)
			{
				if (Helpers.CurrentMode == Helpers.ModeKind.Duplicates)
				{
					DataGridView1.Columns["RowState"].Visible = false;
					DataGridView1.Columns["FileName"].Resizable = DataGridViewTriState.False;
					DataGridView1.Columns["SortItem"].Visible = false;
					SetColumn("Mark", "", 25);
					SetColumn("FileName", "File", 250);
					SetColumn("Ext", "Ext", 50);
					SetColumn("FileSize", "Size", 50);
					SetColumn("DateTime", "DateTime", 100);
					SetColumn("Hash", "MD5", 120);
					SetColumn("RowState", "Attribut", 50);
				}
				else
				{
					// These columns are hidden in every non-duplicate mode except Folders.
					if (Helpers.CurrentMode != Helpers.ModeKind.Folders)
					{
						DataGridView1.Columns["SubSearchFIELD0"].Visible = false;
						DataGridView1.Columns["SumFIELD2"].Visible = false;
						DataGridView1.Columns["FullNameFIELD3"].Visible = false;
						DataGridView1.Columns["HiddenFIELD4"].Visible = false;
						DataGridView1.Columns["CreateDateFIELD6"].Visible = false;
						DataGridView1.Columns["LastAccessTimeFIELD7"].Visible = false;
					}
					if (Helpers.CurrentMode == Helpers.ModeKind.Files)
					{
						DataGridView1.Columns["RunDayFIELD4"].Visible = false;
					}
					DataGridView1.Columns["Group"].Visible = false;
					DataGridView1.Columns["RowState"].Visible = false;
					DataGridView1.Columns["FullPath"].Visible = false;
					DataGridView1.Columns["FileSize"].Resizable = DataGridViewTriState.False;
					SetColumn("Mark", "", 25);
					SetColumn("FullPath", "Path", 250);
					SetColumn("Name", "DirectoryName", 50);
					SetColumn("FileSize", "Size", 100);
					SetColumn("DateTime", "DateTime", 50);
				}
				// Coloring is deferred to the timer tick rather than done here, so it runs once
				// after the binding has finished. t_Tick switches the timer off again, making each
				// data-source change produce a single pass.
				t.Enabled = true;
			}
		}

		/// <summary>
		/// Mono generates the columns again when the grid's handle is created, after
		/// DataSourceChanged has laid them out, so the layout is laid again once a binding completes.
		/// </summary>
		private void DataGridView1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			DataGridView1_DataSourceChanged(sender, e);
		}

		private void SetColumn(string columnName, string headerText, int width)
		{
			DataGridViewColumnCollection columns = DataGridView1.Columns;
			columns[columnName].HeaderText = headerText;
			columns[columnName].Width = width;
		}
		
		private void DataGridView1_Sorted(object sender, EventArgs e)
		{
			if (DataGridView1.DataSource != null)
			{
				ColorRowGroups();
			}
		}

		/// <summary>
		/// Shades rows in alternating bands, switching colour whenever Group differs from
		/// the previous row's value, so each group of matching rows shares one colour. The tracker
		/// starts at 0, so leading rows with group 0 stay Lavender. The first different group flips
		/// to White. For groups 0,0,3,3,5 the bands are Lavender, Lavender, White, White, Lavender.
		/// It runs in every mode except Files.
		/// </summary>
		private void ColorRowGroups()
		{
			if (Helpers.CurrentMode != Helpers.ModeKind.Files)
			{
				int currentGroup = 0;
				Color rowColor = Color.Lavender;
				
				foreach (DataGridViewRow row in DataGridView1.Rows)
				{
					// The comparison is late-bound, so the cell value can be any type that
					// converts to a number. Because the whole pass depends on row order, it is
					// repeated after every sort.
					if (Operators.ConditionalCompareObjectNotEqual(currentGroup, row.Cells["Group"].Value, false))
					{
						currentGroup = Conversions.ToInteger(row.Cells["Group"].Value);
						if ((rowColor == Color.White))
						{
							rowColor = Color.Lavender;
						}
						else
						{
							rowColor = Color.White;
						}
					}
					row.DefaultCellStyle.BackColor = rowColor;
				}
			}
		}
		
		/// <summary>
		/// This handler reads RowState by name, so it expects that column in every bound source. A
		/// protected row (1) gets a shaded name; a deleted row (2) is red and struck out.
		/// </summary>
		private void DataGridView1_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			DataGridViewRow DataGridViewRow1 = DataGridView1.Rows[e.RowIndex];

			if (Operators.ConditionalCompareObjectEqual(DataGridViewRow1.Cells["RowState"].Value, 1, false))
			{
				DataGridViewRow1.Cells["FileName"].Style.BackColor = Color.GhostWhite;
			}
			if (Operators.ConditionalCompareObjectEqual(DataGridViewRow1.Cells["RowState"].Value, 2, false))
			{
				// One struck-out font serves every deleted row, however often the rows are painted.
				DataGridViewRow1.DefaultCellStyle.Font = strikeoutFont ??= new Font(DataGridView1.Font, FontStyle.Strikeout);
				DataGridViewRow1.DefaultCellStyle.ForeColor = Color.Red;
			}
		}
		
		private void DataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (Operators.CompareString(DataGridView1.Columns[e.ColumnIndex].Name, "FileSize", false) == 0)
			{
				if (!(e.Value == null))
				{
					try
					{
						string str = e.Value.ToString();
						long num = Conversions.ToLong(e.Value);
						// Units step at powers of 1024. For example, 1572864 bytes gives
						// 1572864/1024/1024 = 1.5, shown as "1.5[MB]". 1073741824 (1024^3) and
						// above is shown in GB. Values under 1024 keep their whole number with
						// "[byte]".
						if (num >= 1073741824L)
						{
							str = Strings.Format(num / 1024.0 / 1024.0 / 1024.0, "0.0") + "[GB]";
						}
						else if (num >= 1048576L)
						{
							str = Strings.Format(num / 1024.0 / 1024.0, "0.0") + "[MB]";
						}
						else if (num >= 1024L)
						{
							str = Strings.Format(num / 1024.0, "0.0") + "[KB]";
						}
						else if (num < 1024L)
						{
							str = Conversions.ToString(Conversion.Fix(num)) + "[byte]";
						}
						e.Value = str;
						e.FormattingApplied = true;
					}
					catch (FormatException ex)
					{
						ProjectData.SetProjectError(ex);
						e.FormattingApplied = false;
						ProjectData.ClearProjectError();
					}
				}
			}
		}

		private void DataGridView1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			// Only data rows of the mark column are handled. The header row has index -1 and is
			// skipped.
			if ((DataGridView1.Columns["Mark"].Index == e.ColumnIndex && e.RowIndex >= 0))
			{
				using (SolidBrush brushBackColor = new SolidBrush(e.CellStyle.BackColor), brushLineColor = new SolidBrush(DataGridView1.GridColor))
				{
					using (Pen linePen = new Pen(brushLineColor))
					{
						// A protected or deleted row's mark is painted by hand as a disabled check
						// box, and e.Handled stops the grid from drawing the cell itself. Normal
						// rows keep the default painting.
						if (Operators.ConditionalCompareObjectNotEqual(DataGridView1.Rows[e.RowIndex].Cells["RowState"].Value, 0, false))
						{
							e.Graphics.FillRectangle(brushBackColor, e.CellBounds);
							e.Graphics.DrawLine(linePen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
							e.Graphics.DrawLine(linePen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom);
							Size size = CheckBoxRenderer.GetGlyphSize(e.Graphics, System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedDisabled);
							Point point = new Point(e.CellBounds.X, e.CellBounds.Y);
							point.X += (e.CellBounds.Width - size.Width) / 2;
							point.Y += (e.CellBounds.Height - size.Height) / 2;
							// The glyph is centred in the cell, then moved one pixel left so it
							// clears the right-hand grid line drawn above.
							point.X -= 1;
							// The box is drawn only when the glyph plus 4 pixels fits the cell
							// width, so a narrowed column shows an empty background instead of a
							// clipped box.
							if ((size.Width + 4) < e.CellBounds.Width)
							{
								CheckBoxRenderer.DrawCheckBox(e.Graphics, point, System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedDisabled);
							}
							e.Handled = true;
						}
					}
				}
			}
		}
		
		private void DataGridView1_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
		{
			DataGridView DataGridView1 = this.DataGridView1;
			if ((e.RowIndex >= 0 && DataGridView1.Columns["Mark"].Index == e.ColumnIndex && e.Button == MouseButtons.Left))
			{
				// Only a Normal row's mark is changed. Protected and deleted rows are left
				// untouched.
				if (Operators.ConditionalCompareObjectEqual(DataGridView1.Rows[e.RowIndex].Cells["RowState"].Value, 0, false))
				{
					DataGridView1.Rows[e.RowIndex].Cells["Mark"].Value = Operators.NotObject(DataGridView1.Rows[e.RowIndex].Cells["Mark"].Value);
					// EndEdit commits the new value before CalcMark recounts the marks.
					DataGridView1.EndEdit();
					CalcMark();
				}
			}
			// Preview follows the first selected row. Folder-like and disk rows send their own ID.
			// Other rows send 0 but remember their SearchFIELD4 group, so moving inside one group
			// raises no repeated event.
			if ((Helpers.CurrentMode != Helpers.ModeKind.Duplicates && Helpers.CurrentMode != Helpers.ModeKind.Folders && DataGridView1.SelectedRows.Count > 0))
			{
				string str = DataGridView1.SelectedRows[0].Cells["TypeFIELD2"].Value.ToString().ToLower();
				if ((Operators.CompareString(str, "folder", false) == 0 || Operators.CompareString(str, "folder[error]", false) == 0 || Operators.CompareString(str, "folder[ad]", false) == 0 || Operators.CompareString(str, "logicaldisk", false) == 0))
				{
					// lastPreviewId holds either an ID or a group number, depending on the branch
					// that last set it.
					if (Operators.ConditionalCompareObjectNotEqual(lastPreviewId, DataGridView1.SelectedRows[0].Cells["IDFIELD2"].Value, false))
					{
						lastPreviewId = Conversions.ToInteger(DataGridView1.SelectedRows[0].Cells["IDFIELD2"].Value);
						PreviewEvent?.Invoke(lastPreviewId);
					}
				}
				else if (Operators.ConditionalCompareObjectNotEqual(lastPreviewId, DataGridView1.SelectedRows[0].Cells["SearchFIELD4"].Value, false))
				{
					lastPreviewId = Conversions.ToInteger(DataGridView1.SelectedRows[0].Cells["SearchFIELD4"].Value);
					PreviewEvent?.Invoke(0);
				}
			}
			else if (DataGridView1.SelectedRows.Count > 0)
			{
				PreviewGroup();
			}
		}
		
		private void DataGridView1_KeyUp(object sender, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Space:
					{
						DataGridView DataGridView1 = this.DataGridView1;
						foreach (DataGridViewRow row in DataGridView1.SelectedRows)
						{
							if (Operators.ConditionalCompareObjectEqual(DataGridView1.Rows[row.Index].Cells["RowState"].Value, 0, false))
							{
								DataGridView1.Rows[row.Index].Cells["Mark"].Value = Operators.NotObject(DataGridView1.Rows[row.Index].Cells["Mark"].Value);
							}
						}
						DataGridView1.EndEdit();
						CalcMark();
						break;
					}
				case Keys.PageUp:
				case Keys.PageDown:
				case Keys.Up:
				case Keys.Down:
					{
						// Same preview rule as a mouse click, so keyboard navigation and clicks
						// keep lastPreviewId consistent.
						if (Helpers.CurrentMode != Helpers.ModeKind.Duplicates && Helpers.CurrentMode != Helpers.ModeKind.Folders && DataGridView1.SelectedRows.Count > 0)
						{
							string str = DataGridView1.SelectedRows[0].Cells["TypeFIELD2"].Value.ToString().ToLower();
							if ((Operators.CompareString(str, "folder", false) == 0 || Operators.CompareString(str, "folder[error]", false) == 0 || Operators.CompareString(str, "folder[ad]", false) == 0 || Operators.CompareString(str, "logicaldisk", false) == 0))
							{
								if (Operators.ConditionalCompareObjectNotEqual(lastPreviewId, DataGridView1.SelectedRows[0].Cells["IDFIELD2"].Value, false))
								{
									lastPreviewId = Conversions.ToInteger(DataGridView1.SelectedRows[0].Cells["IDFIELD2"].Value);
									PreviewEvent?.Invoke(lastPreviewId);
								}
							}
							else if (Operators.ConditionalCompareObjectNotEqual(lastPreviewId, DataGridView1.SelectedRows[0].Cells["SearchFIELD4"].Value, false))
							{
								lastPreviewId = Conversions.ToInteger(DataGridView1.SelectedRows[0].Cells["SearchFIELD4"].Value);
								PreviewEvent?.Invoke(0);
							}
						}
						else if (DataGridView1.SelectedRows.Count > 0)
						{
							PreviewGroup();
						}
						break;
					}
			}
		}

		/// <summary>
		/// File results (Duplicates mode): the preview follows the selected row's Group, raised once
		/// per group.
		/// </summary>
		private void PreviewGroup()
		{
			if (Operators.ConditionalCompareObjectNotEqual(lastPreviewId, DataGridView1.SelectedRows[0].Cells["Group"].Value, false))
			{
				lastPreviewId = Conversions.ToInteger(DataGridView1.SelectedRows[0].Cells["Group"].Value);
				PreviewEvent?.Invoke(lastPreviewId);
			}
		}
		
		public void MarkSelected()
		{
			DataGridView DataGridView1 = this.DataGridView1;
			foreach (DataGridViewRow itm in DataGridView1.SelectedRows)
			{
				if (Operators.ConditionalCompareObjectEqual(DataGridView1.Rows[itm.Index].Cells["RowState"].Value, 0, false))
				{
					DataGridView1.Rows[itm.Index].Cells["Mark"].Value = true;
				}
			}
			DataGridView1.EndEdit();
			CalcMark();
		}
		
		public void UnMarkSelected()
		{
			DataGridView DataGridView1 = this.DataGridView1;
			foreach (DataGridViewRow itm in DataGridView1.SelectedRows)
			{
				if (Operators.ConditionalCompareObjectEqual(DataGridView1.Rows[itm.Index].Cells["RowState"].Value, 0, false))
				{
					DataGridView1.Rows[itm.Index].Cells["Mark"].Value = false;
				}
			}
			DataGridView1.EndEdit();
			CalcMark();
		}

		/// <summary>
		/// Totals come from the Helpers lists rather than the grid rows. The grid is expected to be
		/// bound to those items, so a mark set in a cell shows up here. Folders mode reads
		/// FoundFolders, and every other mode reads FoundFiles.
		/// </summary>
		public void CalcMark()
		{
			if (Helpers.CurrentMode == Helpers.ModeKind.Folders)
			{
				var SelectedLogicalDisk = from x in Helpers.FoundFolders
										  where x.Mark == true
										  select x;
				var Rslt = new
				{
					Sum = SelectedLogicalDisk.Sum(x => x.FileSize),
					Count = SelectedLogicalDisk.Count()
				};
				// The message is the count and the formatted size joined by U+3013. Subscribers
				// split the text on that character.
				UpdateMarkEvent?.Invoke($"{Rslt.Count}\u3013{Helpers.FormatFileSize(Rslt.Sum)}");
			}
			else
			{
				var SelectedFiles = from x in Helpers.FoundFiles
									where x.Mark == true
									select x;
				var Rslt = new
				{
					Sum = SelectedFiles.Sum(x => x.FileSize),
					Count = SelectedFiles.Count()
				};
				UpdateMarkEvent?.Invoke($"{Rslt.Count}\u3013{Helpers.FormatFileSize(Rslt.Sum)}");
			}
		}
		
		public void RefreshMe()
		{
			DataGridView1.EndEdit();
			DataGridView1.Refresh();
			CalcMark();
		}
		
		public string GetSelectedPath
		{
			get
			{
				// Returns the full name from the first selected row, or an empty string when
				// nothing is selected.
				if (DataGridView1.SelectedRows.Count > 0)
				{
					return DataGridView1.SelectedRows[0].Cells["FullPath"].Value.ToString();
				}
				else
				{
					return "";
				}
			}
		}
		
		public event UpdatePreviewEventHandler UpdatePreview
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				PreviewEvent = (UpdatePreviewEventHandler)Delegate.Combine(PreviewEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				PreviewEvent = (UpdatePreviewEventHandler)Delegate.Remove(PreviewEvent, value);
			}
		}
		
		public event UpdateMarkItemsEventHandler UpdateMarkItems
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				UpdateMarkEvent = (UpdateMarkItemsEventHandler)Delegate.Combine(UpdateMarkEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				UpdateMarkEvent = (UpdateMarkItemsEventHandler)Delegate.Remove(UpdateMarkEvent, value);
			}
		}
		
		/// <summary>
		/// The setter moves the Tick handler from the old timer to the new one, so replacing the
		/// timer never leaves two handlers attached.
		/// </summary>
		private System.Windows.Forms.Timer t
		{
			[DebuggerNonUserCode()]
			get
			{
				return _t;
			}
			[DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = t_Tick;
				if (_t != null)
				{
					_t.Tick -= value2;
				}
				_t = value;
				if (_t != null)
				{
					_t.Tick += value2;
				}
			}
		}
		
		private void t_Tick(object sender, EventArgs e)
		{
			ColorRowGroups();
			t.Enabled = false;
		}
	}
}
