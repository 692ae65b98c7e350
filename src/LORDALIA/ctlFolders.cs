/*
 * A WinForms user control that keeps a list of folder paths in a list box, filled by
 * drag-and-drop, a folder browser and a typed-path dialog, with buttons to remove the selected
 * entry or clear them all. Hosts read the list back in one of two ways: GetPaths returns a sorted,
 * backslash-terminated list that drops nested folders when the sub-folder box is checked, and
 * Paths returns a single '*'-joined string that can also be assigned to restore the list. A
 * picture box serves as the start button: it swaps images on hover, leave and enable changes, and
 * raises StartClick when clicked. Button click handlers are attached inside the control
 * properties' setters, so InitializeComponent must assign the buttons through those properties for
 * clicks to reach the handlers.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace LORDALIA
{
    /// <summary>
    /// Makes StartClick the event the Windows Forms designer opens when the control is
    /// double-clicked.
    /// </summary>
    [DefaultEvent("StartClick")]
    [DesignerGenerated()]
    public class ctlFolders : UserControl
    {
        /// <summary>
        /// Takes no arguments, so subscribers learn only that the start picture was clicked, not
        /// which control raised it.
        /// </summary>
        public delegate void StartClickEventHandler();

        private IContainer components;

        private TableLayoutPanel m_tbl_Locations;
        private ToolStrip m_ts_locations;
        private ToolStripButton m_btn_lAddPath;
        private ToolStripButton m_btn_lRemove;
        private ToolStripSeparator m_Separator1;
        private ToolStripButton m_btn_ClearAll;
        private ToolStripSeparator m_Separator2;
        private ToolStripButton m_btn_lPaste;
        private CheckBox m_chkSubFolders;
        private FolderBrowserDialog m_FolderDialog;
        private PictureBox m_PictureBox1;
        private PictureBox m_BtnScan1;
        private ListBox m_ListBox1;

        [DllImport("User32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessageA(int hWnd, int wMsg, int wParam, int lParam);

        private const int m_ComDlgTab = 201;

        [DebuggerNonUserCode()]
        public ctlFolders()
        {
            // DragDrop and DragEnter only fire because InitializeComponent sets AllowDrop to true.
            this.DragDrop += new DragEventHandler(ctlFolders_DragDrop);
            this.EnabledChanged += new System.EventHandler(ctlFolders_EnabledChanged);
            this.DragEnter += new DragEventHandler(ctlFolders_DragEnter);
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Builds a 3-column by 3-row table. The list box spans columns 0–1 and rows 0–1; the tool
        /// strip sits at row 2, column 0 and the checkbox at row 2, column 1; column 2 holds the
        /// scan picture in row 0 and the drop image in row 1. Every child is assigned through its
        /// property, so the setters attach the click and mouse handlers as part of this call.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ctlFolders));
            this.tbl_Locations = new TableLayoutPanel();
            this.chkSubFolders = new CheckBox();
            this.ts_locations = new ToolStrip();
            this.Separator1 = new ToolStripSeparator();
            this.Separator2 = new ToolStripSeparator();
            this.ListBox1 = new ListBox();
            this.FolderDialog = new FolderBrowserDialog();
            this.btn_lAddPath = new ToolStripButton();
            this.btn_lRemove = new ToolStripButton();
            this.btn_ClearAll = new ToolStripButton();
            this.btn_lPaste = new ToolStripButton();
            this.PictureBox1 = new PictureBox();
            this.BtnScan1 = new PictureBox();
            this.tbl_Locations.SuspendLayout();
            this.ts_locations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnScan1)).BeginInit();
            this.SuspendLayout();
            //
            //tbl_Locations
            //
            this.tbl_Locations.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.tbl_Locations.ColumnCount = 3;
            this.tbl_Locations.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tbl_Locations.ColumnStyles.Add(new ColumnStyle());
            this.tbl_Locations.ColumnStyles.Add(new ColumnStyle());
            this.tbl_Locations.Controls.Add(this.chkSubFolders, 1, 2);
            this.tbl_Locations.Controls.Add(this.ts_locations, 0, 2);
            this.tbl_Locations.Controls.Add(this.PictureBox1, 2, 1);
            this.tbl_Locations.Controls.Add(this.BtnScan1, 2, 0);
            this.tbl_Locations.Controls.Add(this.ListBox1, 0, 0);
            this.tbl_Locations.Dock = DockStyle.Fill;
            this.tbl_Locations.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            this.tbl_Locations.Location = new Point(0, 0);
            this.tbl_Locations.Name = "tbl_Locations";
            this.tbl_Locations.RowCount = 3;
            this.tbl_Locations.RowStyles.Add(new RowStyle());
            this.tbl_Locations.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tbl_Locations.RowStyles.Add(new RowStyle());
            this.tbl_Locations.Size = new Size(660, 147);
            this.tbl_Locations.TabIndex = 5;
            //
            //chkSubFolders
            //
            this.chkSubFolders.AutoSize = true;
            this.chkSubFolders.BackColor = Color.Transparent;
            this.chkSubFolders.Checked = true;
            this.chkSubFolders.CheckState = CheckState.Checked;
            this.chkSubFolders.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.chkSubFolders.Location = new Point(395, 118);
            this.chkSubFolders.Name = "chkSubFolders";
            this.chkSubFolders.Size = new Size(121, 26);
            this.chkSubFolders.TabIndex = 3;
            this.chkSubFolders.Text = "Include Sub-Folders";
            this.chkSubFolders.UseVisualStyleBackColor = false;
            //
            //ts_locations
            //
            this.ts_locations.BackColor = Color.White;
            this.ts_locations.Dock = DockStyle.Fill;
            this.ts_locations.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            this.ts_locations.GripStyle = ToolStripGripStyle.Hidden;
            this.ts_locations.Items.AddRange(new ToolStripItem[] {
            this.btn_lAddPath,
            this.btn_lRemove,
            this.Separator1,
            this.btn_ClearAll,
            this.Separator2,
            this.btn_lPaste});
            this.ts_locations.Location = new Point(3, 115);
            this.ts_locations.Margin = new Padding(3, 0, 0, 0);
            this.ts_locations.MinimumSize = new Size(345, 32);
            this.ts_locations.Name = "ts_locations";
            this.ts_locations.Padding = new Padding(0);
            this.ts_locations.RenderMode = ToolStripRenderMode.System;
            this.ts_locations.Size = new Size(389, 32);
            this.ts_locations.TabIndex = 2;
            //
            //Separator1
            //
            this.Separator1.Name = "tbSep1";
            this.Separator1.Size = new Size(6, 32);
            //
            //Separator2
            //
            this.Separator2.Name = "tbSep2";
            this.Separator2.Size = new Size(6, 32);
            //
            //ListBox1
            //
            this.ListBox1.BorderStyle = BorderStyle.FixedSingle;
            this.tbl_Locations.SetColumnSpan(this.ListBox1, 2);
            this.ListBox1.Dock = DockStyle.Fill;
            this.ListBox1.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            this.ListBox1.ForeColor = Color.FromArgb(64, 64, 64);
            this.ListBox1.FormattingEnabled = true;
            this.ListBox1.IntegralHeight = false;
            this.ListBox1.ItemHeight = 15;
            this.ListBox1.Location = new Point(3, 3);
            this.ListBox1.Name = "ListBox1";
            this.tbl_Locations.SetRowSpan(this.ListBox1, 2);
            this.ListBox1.Size = new Size(513, 109);
            this.ListBox1.TabIndex = 6;
            //
            //btn_lAddPath
            //
            this.btn_lAddPath.ForeColor = Color.FromArgb(64, 64, 64);
            this.btn_lAddPath.Image = (Image)resources.GetObject("btn_lAddPath.Image");
            this.btn_lAddPath.Name = "btn_lAddPath";
            this.btn_lAddPath.Size = new Size(74, 29);
            this.btn_lAddPath.Text = "Add ...";
            //
            //btn_lRemove
            //
            this.btn_lRemove.ForeColor = Color.FromArgb(64, 64, 64);
            this.btn_lRemove.Image = (Image)resources.GetObject("btn_lRemove.Image");
            this.btn_lRemove.Name = "btn_lRemove";
            this.btn_lRemove.Size = new Size(67, 29);
            this.btn_lRemove.Text = "Remove";
            //
            //btn_ClearAll
            //
            this.btn_ClearAll.ForeColor = Color.FromArgb(64, 64, 64);
            this.btn_ClearAll.Image = (Image)resources.GetObject("btn_ClearAll.Image");
            this.btn_ClearAll.Name = "btn_ClearAll";
            this.btn_ClearAll.Size = new Size(69, 29);
            this.btn_ClearAll.Text = "Clear All";
            //
            //btn_lPaste
            //
            this.btn_lPaste.ForeColor = Color.FromArgb(64, 64, 64);
            this.btn_lPaste.Image = (Image)resources.GetObject("btn_lPaste.Image");
            this.btn_lPaste.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_lPaste.Name = "btn_lPaste";
            this.btn_lPaste.Size = new Size(86, 29);
            this.btn_lPaste.Text = "Import ...";
            //
            //PictureBox1
            //
            this.PictureBox1.Dock = DockStyle.Fill;
            this.PictureBox1.Image = My.Resources.Resources.dropfolders;
            this.PictureBox1.Location = new Point(522, 42);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new Size(135, 70);
            this.PictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            this.PictureBox1.TabIndex = 4;
            this.PictureBox1.TabStop = false;
            //
            //BtnScan1
            //
            this.BtnScan1.Anchor = AnchorStyles.None;
            this.BtnScan1.Cursor = Cursors.Hand;
            this.BtnScan1.Image = My.Resources.Resources.S1;
            this.BtnScan1.Location = new Point(522, 3);
            this.BtnScan1.Name = "BtnScan1";
            this.BtnScan1.Size = new Size(135, 33);
            this.BtnScan1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.BtnScan1.TabIndex = 5;
            this.BtnScan1.TabStop = false;
            //
            //ctlFolders
            //
            this.AllowDrop = true;
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.BackColor = Color.White;
            this.Controls.Add(this.tbl_Locations);
            this.Font = new Font("Segoe UI", 9f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
            this.Name = "ctlFolders";
            this.Size = new Size(660, 147);
            this.tbl_Locations.ResumeLayout(false);
            this.tbl_Locations.PerformLayout();
            this.ts_locations.ResumeLayout(false);
            this.ts_locations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnScan1)).EndInit();
            this.ResumeLayout(false);
        }

        internal virtual TableLayoutPanel tbl_Locations
        {
            [DebuggerNonUserCode()]
            get
            {
                return m_tbl_Locations;
            }
            // Synchronized makes the setter lock on the control instance while it stores the new
            // reference.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                m_tbl_Locations = value;
            }
        }

        internal virtual ToolStrip ts_locations
        {
            [DebuggerNonUserCode()]
            get
            {
                return m_ts_locations;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                m_ts_locations = value;
            }
        }

        internal virtual ToolStripButton btn_lAddPath
        {
            [DebuggerNonUserCode()]
            get
            {
                return m_btn_lAddPath;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // The old button is detached before the new one is stored and attached, so
                // reassigning the property moves the Click subscription instead of leaving the old
                // button wired or subscribing twice; a delegate built from the same method and
                // instance compares equal, so the -= finds it.
                EventHandler handler = new EventHandler(btn_lAddPath_Click);
                if (m_btn_lAddPath != null)
                {
                    m_btn_lAddPath.Click -= handler;
                }

                m_btn_lAddPath = value;
                if (m_btn_lAddPath != null)
                {
                    m_btn_lAddPath.Click += handler;
                }
            }
        }

        internal virtual ToolStripButton btn_lRemove
        {
            [DebuggerNonUserCode()]
            get
            {
                return m_btn_lRemove;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler handler = new EventHandler(btn_lRemove_Click);
                if (m_btn_lRemove != null)
                {
                    m_btn_lRemove.Click -= handler;
                }

                m_btn_lRemove = value;
                if (m_btn_lRemove != null)
                {
                    m_btn_lRemove.Click += handler;
                }
            }
        }

        internal virtual ToolStripSeparator Separator1
        {
            [DebuggerNonUserCode()]
            get
            {
                return m_Separator1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                m_Separator1 = value;
            }
        }

        internal virtual ToolStripButton btn_ClearAll
        {
            [DebuggerNonUserCode()]
            get
            {
                return m_btn_ClearAll;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler handler = new EventHandler(btn_ClearAll_Click);
                if (m_btn_ClearAll != null)
                {
                    m_btn_ClearAll.Click -= handler;
                }

                m_btn_ClearAll = value;
                if (m_btn_ClearAll != null)
                {
                    m_btn_ClearAll.Click += handler;
                }
            }
        }

        internal virtual ToolStripSeparator Separator2
        {
            [DebuggerNonUserCode()]
            get
            {
                return m_Separator2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                m_Separator2 = value;
            }
        }

        internal virtual ToolStripButton btn_lPaste
        {
            [DebuggerNonUserCode()]
            get
            {
                return m_btn_lPaste;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler handler = new EventHandler(btn_lPaste_Click);
                if (m_btn_lPaste != null)
                {
                    m_btn_lPaste.Click -= handler;
                }

                m_btn_lPaste = value;
                if (m_btn_lPaste != null)
                {
                    m_btn_lPaste.Click += handler;
                }
            }
        }

        internal virtual CheckBox chkSubFolders
        {
            [DebuggerNonUserCode()]
            get
            {
                return m_chkSubFolders;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                m_chkSubFolders = value;
            }
        }

        internal virtual FolderBrowserDialog FolderDialog
        {
            [DebuggerNonUserCode()]
            get
            {
                return m_FolderDialog;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                m_FolderDialog = value;
            }
        }

        internal virtual PictureBox PictureBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return m_PictureBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                m_PictureBox1 = value;
            }
        }

        internal virtual PictureBox BtnScan1
        {
            [DebuggerNonUserCode()]
            get
            {
                return m_BtnScan1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // Same swap as the toolbar buttons, but for three events: all three are detached
                // from the old picture and attached to the new one, so hover images and the
                // StartClick relay follow the assigned control.
                EventHandler leaveHandler = new EventHandler(BtnScan1_MouseLeave);
                EventHandler hoverHandler = new EventHandler(BtnScan1_MouseHover);
                EventHandler clickHandler = new EventHandler(BtnScan1_Click);
                if (m_BtnScan1 != null)
                {
                    m_BtnScan1.MouseLeave -= leaveHandler;
                    m_BtnScan1.MouseHover -= hoverHandler;
                    m_BtnScan1.Click -= clickHandler;
                }

                m_BtnScan1 = value;
                if (m_BtnScan1 != null)
                {
                    m_BtnScan1.MouseLeave += leaveHandler;
                    m_BtnScan1.MouseHover += hoverHandler;
                    m_BtnScan1.Click += clickHandler;
                }
            }
        }

        internal virtual ListBox ListBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return m_ListBox1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                m_ListBox1 = value;
            }
        }

        /// <summary>
        /// Raised only from BtnScan1_Click.
        /// </summary>
        public event StartClickEventHandler StartClick;

        /// <summary>
        /// Only dropped items that are existing directories are added; dropped files are silently
        /// skipped. The duplicate test is an exact, case-sensitive string match, so "C:\A" and
        /// "C:\A\" can both be listed; GetPaths later appends the separator to every entry.
        /// </summary>
        private void ctlFolders_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                foreach (string path in (string[])e.Data.GetData(DataFormats.FileDrop, false))
                {
                    if (Directory.Exists(path) && !ListBox1.Items.Contains(path))
                    {
                        ListBox1.Items.Add(path);
                    }
                }
            }
        }

        /// <summary>
        /// Accepts any file-drop payload, including plain files, because filtering to directories
        /// happens on drop.
        /// </summary>
        private void ctlFolders_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Cancelling the browser adds nothing. The chosen folder is added unless an identical
        /// string is already listed.
        /// </summary>
        private void btn_lAddPath_Click(object sender, EventArgs e)
        {
            if (FolderDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                if (!ListBox1.Items.Contains(FolderDialog.SelectedPath))
                {
                    ListBox1.Items.Add(FolderDialog.SelectedPath);
                }
            }
        }

        /// <summary>
        /// SelectedIndex is -1 when nothing is selected, so the button does nothing in that case.
        /// </summary>
        private void btn_lRemove_Click(object sender, EventArgs e)
        {
            if (ListBox1.SelectedIndex >= 0)
            {
                ListBox1.Items.RemoveAt(ListBox1.SelectedIndex);
            }
        }

        private void btn_ClearAll_Click(object sender, EventArgs e)
        {
            ListBox1.Items.Clear();
        }

        private void btn_lPaste_Click(object sender, EventArgs e)
        {
            var result = "";
            // The input form is fetched from the dialog factory on every use; its text box is read
            // after ShowDialog returns OK and before Close.
            if (Host.AppHost.DialogFactory.GetInputPathForm().ShowDialog(this) == System.Windows.Forms.DialogResult.Cancel)
            {
                Host.AppHost.DialogFactory.GetInputPathForm().Close();
                return;
            }
            else
            {
                result = Host.AppHost.DialogFactory.GetInputPathForm().TextBox1.Text;
                Host.AppHost.DialogFactory.GetInputPathForm().Close();
            }
            // Input that is empty or only whitespace returns without a message. Otherwise the
            // untrimmed text is what gets checked and stored.
            if (Operators.CompareString(Strings.Trim(result), "", false) == 0)
            {
                return;
            }
            try
            {
                // DirectoryInfo throws on malformed paths; such input adds nothing and is reported
                // as a path that is not found.
                var inf = new DirectoryInfo(result);
                // A well-formed path that does not exist gets the same message as a malformed one;
                // an existing path is added unless it is already listed verbatim.
                if (!inf.Exists)
                {
                    DataStore.Helpers.ShowMessage("Path not found", DataStore.Helpers.MessageIcon.msgError, "", false, "");
                }
                else if (!ListBox1.Items.Contains(result))
                {
                    ListBox1.Items.Add(result);
                }
            }
            catch (Exception)
            {
                DataStore.Helpers.ShowMessage("Path not found", DataStore.Helpers.MessageIcon.msgError, "", false, "");
            }
        }

        /// <summary>
        /// Each entry gets a trailing backslash and is trimmed, then the list is sorted. When
        /// SubFolders is on, a pass compares each entry only with the one right after it, relying
        /// on the sort to put a parent ahead of its sub-folders. The backslash keeps "D:\Data\"
        /// from matching "D:\Database\", while it still removes "D:\Data\Sub\".
        /// </summary>
        public List<string> GetPaths
        {
            get
            {
                var folders = new List<string>();
                {
                    var withBlock = ListBox1;
                    foreach (var entry in withBlock.Items)
                    {
                        var item = Conversions.ToString(entry);
                        if (!item.EndsWith(@"\"))
                        {
                            item += @"\";
                        }

                        folders.Add(Strings.Trim(item));
                    }

                    folders.Sort();
                    if (SubFolders && folders.Count > 1)
                    {
                        try
                        {
                            // a bit wierd (NOT patching) but effective way to clean sub-folders from our list.. (Hell yes ^_<)
                            int i = 0;
                            do
                            {
                                // Example: ["D:\Data\", "D:\Data\Sub\"] gives Mid("D:\Data\Sub\",
                                // 1, 8) = "D:\Data\", which matches, so index 1 is removed. The
                                // comparison is binary, so "d:\data\" would not prune
                                // "D:\Data\Sub\". Once removals empty the tail, folders[i + 1]
                                // indexes past the end, and the empty catch ends the pass with the
                                // list already pruned.
                                while (Operators.CompareString(folders[i].ToString(), Strings.Mid(folders[i + 1], 1, folders[i].ToString().Length), false) == 0)
                                    folders.RemoveAt(i + 1);
                                i += 1;
                            }
                            while (!(i == folders.Count - 1));
                        }
                        catch (Exception)
                        {
                        }
                    }

                    {
                        var withBlock1 = folders;
                        // If the first sorted entry is exactly ":\", the whole result is emptied
                        // rather than only that entry.
                        if (withBlock1.Count > 0 && Operators.CompareString(withBlock1[0], @":\", false) == 0)
                        {
                            withBlock1.Clear();
                        }
                        return withBlock1;
                    }
                }
            }
        }

        /// <summary>
        /// Each item is followed by "*", so ["C:\A", "D:\B"] becomes "C:\A*D:\B*" and an empty list
        /// gives "". Entries are returned as stored, without the backslash added by GetPaths.
        /// </summary>
        public string Paths
        {
            get
            {
                var ss = "";
                {
                    var withBlock = ListBox1;
                    foreach (var item in withBlock.Items)
                        ss = Conversions.ToString(Operators.AddObject(ss, Operators.ConcatenateObject(item, @"*")));
                    return ss;
                }
            }
            // Replaces the whole list. Splitting "C:\A*D:\B*" yields a trailing empty piece that
            // the check skips. Restored entries are not tested for existence or duplicates.
            set
            {
                var withBlock = ListBox1;
                withBlock.Items.Clear();
                string[] foldersArr = Strings.Split(value, @"*", -1, CompareMethod.Binary);
                foreach (var folder in foldersArr)
                {
                    if (Operators.CompareString(folder, "", false) != 0)
                        withBlock.Items.Add(folder);
                }
            }
        }

        public bool SubFolders
        {
            get
            {
                // The checkbox starts checked from the designer, so sub-folder pruning in GetPaths
                // is on unless a host clears it.
                return chkSubFolders.Checked;
            }
            set
            {
                chkSubFolders.Checked = value;
            }
        }

        public bool SubDirVisible
        {
            get
            {
                return chkSubFolders.Visible;
            }
            set
            {
                chkSubFolders.Visible = value;
            }
        }

        /// <summary>
        /// The getter reads only the scan picture, but the setter shows or hides both the scan
        /// picture and the drop-folders image together.
        /// </summary>
        public bool StartBtnVisible
        {
            get
            {
                return BtnScan1.Visible;
            }

            set
            {
                BtnScan1.Visible = value;
                PictureBox1.Visible = value;
            }
        }

        private void BtnScan1_MouseHover(object sender, EventArgs e)
        {
            // Hover and leave images change only while enabled, so pointing at the control while
            // disabled keeps the disabled image set by EnabledChanged.
            if (this.Enabled)
                BtnScan1.Image = My.Resources.Resources.S2;
        }

        private void BtnScan1_MouseLeave(object sender, EventArgs e)
        {
            if (this.Enabled)
                BtnScan1.Image = My.Resources.Resources.S1;
        }

        private void BtnScan1_Click(object sender, EventArgs e)
        {
            // Copying the delegate to a local first means a subscriber removed between the null
            // test and the call cannot cause a null reference.
            var handler = StartClick;
            if (handler != null)
            {
                handler.Invoke();
            }
        }

        private void ctlFolders_EnabledChanged(object sender, EventArgs e)
        {
            // Enabled shows the normal image and disabled shows the third image, matching what the
            // hover and leave handlers use while enabled.
            if (this.Enabled)
                BtnScan1.Image = My.Resources.Resources.S1;
            else
                BtnScan1.Image = My.Resources.Resources.S3;
        }
    }
}
