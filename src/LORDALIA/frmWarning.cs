/*
 * A borderless dialog that shows a message above a grid and closes through one of three buttons,
 * storing the chosen label in returnVal for the caller to read. On load it puts the grid's
 * first-row, second-column value into the message's {0} placeholder. Ignore and Do all set Ignore
 * before closing, so the closing check is skipped. Cancel, or any other close, runs that check: if
 * every grid row is ticked in its first column, the user is asked to confirm, and answering No
 * keeps the dialog open.
 */
namespace LORDALIA
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Microsoft.VisualBasic.CompilerServices;

    [DesignerGenerated]
    public class frmWarning : Form
    {
        /// <summary>
        /// Weak references to every constructed instance, so the list never keeps a closed form
        /// alive; __ENCAddToList fills it and prunes dead entries.
        /// </summary>
        private static List<WeakReference> __ENCList;
        private IContainer components;
        [AccessedThroughProperty("CtlForm1")]
        private ctlForm _CtlForm1;
        [AccessedThroughProperty("TableLayoutPanel1")]
        private TableLayoutPanel _TableLayoutPanel1;
        [AccessedThroughProperty("MessageLabel")]
        private Label _MessageLabel;
        [AccessedThroughProperty("btn_Cancel")]
        private Button _btn_Cancel;
        [AccessedThroughProperty("Panel1")]
        private Panel _Panel1;
        [AccessedThroughProperty("Button1")]
        private Button _Button1;
        [AccessedThroughProperty("Button2")]
        private Button _Button2;
        [AccessedThroughProperty("Grid1")]
        private Grid _Grid1;
        /// <summary>
        /// Holds "Cancel", "Ignore" or "Do all" after a button click; it stays null if the form
        /// closes any other way.
        /// </summary>
        public string returnVal;
        /// <summary>
        /// When true, frmWarning_FormClosing skips the all-rows-ticked confirmation.
        /// </summary>
        public bool Ignore;

        [DebuggerNonUserCode]
        static frmWarning()
        {
            __ENCList = new List<WeakReference>();
        }
        
        public frmWarning()
        {
            // Load and FormClosing are hooked here, while button clicks are hooked by the property
            // setters that InitializeComponent calls.
            base.FormClosing += new FormClosingEventHandler(this.frmWarning_FormClosing);
            base.Load += new EventHandler(this.frmWarning_Load);
            __ENCAddToList(this);
            this.Ignore = false;
            this.InitializeComponent();
        }

        [DebuggerNonUserCode]
        private static void __ENCAddToList(object value)
        {
            lock (__ENCList)
            {
                // Dead references are pruned only when the list is full, so most additions are a
                // plain Add.
                if (__ENCList.Count == __ENCList.Capacity)
                {
                    int index = 0;
                    int num3 = __ENCList.Count - 1;
                    int num2 = 0;
                    // Live references are packed toward the front. For example, with capacity 4
                    // and entries live, dead, live, dead, the two live ones end up at indexes 0
                    // and 1.
                    while (num2 <= num3)
                    {
                        WeakReference reference = __ENCList[num2];
                        if (reference.IsAlive)
                        {
                            if (num2 != index)
                            {
                                __ENCList[index] = __ENCList[num2];
                            }
                            index++;
                        }
                        num2++;
                    }
                    // Dropping the tail and shrinking Capacity to the live count makes the next
                    // Add grow the list again, so the next prune waits until that larger size is
                    // filled.
                    __ENCList.RemoveRange(index, __ENCList.Count - index);
                    __ENCList.Capacity = __ENCList.Count;
                }
                __ENCList.Add(new WeakReference(value));
            }
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is never assigned in this class, so this branch runs only if
                // something else sets it.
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

        /// <summary>
        /// CtlForm1 fills the form, and its WorkingPanel holds a one-column table: an auto-height
        /// message row, the grid in the 100% row and the button panel in a 45-pixel row. Layout is
        /// suspended before the properties are set and resumed at the end.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmWarning));
            this.CtlForm1 = new ctlForm();
            this.TableLayoutPanel1 = new TableLayoutPanel();
            this.Grid1 = new Grid();
            this.MessageLabel = new Label();
            this.Panel1 = new Panel();
            this.Button2 = new Button();
            this.Button1 = new Button();
            this.btn_Cancel = new Button();
            this.CtlForm1.WorkingPanel.SuspendLayout();
            this.TableLayoutPanel1.SuspendLayout();
            this.Panel1.SuspendLayout();
            base.SuspendLayout();
            this.CtlForm1.BackClose = true;
            this.CtlForm1.BackColor = Color.SteelBlue;
            this.CtlForm1.BottomPanel.BackColor = Color.Lavender;
            this.CtlForm1.BottomPanel.Dock = DockStyle.Fill;
            this.CtlForm1.BottomPanel.Location = new Point(5, 0x193);
            this.CtlForm1.BottomPanel.Margin = new Padding(0);
            this.CtlForm1.BottomPanel.MinimumSize = new Size(0, 40);
            this.CtlForm1.BottomPanel.Name = "BottomPanel";
            this.CtlForm1.BottomPanel.Size = new Size(0x2cf, 40);
            this.CtlForm1.BottomPanel.TabIndex = 0x43;
            this.CtlForm1.Dock = DockStyle.Fill;
            this.CtlForm1.Font = new System.Drawing.Font("맑은 고딕", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.CtlForm1.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.CtlForm1.Location = new Point(0, 0);
            this.CtlForm1.Margin = new Padding(3, 4, 3, 4);
            this.CtlForm1.MaxVisible = true;
            this.CtlForm1.MinVisible = false;
            this.CtlForm1.Name = "CtlForm1";
            this.CtlForm1.RemoveBottom = false;
            this.CtlForm1.Size = new Size(600, 380);
            this.CtlForm1.TabIndex = 0;
            this.CtlForm1.TipIcon = null;
            this.CtlForm1.TipText = "치수";
            this.CtlForm1.TipVisible = false;
            this.CtlForm1.Title = "자주식 연직말뚝 (TYPE-2)";
            this.CtlForm1.TitleIcon = (Image) manager.GetObject("CtlForm1.TitleIcon");
            this.CtlForm1.TopSmall = true;
            this.CtlForm1.VersionVisible = false;
            this.CtlForm1.WorkingPanel.BackColor = Color.White;
            this.CtlForm1.WorkingPanel.Controls.Add(this.TableLayoutPanel1);
            this.CtlForm1.WorkingPanel.Dock = DockStyle.Fill;
            this.CtlForm1.WorkingPanel.Location = new Point(5, 0x2b);
            this.CtlForm1.WorkingPanel.Margin = new Padding(0);
            this.CtlForm1.WorkingPanel.Name = "WorkingPanel";
            this.CtlForm1.WorkingPanel.Size = new Size(0x24e, 0x14c);
            this.CtlForm1.WorkingPanel.TabIndex = 0x44;
            this.TableLayoutPanel1.ColumnCount = 1;
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.TableLayoutPanel1.Controls.Add(this.Grid1, 0, 1);
            this.TableLayoutPanel1.Controls.Add(this.MessageLabel, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.Panel1, 0, 2);
            this.TableLayoutPanel1.Dock = DockStyle.Fill;
            this.TableLayoutPanel1.Location = new Point(0, 0);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 3;
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45f));
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.TableLayoutPanel1.Size = new Size(0x24e, 0x14c);
            this.TableLayoutPanel1.TabIndex = 4;
            this.Grid1.Dock = DockStyle.Fill;
            this.Grid1.Location = new Point(3, 0x34);
            this.Grid1.Name = "Grid1";
            this.Grid1.Size = new Size(0x248, 0xe8);
            this.Grid1.TabIndex = 0x16;
            this.MessageLabel.Dock = DockStyle.Fill;
            this.MessageLabel.Font = new System.Drawing.Font("맑은 고딕", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.MessageLabel.ForeColor = Color.FromArgb(0xc0, 0, 0);
            this.MessageLabel.Location = new Point(5, 5);
            this.MessageLabel.Margin = new Padding(5);
            this.MessageLabel.Name = "lbl1";
            this.MessageLabel.Size = new Size(0x244, 0x27);
            this.MessageLabel.TabIndex = 3;
            this.MessageLabel.Text = "Input And Display";
            this.Panel1.Controls.Add(this.Button2);
            this.Panel1.Controls.Add(this.Button1);
            this.Panel1.Controls.Add(this.btn_Cancel);
            this.Panel1.Dock = DockStyle.Fill;
            this.Panel1.Location = new Point(3, 290);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new Size(0x248, 0x27);
            this.Panel1.TabIndex = 4;
            this.Button2.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.Button2.AutoSize = true;
            this.Button2.BackColor = SystemColors.Control;
            this.Button2.Location = new Point(6, 5);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(130, 0x1c);
            this.Button2.TabIndex = 2;
            this.Button2.Text = "Do all";
            this.Button2.UseVisualStyleBackColor = true;
            this.Button1.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.Button1.AutoSize = true;
            this.Button1.BackColor = SystemColors.Control;
            this.Button1.Location = new Point(0x8e, 5);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(130, 0x1c);
            this.Button1.TabIndex = 1;
            this.Button1.Text = "Ignore";
            this.Button1.UseVisualStyleBackColor = true;
            this.btn_Cancel.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            this.btn_Cancel.AutoSize = true;
            this.btn_Cancel.BackColor = SystemColors.Control;
            this.btn_Cancel.ForeColor = Color.Black;
            this.btn_Cancel.Location = new Point(0x1dd, 5);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(100, 0x1c);
            this.btn_Cancel.TabIndex = 0;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            base.ClientSize = new Size(600, 380);
            base.Controls.Add(this.CtlForm1);
            this.Font = new System.Drawing.Font("맑은 고딕", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.FormBorderStyle = FormBorderStyle.None;
            base.Margin = new Padding(3, 4, 3, 4);
            this.Name = "frmWarning";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Warning";
            this.CtlForm1.WorkingPanel.ResumeLayout(false);
            this.TableLayoutPanel1.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            base.ResumeLayout(false);
        }

        internal virtual ctlForm CtlForm1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._CtlForm1;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._CtlForm1 = value;
            }
        }

        internal virtual TableLayoutPanel TableLayoutPanel1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._TableLayoutPanel1;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._TableLayoutPanel1 = value;
            }
        }

        internal virtual Label MessageLabel
        {
            [DebuggerNonUserCode]
            get
            {
                return this._MessageLabel;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._MessageLabel = value;
            }
        }

        internal virtual Button btn_Cancel
        {
            [DebuggerNonUserCode]
            get
            {
                return this._btn_Cancel;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate on each set still removes the old subscription, because delegates
                // with the same target and method compare equal.
                EventHandler handler = new EventHandler(this.btn_Cancel_Click);
                if (this._btn_Cancel != null)
                {
                    this._btn_Cancel.Click -= handler;
                }
                this._btn_Cancel = value;
                if (this._btn_Cancel != null)
                {
                    this._btn_Cancel.Click += handler;
                }
            }
        }

        internal virtual Panel Panel1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Panel1;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Panel1 = value;
            }
        }

        internal virtual Button Button1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler handler = new EventHandler(this.Button1_Click);
                if (this._Button1 != null)
                {
                    this._Button1.Click -= handler;
                }
                this._Button1 = value;
                if (this._Button1 != null)
                {
                    this._Button1.Click += handler;
                }
            }
        }

        internal virtual Button Button2
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Button2;
            }
            [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode]
            set
            {
                EventHandler handler = new EventHandler(this.Button2_Click);
                if (this._Button2 != null)
                {
                    this._Button2.Click -= handler;
                }
                this._Button2 = value;
                if (this._Button2 != null)
                {
                    this._Button2.Click += handler;
                }
            }
        }

        internal virtual Grid Grid1
        {
            [DebuggerNonUserCode]
            get
            {
                return this._Grid1;
            }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                this._Grid1 = value;
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.returnVal = "Cancel";
            this.Close();
        }
        
        private void frmWarning_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!this.Ignore)
            {
                int num = 0;
                // With zero rows num2 is -1 and the loop is skipped, so num and RowCount are both
                // 0 and the confirmation still appears.
                int num2 = this.Grid1.DataGridView1.RowCount - 1;
                int num3 = 0;
                while (num3 <= num2)
                {
                    // Only a cell whose value equals true is counted; null or false cells are not.
                    // For example, rows holding true, true, false give num 2 against RowCount 3,
                    // so there is no prompt and the form closes.
                    if (Operators.ConditionalCompareObjectEqual(this.Grid1.DataGridView1[0, num3].Value, true, false))
                    {
                        num++;
                    }
                    num3++;
                }
                if (num == this.Grid1.DataGridView1.RowCount)
                {
                    // By now a Cancel click has already set returnVal, so it stays "Cancel" even
                    // when No keeps the form open.
                    DialogResult result = DataStore.Helpers.ShowMessage("The input data is valid.\r\nDo you want to cancel?", DataStore.Helpers.MessageIcon.Question, "", false, "");
                    if (result == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        private void frmWarning_Load(object sender, EventArgs e)
        {
            try
            {
                // If the grid has no rows, the indexer throws. The catch then leaves the {0}
                // placeholder in the text and skips the focus call.
                this.MessageLabel.Text = this.MessageLabel.Text.Replace("{0}", Conversions.ToString(this.Grid1.DataGridView1[1, 0].Value));
                this.Ignore = false;
                this.btn_Cancel.Focus();
            }
            catch (Exception exception1)
            {
                // The error is recorded, then cleared and discarded, so a load failure never
                // reaches the caller.
                ProjectData.SetProjectError(exception1);
                Exception exception = exception1;
                ProjectData.ClearProjectError();
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Set before Close so the FormClosing check does not run for this choice.
            this.Ignore = true;
            this.returnVal = "Ignore";
            this.Close();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // As with Ignore, the flag bypasses the closing check, and returnVal records "Do all"
            // as the choice.
            this.Ignore = true;
            this.returnVal = "Do all";
            this.Close();
        }
    }
}
