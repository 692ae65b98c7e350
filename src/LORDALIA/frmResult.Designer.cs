using DataStore;
using Host;
using Licensing;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace LORDALIA
  {
  [DesignerGenerated]
  public partial class frmResult : Form
  {
    private const int SW_SHOW = 5;
    private const int SEE_MASK_INVOKEIDLIST = 12;

    private static List<WeakReference> m_FormList;

    [AccessedThroughProperty("CtlForm1")]
    private ctlForm _CtlForm1;
    [AccessedThroughProperty("TableLayoutPanel1")]
    private TableLayoutPanel _TableLayoutPanel1;
    [AccessedThroughProperty("tblMenu1")]
    private TableLayoutPanel _tblMenu1;
    [AccessedThroughProperty("lnkNew")]
    private LinkLabel _lnkNew;
    [AccessedThroughProperty("lnkDelete")]
    private LinkLabel _lnkDelete;
    [AccessedThroughProperty("lnkSave")]
    private LinkLabel _lnkSave;
    [AccessedThroughProperty("lnkMark")]
    private LinkLabel _lnkMark;
    [AccessedThroughProperty("lnkBuyNow")]
    private LinkLabel _lnkBuyNow;
    [AccessedThroughProperty("lnkError")]
    private LinkLabel _lnkError;
    [AccessedThroughProperty("MarkMenu")]
    private ContextMenuStrip _MarkMenu;
    [AccessedThroughProperty("mNone")]
    private ToolStripMenuItem _mNone;
    [AccessedThroughProperty("mInvert")]
    private ToolStripMenuItem _mInvert;
    [AccessedThroughProperty("mSep1")]
    private ToolStripSeparator _mSep1;
    [AccessedThroughProperty("mMarkAllDupes")]
    private ToolStripMenuItem _mMarkAllDupes;
    [AccessedThroughProperty("mSep2")]
    private ToolStripSeparator _mSep2;
    [AccessedThroughProperty("mMarkSelected")]
    private ToolStripMenuItem _mMarkSelected;
    [AccessedThroughProperty("mUnMarkSelected")]
    private ToolStripMenuItem _mUnMarkSelected;
    [AccessedThroughProperty("mAdvance")]
    private ToolStripMenuItem _mAdvance;
    [AccessedThroughProperty("mSep5")]
    private ToolStripSeparator _mSep5;
    [AccessedThroughProperty("mMarkSelFolder1")]
    private ToolStripMenuItem _mMarkSelFolder1;
    [AccessedThroughProperty("mMarkSelFolder2")]
    private ToolStripMenuItem _mMarkSelFolder2;
    [AccessedThroughProperty("CtlGridView1")]
    private Grid _CtlGridView1;
    [AccessedThroughProperty("DeleteMenu")]
    private ContextMenuStrip _DeleteMenu;
    [AccessedThroughProperty("mSendToRecycleBin")]
    private ToolStripMenuItem _mSendToRecycleBin;
    [AccessedThroughProperty("mDeletePermanently")]
    private ToolStripMenuItem _mDeletePermanently;
    [AccessedThroughProperty("ToolStripMenuItem1")]
    private ToolStripSeparator _ToolStripMenuItem1;
    [AccessedThroughProperty("mEasyMarking")]
    private ToolStripMenuItem _mEasyMarking;
    [AccessedThroughProperty("ActionMenu")]
    private ContextMenuStrip _ActionMenu;
    [AccessedThroughProperty("mAdvMarking")]
    private ToolStripMenuItem _mAdvMarking;
    [AccessedThroughProperty("csep1")]
    private ToolStripSeparator _csep1;
    [AccessedThroughProperty("mRename")]
    private ToolStripMenuItem _mRename;
    [AccessedThroughProperty("mMove")]
    private ToolStripMenuItem _mMove;
    [AccessedThroughProperty("mCopyFiles")]
    private ToolStripMenuItem _mCopyFiles;
    [AccessedThroughProperty("mDelete")]
    private ToolStripMenuItem _mDelete;
    [AccessedThroughProperty("csep2")]
    private ToolStripSeparator _csep2;
    [AccessedThroughProperty("mOpenFile")]
    private ToolStripMenuItem _mOpenFile;
    [AccessedThroughProperty("mOpenFolder")]
    private ToolStripMenuItem _mOpenFolder;
    [AccessedThroughProperty("csep4")]
    private ToolStripSeparator _csep4;
    [AccessedThroughProperty("mFileProperties")]
    private ToolStripMenuItem _mFileProperties;
    [AccessedThroughProperty("mMarkExt")]
    private ToolStripMenuItem _mMarkExt;
    [AccessedThroughProperty("mSep3")]
    private ToolStripSeparator _mSep3;
    [AccessedThroughProperty("mSep4")]
    private ToolStripSeparator _mSep4;
    [AccessedThroughProperty("ImageList1")]
    private ImageList _ImageList1;
    [AccessedThroughProperty("pnlBottom")]
    private Panel _pnlBottom;
    [AccessedThroughProperty("tblMenu2")]
    private TableLayoutPanel _tblMenu2;
    [AccessedThroughProperty("lblStatus")]
    private Label _lblStatus;
    [AccessedThroughProperty("lblTime")]
    private Label _lblTime;
    [AccessedThroughProperty("lnkCopy")]
    private LinkLabel _lnkCopy;
    [AccessedThroughProperty("lnkExport")]
    private LinkLabel _lnkExport;
    [AccessedThroughProperty("lnkRename")]
    private LinkLabel _lnkRename;
    [AccessedThroughProperty("lnkMove")]
    private LinkLabel _lnkMove;
    [AccessedThroughProperty("lst_preview")]
    private ListView _lst_preview;

    [DllImport("shell32.dll", EntryPoint = "ShellExecuteEx", SetLastError = true, CharSet = CharSet.Auto)]
    private static extern int ShellExecuteEx(ShellExecuteInfo lpExecInfo);

    [DebuggerNonUserCode()]
    static frmResult()
    {
      m_FormList = new List<WeakReference>();
    }

    [DebuggerNonUserCode()]
    public frmResult()
    {
      Load += frmResult_Load;
      KeyDown += frmResult_KeyDown;
      mValueModified(this);
      InitializeComponent();
    }

    [DebuggerNonUserCode()]
    private static void mValueModified(object d)
    {
      lock (m_FormList)
      {
        if (m_FormList.Count == m_FormList.Capacity)
        {
          int ic = 0;
          int loopTo = (int)Math.Round(m_FormList.Count - 1d);
          for (int i = 0; i <= loopTo; i++)
          {
            var wr = (WeakReference)m_FormList[i];
            if (wr.IsAlive)
            {
              if (i != ic)
              {
                m_FormList[ic] = m_FormList[i];
              }

              ic = (int)Math.Round(unchecked(ic + 1d));
            }
          }

          m_FormList.RemoveRange(ic, (int)Math.Round(m_FormList.Count - (double)ic));
          m_FormList.Capacity = m_FormList.Count;
        }

        m_FormList.Add(new WeakReference(RuntimeHelpers.GetObjectValue(d)));
      }
    }

    // Form overrides dispose to clean up the component list.
    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
      try
      {
        if (disposing && components is object)
        {
          components.Dispose();
        }
      }
      finally
      {
        base.Dispose(disposing);
      }
    }

    // Required by the Windows Form Designer
    private IContainer components;

    // NOTE: The following procedure is required by the Windows Form Designer
    // It can be modified using the Windows Form Designer.  
    // Do not modify it using the code editor.
    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
      components = new Container();
      var resources = new ComponentResourceManager(typeof(frmResult));
      MarkMenu = new ContextMenuStrip(components);
      mNone = new ToolStripMenuItem();
      mInvert = new ToolStripMenuItem();
      mSep1 = new ToolStripSeparator();
      mMarkAllDupes = new ToolStripMenuItem();
      mSep2 = new ToolStripSeparator();
      mMarkSelected = new ToolStripMenuItem();
      mUnMarkSelected = new ToolStripMenuItem();
      mSep3 = new ToolStripSeparator();
      mAdvance = new ToolStripMenuItem();
      mSep4 = new ToolStripSeparator();
      mMarkSelFolder1 = new ToolStripMenuItem();
      mMarkSelFolder2 = new ToolStripMenuItem();
      mSep5 = new ToolStripSeparator();
      mMarkExt = new ToolStripMenuItem();
      DeleteMenu = new ContextMenuStrip(components);
      mSendToRecycleBin = new ToolStripMenuItem();
      ToolStripMenuItem1 = new ToolStripSeparator();
      mDeletePermanently = new ToolStripMenuItem();
      ActionMenu = new ContextMenuStrip(components);
      mEasyMarking = new ToolStripMenuItem();
      mAdvMarking = new ToolStripMenuItem();
      csep1 = new ToolStripSeparator();
      mRename = new ToolStripMenuItem();
      mMove = new ToolStripMenuItem();
      mCopyFiles = new ToolStripMenuItem();
      mDelete = new ToolStripMenuItem();
      csep2 = new ToolStripSeparator();
      mOpenFile = new ToolStripMenuItem();
      mOpenFolder = new ToolStripMenuItem();
      csep4 = new ToolStripSeparator();
      mFileProperties = new ToolStripMenuItem();
      ImageList1 = new ImageList(components);
      CtlForm1 = new ctlForm();
      lnkError = new LinkLabel();
      TableLayoutPanel1 = new TableLayoutPanel();
      tblMenu1 = new TableLayoutPanel();
      lnkNew = new LinkLabel();
      lnkDelete = new LinkLabel();
      lnkSave = new LinkLabel();
      lnkMark = new LinkLabel();
      lnkBuyNow = new LinkLabel();
      pnlBottom = new Panel();
      tblMenu2 = new TableLayoutPanel();
      lblStatus = new Label();
      lblTime = new Label();
      lst_preview = new ListView();
      lnkCopy = new LinkLabel();
      lnkMove = new LinkLabel();
      lnkRename = new LinkLabel();
      lnkExport = new LinkLabel();
      CtlGridView1 = new Grid();
      MarkMenu.SuspendLayout();
      DeleteMenu.SuspendLayout();
      ActionMenu.SuspendLayout();
      CtlForm1.BottomPanel.SuspendLayout();
      CtlForm1.WorkingPanel.SuspendLayout();
      TableLayoutPanel1.SuspendLayout();
      tblMenu1.SuspendLayout();
      pnlBottom.SuspendLayout();
      tblMenu2.SuspendLayout();
      SuspendLayout();
      // 
      // MarkMenu
      // 
      MarkMenu.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
      MarkMenu.Items.AddRange(new ToolStripItem[] { mNone, mInvert, mSep1, mMarkAllDupes, mSep2, mMarkSelected, mUnMarkSelected, mSep3, mAdvance, mSep4, mMarkSelFolder1, mMarkSelFolder2, mSep5, mMarkExt });
      MarkMenu.Name = "MarkMenu";
      MarkMenu.Size = new Size(323, 232);
      // 
      // mNone
      // 
      mNone.ForeColor = Color.FromArgb(64, 64, 64);
      mNone.Name = "mNone";
      mNone.ShortcutKeys = Keys.Control | Keys.N;
      mNone.Size = new Size(322, 22);
      mNone.Text = "Unmark All";
      // 
      // mInvert
      // 
      mInvert.ForeColor = Color.FromArgb(64, 64, 64);
      mInvert.Name = "mInvert";
      mInvert.Size = new Size(322, 22);
      mInvert.Text = "Invert All Within the File Listing";
      // 
      // mSep1
      // 
      mSep1.Name = "mSep1";
      mSep1.Size = new Size(319, 6);
      // 
      // mMarkAllDupes
      // 
      mMarkAllDupes.ForeColor = Color.SteelBlue;
      mMarkAllDupes.Image = My.Resources.Resources.Mark32;
      mMarkAllDupes.Name = "mMarkAllDupes";
      mMarkAllDupes.ShortcutKeys = Keys.Control | Keys.A;
      mMarkAllDupes.Size = new Size(322, 22);
      mMarkAllDupes.Text = "Mark All Duplicates";
      // 
      // mSep2
      // 
      mSep2.Name = "mSep2";
      mSep2.Size = new Size(319, 6);
      // 
      // mMarkSelected
      // 
      mMarkSelected.ForeColor = Color.FromArgb(64, 64, 64);
      mMarkSelected.Name = "mMarkSelected";
      mMarkSelected.Size = new Size(322, 22);
      mMarkSelected.Text = "Mark Selected Row(s)";
      // 
      // mUnMarkSelected
      // 
      mUnMarkSelected.ForeColor = Color.FromArgb(64, 64, 64);
      mUnMarkSelected.Name = "mUnMarkSelected";
      mUnMarkSelected.Size = new Size(322, 22);
      mUnMarkSelected.Text = "Unmark Selected Row(s)";
      // 
      // mSep3
      // 
      mSep3.Name = "mSep3";
      mSep3.Size = new Size(319, 6);
      // 
      // mAdvance
      // 
      mAdvance.ForeColor = Color.DarkGreen;
      mAdvance.Image = (Image)resources.GetObject("mAdvance.Image");
      mAdvance.Name = "mAdvance";
      mAdvance.ShortcutKeys = Keys.Control | Keys.X;
      mAdvance.Size = new Size(322, 22);
      mAdvance.Text = "Advanced Marking";
      // 
      // mSep4
      // 
      mSep4.Name = "mSep4";
      mSep4.Size = new Size(319, 6);
      // 
      // mMarkSelFolder1
      // 
      mMarkSelFolder1.ForeColor = Color.FromArgb(64, 64, 64);
      mMarkSelFolder1.Name = "mMarkSelFolder1";
      mMarkSelFolder1.Size = new Size(322, 22);
      mMarkSelFolder1.Text = "Mark All In Selected Row's Folder = XXXX";
      // 
      // mMarkSelFolder2
      // 
      mMarkSelFolder2.ForeColor = Color.FromArgb(64, 64, 64);
      mMarkSelFolder2.Name = "mMarkSelFolder2";
      mMarkSelFolder2.Size = new Size(322, 22);
      mMarkSelFolder2.Text = "Mark Any Folder Named = XXXX";
      // 
      // mSep5
      // 
      mSep5.Name = "mSep5";
      mSep5.Size = new Size(319, 6);
      // 
      // mMarkExt
      // 
      mMarkExt.ForeColor = Color.FromArgb(192, 64, 0);
      mMarkExt.Name = "mMarkExt";
      mMarkExt.Size = new Size(322, 22);
      mMarkExt.Text = "Mark All File Extending are = .XXX";
      // 
      // DeleteMenu
      // 
      DeleteMenu.AccessibleName = "fff";
      DeleteMenu.AccessibleRole = AccessibleRole.None;
      DeleteMenu.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
      DeleteMenu.Items.AddRange(new ToolStripItem[] { mSendToRecycleBin, ToolStripMenuItem1, mDeletePermanently });
      DeleteMenu.Name = "DeleteMenu";
      DeleteMenu.Size = new Size(267, 54);
      // 
      // mSendToRecycleBin
      // 
      mSendToRecycleBin.AccessibleName = "Mark Selected Row(s)";
      mSendToRecycleBin.ForeColor = Color.FromArgb(64, 64, 64);
      mSendToRecycleBin.Image = (Image)resources.GetObject("mSendToRecycleBin.Image");
      mSendToRecycleBin.Name = "mSendToRecycleBin";
      mSendToRecycleBin.ShortcutKeys = Keys.RButton | Keys.MButton | Keys.Back | Keys.Space | Keys.Control;
      mSendToRecycleBin.Size = new Size(266, 22);
      mSendToRecycleBin.Text = "Send Selected File(s) To Recycle Bin";
      // 
      // ToolStripMenuItem1
      // 
      ToolStripMenuItem1.Name = "ToolStripMenuItem1";
      ToolStripMenuItem1.Size = new Size(263, 6);
      // 
      // mDeletePermanently
      // 
      mDeletePermanently.AccessibleName = "";
      mDeletePermanently.ForeColor = Color.FromArgb(64, 64, 64);
      mDeletePermanently.Image = My.Resources.Resources.Delete24;
      mDeletePermanently.Name = "mDeletePermanently";
      mDeletePermanently.ShortcutKeys = Keys.RButton | Keys.MButton | Keys.Back | Keys.Space | Keys.Shift | Keys.Control;
      mDeletePermanently.Size = new Size(266, 22);
      mDeletePermanently.Text = "Permanently Delete Selected File(s)";
      // 
      // ActionMenu
      // 
      ActionMenu.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
      ActionMenu.Items.AddRange(new ToolStripItem[] { mEasyMarking, mAdvMarking, csep1, mRename, mMove, mCopyFiles, mDelete, csep2, mOpenFile, mOpenFolder, csep4, mFileProperties });
      ActionMenu.Name = "ActionMenu";
      ActionMenu.Size = new Size(248, 220);
      // 
      // mEasyMarking
      // 
      mEasyMarking.ForeColor = Color.FromArgb(64, 64, 64);
      mEasyMarking.Image = My.Resources.Resources.Mark24;
      mEasyMarking.Name = "mEasyMarking";
      mEasyMarking.Size = new Size(247, 22);
      mEasyMarking.Text = "Easy Marking";
      // 
      // mAdvMarking
      // 
      mAdvMarking.ForeColor = Color.FromArgb(64, 64, 64);
      mAdvMarking.Name = "mAdvMarking";
      mAdvMarking.ShortcutKeys = Keys.Control | Keys.X;
      mAdvMarking.Size = new Size(247, 22);
      mAdvMarking.Text = "Advanced Marking";
      // 
      // csep1
      // 
      csep1.Name = "csep1";
      csep1.Size = new Size(244, 6);
      // 
      // mRename
      // 
      mRename.ForeColor = Color.FromArgb(64, 64, 64);
      mRename.Image = My.Resources.Resources.edit20;
      mRename.Name = "mRename";
      mRename.ShortcutKeys = Keys.Control | Keys.R;
      mRename.Size = new Size(247, 22);
      mRename.Text = "Rename";
      // 
      // mMove
      // 
      mMove.ForeColor = Color.FromArgb(64, 64, 64);
      mMove.Image = My.Resources.Resources.Move24;
      mMove.Name = "mMove";
      mMove.ShortcutKeys = Keys.Control | Keys.M;
      mMove.Size = new Size(247, 22);
      mMove.Text = "Move";
      // 
      // mCopyFiles
      // 
      mCopyFiles.ForeColor = Color.FromArgb(64, 64, 64);
      mCopyFiles.Image = My.Resources.Resources.copy24;
      mCopyFiles.Name = "mCopyFiles";
      mCopyFiles.ShortcutKeys = Keys.Control | Keys.C;
      mCopyFiles.Size = new Size(247, 22);
      mCopyFiles.Text = "Copy";
      // 
      // mDelete
      // 
      mDelete.ForeColor = Color.FromArgb(64, 64, 64);
      mDelete.Image = My.Resources.Resources.Delete24;
      mDelete.Name = "mDelete";
      mDelete.Size = new Size(247, 22);
      mDelete.Text = "Delete";
      // 
      // csep2
      // 
      csep2.Name = "csep2";
      csep2.Size = new Size(244, 6);
      // 
      // mOpenFile
      // 
      mOpenFile.ForeColor = Color.FromArgb(128, 64, 0);
      mOpenFile.Name = "mOpenFile";
      mOpenFile.ShortcutKeys = Keys.Control | Keys.O;
      mOpenFile.Size = new Size(247, 22);
      mOpenFile.Text = "Open File";
      // 
      // mOpenFolder
      // 
      mOpenFolder.ForeColor = Color.FromArgb(128, 64, 0);
      mOpenFolder.Name = "mOpenFolder";
      mOpenFolder.ShortcutKeys = Keys.Control | Keys.F;
      mOpenFolder.Size = new Size(247, 22);
      mOpenFolder.Text = "Open Containing Folder";
      // 
      // csep4
      // 
      csep4.Name = "csep4";
      csep4.Size = new Size(244, 6);
      // 
      // mFileProperties
      // 
      mFileProperties.ForeColor = Color.FromArgb(64, 64, 64);
      mFileProperties.Name = "mFileProperties";
      mFileProperties.ShortcutKeys = Keys.Control | Keys.P;
      mFileProperties.Size = new Size(247, 22);
      mFileProperties.Text = "Properties";
      // 
      // ImageList1
      // 
      ImageList1.ColorDepth = ColorDepth.Depth32Bit;
      ImageList1.ImageSize = new Size(120, 100);
      ImageList1.TransparentColor = Color.Transparent;
      // 
      // CtlForm1
      // 
      CtlForm1.BackClose = true;
      CtlForm1.BackColor = Color.SteelBlue;
      // 
      // CtlForm1.BottomPanel
      // 
      CtlForm1.BottomPanel.BackColor = Color.Lavender;
      CtlForm1.BottomPanel.Controls.Add(lnkError);
      CtlForm1.BottomPanel.Dock = DockStyle.Fill;
      CtlForm1.BottomPanel.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
      CtlForm1.BottomPanel.Location = new Point(5, 575);
      CtlForm1.BottomPanel.Margin = new Padding(0);
      CtlForm1.BottomPanel.Name = "BottomPanel";
      CtlForm1.BottomPanel.Size = new Size(840, 40);
      CtlForm1.BottomPanel.TabIndex = 67;
      CtlForm1.Dock = DockStyle.Fill;
      CtlForm1.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
      CtlForm1.ForeColor = Color.FromArgb(64, 64, 64);
      CtlForm1.Location = new Point(0, 0);
      CtlForm1.Margin = new Padding(3, 4, 3, 4);
      CtlForm1.MaxVisible = true;
      CtlForm1.MinVisible = true;
      CtlForm1.Name = "CtlForm1";
      CtlForm1.RemoveBottom = true;
      CtlForm1.Size = new Size(850, 620);
      CtlForm1.TabIndex = 0;
      CtlForm1.TipIcon = My.Resources.Resources.Mark24;
      CtlForm1.TipText = "LORDALIA==>Your active license expires on 3/15/2022";
      CtlForm1.TipVisible = true;
      CtlForm1.Title = "LORDALIA==>Scanned Results===>File Path==>01 Dummy Files>\x31 - Copy";
      CtlForm1.TitleIcon = (Image)resources.GetObject("CtlForm1.TitleIcon");
      CtlForm1.TopSmall = true;
      CtlForm1.VersionVisible = true;
      // 
      // CtlForm1.WorkingPanel
      // 
      CtlForm1.WorkingPanel.BackColor = Color.White;
      CtlForm1.WorkingPanel.Controls.Add(TableLayoutPanel1);
      CtlForm1.WorkingPanel.Dock = DockStyle.Fill;
      CtlForm1.WorkingPanel.Location = new Point(5, 43);
      CtlForm1.WorkingPanel.Margin = new Padding(0);
      CtlForm1.WorkingPanel.Name = "WorkingPanel";
      CtlForm1.WorkingPanel.Size = new Size(840, 527);
      CtlForm1.WorkingPanel.TabIndex = 68;
      // 
      // lnkError
      // 
      lnkError.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
      lnkError.AutoSize = true;
      lnkError.Image = (Image)resources.GetObject("lnkError.Image");
      lnkError.ImageAlign = ContentAlignment.MiddleLeft;
      lnkError.LinkBehavior = LinkBehavior.HoverUnderline;
      lnkError.LinkColor = Color.FromArgb(54, 75, 107);
      lnkError.Location = new Point(696, 9);
      lnkError.Name = "lnkError";
      lnkError.Padding = new Padding(20, 2, 0, 2);
      lnkError.Size = new Size(135, 22);
      lnkError.TabIndex = 90;
      lnkError.TabStop = true;
      lnkError.Text = "No Errors Found";
      lnkError.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // TableLayoutPanel1
      // 
      TableLayoutPanel1.BackColor = Color.White;
      TableLayoutPanel1.ColumnCount = 1;
      TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
      TableLayoutPanel1.Controls.Add(tblMenu1, 0, 0);
      TableLayoutPanel1.Controls.Add(pnlBottom, 0, 2);
      TableLayoutPanel1.Controls.Add(CtlGridView1, 0, 1);
      TableLayoutPanel1.Dock = DockStyle.Fill;
      TableLayoutPanel1.Location = new Point(0, 0);
      TableLayoutPanel1.Name = "TableLayoutPanel1";
      TableLayoutPanel1.RowCount = 3;
      TableLayoutPanel1.RowStyles.Add(new RowStyle());
      TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
      TableLayoutPanel1.RowStyles.Add(new RowStyle());
      TableLayoutPanel1.Size = new Size(840, 527);
      TableLayoutPanel1.TabIndex = 67;
      // 
      // tblMenu1
      // 
      tblMenu1.AutoSize = true;
      tblMenu1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      tblMenu1.ColumnCount = 5;
      tblMenu1.ColumnStyles.Add(new ColumnStyle());
      tblMenu1.ColumnStyles.Add(new ColumnStyle());
      tblMenu1.ColumnStyles.Add(new ColumnStyle());
      tblMenu1.ColumnStyles.Add(new ColumnStyle());
      tblMenu1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
      tblMenu1.Controls.Add(lnkNew, 0, 0);
      tblMenu1.Controls.Add(lnkDelete, 3, 0);
      tblMenu1.Controls.Add(lnkSave, 1, 0);
      tblMenu1.Controls.Add(lnkMark, 2, 0);
      tblMenu1.Controls.Add(lnkBuyNow, 4, 0);
      tblMenu1.Dock = DockStyle.Top;
      tblMenu1.Location = new Point(3, 3);
      tblMenu1.Name = "tblMenu1";
      tblMenu1.Padding = new Padding(5);
      tblMenu1.RowCount = 1;
      tblMenu1.RowStyles.Add(new RowStyle());
      tblMenu1.Size = new Size(834, 37);
      tblMenu1.TabIndex = 63;
      // 
      // lnkNew
      // 
      lnkNew.AutoSize = true;
      lnkNew.Image = My.Resources.Resources.New32;
      lnkNew.ImageAlign = ContentAlignment.MiddleLeft;
      lnkNew.LinkBehavior = LinkBehavior.HoverUnderline;
      lnkNew.LinkColor = Color.FromArgb(64, 64, 64);
      lnkNew.Location = new Point(8, 5);
      lnkNew.Name = "lnkNew";
      lnkNew.Padding = new Padding(28, 6, 0, 3);
      lnkNew.Size = new Size(102, 27);
      lnkNew.TabIndex = 62;
      lnkNew.TabStop = true;
      lnkNew.Text = "\x20New Search";
      lnkNew.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // lnkDelete
      // 
      lnkDelete.AutoSize = true;
      lnkDelete.Cursor = Cursors.Hand;
      lnkDelete.Image = My.Resources.Resources.Delete24;
      lnkDelete.ImageAlign = ContentAlignment.MiddleLeft;
      lnkDelete.LinkBehavior = LinkBehavior.HoverUnderline;
      lnkDelete.LinkColor = Color.FromArgb(64, 64, 64);
      lnkDelete.Location = new Point(332, 5);
      lnkDelete.Name = "lnkDelete";
      lnkDelete.Padding = new Padding(26, 6, 0, 3);
      lnkDelete.Size = new Size(131, 27);
      lnkDelete.TabIndex = 60;
      lnkDelete.TabStop = true;
      lnkDelete.Text = "Action Tools";
      lnkDelete.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // lnkSave
      // 
      lnkSave.AutoSize = true;
      lnkSave.Cursor = Cursors.Hand;
      lnkSave.Image = My.Resources.Resources.Save32;
      lnkSave.ImageAlign = ContentAlignment.MiddleLeft;
      lnkSave.LinkBehavior = LinkBehavior.HoverUnderline;
      lnkSave.LinkColor = Color.FromArgb(64, 64, 64);
      lnkSave.Location = new Point(116, 5);
      lnkSave.Name = "lnkSave";
      lnkSave.Padding = new Padding(26, 6, 0, 3);
      lnkSave.Size = new Size(100, 27);
      lnkSave.TabIndex = 61;
      lnkSave.TabStop = true;
      lnkSave.Text = "Save Scan";
      lnkSave.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // lnkMark
      // 
      lnkMark.AutoSize = true;
      lnkMark.Cursor = Cursors.Hand;
      lnkMark.Image = My.Resources.Resources.Mark24;
      lnkMark.ImageAlign = ContentAlignment.MiddleLeft;
      lnkMark.LinkBehavior = LinkBehavior.HoverUnderline;
      lnkMark.LinkColor = Color.FromArgb(64, 64, 64);
      lnkMark.Location = new Point(222, 5);
      lnkMark.Name = "lnkMark";
      lnkMark.Padding = new Padding(26, 6, 0, 3);
      lnkMark.Size = new Size(104, 27);
      lnkMark.TabIndex = 59;
      lnkMark.TabStop = true;
      lnkMark.Text = "Mark Tools";
      lnkMark.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // lnkBuyNow
      // 
      lnkBuyNow.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      lnkBuyNow.AutoSize = true;
      lnkBuyNow.Cursor = Cursors.Hand;
      lnkBuyNow.Image = My.Resources.Resources.buynow;
      lnkBuyNow.ImageAlign = ContentAlignment.MiddleLeft;
      lnkBuyNow.LinkBehavior = LinkBehavior.HoverUnderline;
      lnkBuyNow.LinkColor = Color.FromArgb(64, 64, 64);
      lnkBuyNow.Location = new Point(664, 5);
      lnkBuyNow.Name = "lnkBuyNow";
      lnkBuyNow.Padding = new Padding(28, 6, 0, 3);
      lnkBuyNow.Size = new Size(162, 27);
      lnkBuyNow.TabIndex = 85;
      lnkBuyNow.TabStop = true;
      lnkBuyNow.Text = "Buy Now @ $19.95 US *";
      lnkBuyNow.TextAlign = ContentAlignment.MiddleRight;
      // 
      // pnlBottom
      // 
      pnlBottom.Controls.Add(tblMenu2);
      pnlBottom.Dock = DockStyle.Fill;
      pnlBottom.Location = new Point(0, 387);
      pnlBottom.Margin = new Padding(0);
      pnlBottom.Name = "pnlBottom";
      pnlBottom.Size = new Size(840, 140);
      pnlBottom.TabIndex = 66;
      // 
      // tblMenu2
      // 
      tblMenu2.AutoSize = true;
      tblMenu2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
      tblMenu2.ColumnCount = 5;
      tblMenu2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
      tblMenu2.ColumnStyles.Add(new ColumnStyle());
      tblMenu2.ColumnStyles.Add(new ColumnStyle());
      tblMenu2.ColumnStyles.Add(new ColumnStyle());
      tblMenu2.ColumnStyles.Add(new ColumnStyle());
      tblMenu2.Controls.Add(lblStatus, 1, 2);
      tblMenu2.Controls.Add(lblTime, 1, 3);
      tblMenu2.Controls.Add(lst_preview, 0, 0);
      tblMenu2.Controls.Add(lnkCopy, 1, 0);
      tblMenu2.Controls.Add(lnkMove, 2, 0);
      tblMenu2.Controls.Add(lnkRename, 3, 0);
      tblMenu2.Controls.Add(lnkExport, 4, 0);
      tblMenu2.Dock = DockStyle.Fill;
      tblMenu2.Location = new Point(0, 0);
      tblMenu2.Name = "tblMenu2";
      tblMenu2.Padding = new Padding(5);
      tblMenu2.RowCount = 4;
      tblMenu2.RowStyles.Add(new RowStyle());
      tblMenu2.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
      tblMenu2.RowStyles.Add(new RowStyle());
      tblMenu2.RowStyles.Add(new RowStyle());
      tblMenu2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20.0f));
      tblMenu2.Size = new Size(840, 140);
      tblMenu2.TabIndex = 64;
      // 
      // lblStatus
      // 
      lblStatus.AutoSize = true;
      tblMenu2.SetColumnSpan(lblStatus, 4);
      lblStatus.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
      lblStatus.ForeColor = Color.FromArgb(54, 75, 107);
      lblStatus.Location = new Point(522, 80);
      lblStatus.Margin = new Padding(3);
      lblStatus.Name = "lblStatus";
      lblStatus.Size = new Size(280, 18);
      lblStatus.TabIndex = 37;
      lblStatus.Text = "Version: 5.4.4.0 | Build:20220214.130806041";
      lblStatus.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // lblTime
      // 
      lblTime.AutoSize = true;
      tblMenu2.SetColumnSpan(lblTime, 4);
      lblTime.Font = new Font("Segoe UI", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
      lblTime.ForeColor = Color.FromArgb(54, 75, 107);
      lblTime.Location = new Point(522, 104);
      lblTime.Margin = new Padding(3);
      lblTime.Name = "lblTime";
      lblTime.Padding = new Padding(0, 0, 0, 10);
      lblTime.Size = new Size(122, 28);
      lblTime.TabIndex = 70;
      lblTime.Text = "Time For Scan==>0:36";
      lblTime.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // lst_preview
      // 
      lst_preview.BorderStyle = BorderStyle.None;
      lst_preview.Dock = DockStyle.Fill;
      lst_preview.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
      lst_preview.LargeImageList = ImageList1;
      lst_preview.Location = new Point(5, 5);
      lst_preview.Margin = new Padding(0, 0, 10, 0);
      lst_preview.Name = "lst_preview";
      tblMenu2.SetRowSpan(lst_preview, 4);
      lst_preview.Size = new Size(504, 130);
      lst_preview.SmallImageList = ImageList1;
      lst_preview.TabIndex = 71;
      lst_preview.UseCompatibleStateImageBehavior = false;
      // 
      // lnkCopy
      // 
      lnkCopy.AutoSize = true;
      lnkCopy.Cursor = Cursors.Hand;
      lnkCopy.Image = My.Resources.Resources.copy24;
      lnkCopy.ImageAlign = ContentAlignment.MiddleLeft;
      lnkCopy.LinkBehavior = LinkBehavior.HoverUnderline;
      lnkCopy.LinkColor = Color.FromArgb(64, 64, 64);
      lnkCopy.Location = new Point(522, 5);
      lnkCopy.Name = "lnkCopy";
      lnkCopy.Padding = new Padding(24, 4, 0, 4);
      lnkCopy.Size = new Size(76, 26);
      lnkCopy.TabIndex = 63;
      lnkCopy.TabStop = true;
      lnkCopy.Text = "Copy...";
      lnkCopy.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // lnkMove
      // 
      lnkMove.AutoSize = true;
      lnkMove.Image = My.Resources.Resources.Move24;
      lnkMove.ImageAlign = ContentAlignment.MiddleLeft;
      lnkMove.LinkBehavior = LinkBehavior.HoverUnderline;
      lnkMove.LinkColor = Color.FromArgb(64, 64, 64);
      lnkMove.Location = new Point(604, 5);
      lnkMove.Name = "lnkMove";
      lnkMove.Padding = new Padding(25, 4, 0, 4);
      lnkMove.Size = new Size(79, 26);
      lnkMove.TabIndex = 64;
      lnkMove.TabStop = true;
      lnkMove.Text = "Move...";
      lnkMove.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // lnkRename
      // 
      lnkRename.AutoSize = true;
      lnkRename.Image = My.Resources.Resources.edit20;
      lnkRename.ImageAlign = ContentAlignment.MiddleLeft;
      lnkRename.LinkBehavior = LinkBehavior.HoverUnderline;
      lnkRename.LinkColor = Color.FromArgb(64, 64, 64);
      lnkRename.Location = new Point(689, 5);
      lnkRename.Name = "lnkRename";
      lnkRename.Padding = new Padding(22, 4, 0, 4);
      lnkRename.Size = new Size(73, 26);
      lnkRename.TabIndex = 66;
      lnkRename.TabStop = true;
      lnkRename.Text = "Rename";
      lnkRename.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // lnkExport
      // 
      lnkExport.AutoSize = true;
      lnkExport.Image = My.Resources.Resources.Export16;
      lnkExport.ImageAlign = ContentAlignment.MiddleLeft;
      lnkExport.LinkBehavior = LinkBehavior.HoverUnderline;
      lnkExport.LinkColor = Color.FromArgb(64, 64, 64);
      lnkExport.Location = new Point(768, 5);
      lnkExport.Name = "lnkExport";
      lnkExport.Padding = new Padding(20, 4, 0, 4);
      lnkExport.Size = new Size(64, 26);
      lnkExport.TabIndex = 65;
      lnkExport.TabStop = true;
      lnkExport.Text = "Export";
      lnkExport.TextAlign = ContentAlignment.MiddleLeft;
      // 
      // CtlGridView1
      // 
      CtlGridView1.ContextMenuStrip = ActionMenu;
      CtlGridView1.Dock = DockStyle.Fill;
      CtlGridView1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
      CtlGridView1.Location = new Point(3, 47);
      CtlGridView1.Margin = new Padding(3, 4, 3, 1);
      CtlGridView1.Name = "CtlGridView1";
      CtlGridView1.Size = new Size(834, 339);
      CtlGridView1.TabIndex = 0;
      // 
      // frmResult
      // 
      AutoScaleDimensions = new SizeF(96.0f, 96.0f);
      AutoScaleMode = AutoScaleMode.Dpi;
      ClientSize = new Size(850, 620);
      Controls.Add(CtlForm1);
      Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(0));
      ForeColor = Color.FromArgb(64, 64, 64);
      FormBorderStyle = FormBorderStyle.None;
      Icon = (Icon)resources.GetObject("$this.Icon");
      KeyPreview = true;
      Margin = new Padding(3, 4, 3, 4);
      MinimumSize = new Size(700, 500);
      Name = "frmResult";
      StartPosition = FormStartPosition.CenterParent;
      Text = "frmResult";
      MarkMenu.ResumeLayout(false);
      DeleteMenu.ResumeLayout(false);
      ActionMenu.ResumeLayout(false);
      CtlForm1.BottomPanel.ResumeLayout(false);
      CtlForm1.BottomPanel.PerformLayout();
      CtlForm1.WorkingPanel.ResumeLayout(false);
      TableLayoutPanel1.ResumeLayout(false);
      TableLayoutPanel1.PerformLayout();
      tblMenu1.ResumeLayout(false);
      tblMenu1.PerformLayout();
      pnlBottom.ResumeLayout(false);
      pnlBottom.PerformLayout();
      tblMenu2.ResumeLayout(false);
      tblMenu2.PerformLayout();
      ResumeLayout(false);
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

    private TableLayoutPanel TableLayoutPanel1
    {
      [DebuggerNonUserCode()]
      get
      {
        return _TableLayoutPanel1;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        _TableLayoutPanel1 = value;
      }
    }

    internal virtual TableLayoutPanel tblMenu1
    {
      [DebuggerNonUserCode()]
      get
      {
        return _tblMenu1;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        _tblMenu1 = value;
      }
    }

    internal virtual LinkLabel lnkNew
    {
      [DebuggerNonUserCode()]
      get
      {
        return _lnkNew;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(lnkNew_Click);
        if (_lnkNew is object)
        {
          _lnkNew.Click -= handler;
        }

        _lnkNew = value;
        if (_lnkNew is object)
        {
          _lnkNew.Click += handler;
        }
      }
    }

    internal virtual LinkLabel lnkDelete
    {
      [DebuggerNonUserCode()]
      get
      {
        return _lnkDelete;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(lnkDelete_Click);
        if (_lnkDelete is object)
        {
          _lnkDelete.Click -= handler;
        }

        _lnkDelete = value;
        if (_lnkDelete is object)
        {
          _lnkDelete.Click += handler;
        }
      }
    }

    internal virtual LinkLabel lnkSave
    {
      [DebuggerNonUserCode()]
      get
      {
        return _lnkSave;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(lnkSave_Click);
        if (_lnkSave is object)
        {
          _lnkSave.Click -= handler;
        }

        _lnkSave = value;
        if (_lnkSave is object)
        {
          _lnkSave.Click += handler;
        }
      }
    }

    internal virtual LinkLabel lnkMark
    {
      [DebuggerNonUserCode()]
      get
      {
        return _lnkMark;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(lnkMark_Click);
        if (_lnkMark is object)
        {
          _lnkMark.Click -= handler;
        }

        _lnkMark = value;
        if (_lnkMark is object)
        {
          _lnkMark.Click += handler;
        }
      }
    }

    internal virtual LinkLabel lnkBuyNow
    {
      [DebuggerNonUserCode()]
      get
      {
        return _lnkBuyNow;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(lnkBuyNow_Click);
        if (_lnkBuyNow is object)
        {
          _lnkBuyNow.Click -= handler;
        }

        _lnkBuyNow = value;
        if (_lnkBuyNow is object)
        {
          _lnkBuyNow.Click += handler;
        }
      }
    }

    internal virtual LinkLabel lnkError
    {
      [DebuggerNonUserCode()]
      get
      {
        return _lnkError;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(lnkError_Click);
        if (_lnkError is object)
        {
          _lnkError.Click -= handler;
        }

        _lnkError = value;
        if (_lnkError is object)
        {
          _lnkError.Click += handler;
        }
      }
    }

    internal virtual ContextMenuStrip MarkMenu
    {
      [DebuggerNonUserCode()]
      get
      {
        return _MarkMenu;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(MarkMenu_Opened);
        if (_MarkMenu is object)
        {
          _MarkMenu.Opened -= handler;
        }

        _MarkMenu = value;
        if (_MarkMenu is object)
        {
          _MarkMenu.Opened += handler;
        }
      }
    }

    internal virtual ToolStripMenuItem mNone
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mNone;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(mNone_Click);
        if (_mNone is object)
        {
          _mNone.Click -= handler;
        }

        _mNone = value;
        if (_mNone is object)
        {
          _mNone.Click += handler;
        }
      }
    }

    internal virtual ToolStripMenuItem mInvert
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mInvert;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(mInvert_Click);
        if (_mInvert is object)
        {
          _mInvert.Click -= handler;
        }

        _mInvert = value;
        if (_mInvert is object)
        {
          _mInvert.Click += handler;
        }
      }
    }

    internal virtual ToolStripSeparator mSep1
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mSep1;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        _mSep1 = value;
      }
    }

    internal virtual ToolStripMenuItem mMarkAllDupes
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mMarkAllDupes;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(mMarkAllDupes_Click);
        if (_mMarkAllDupes is object)
        {
          _mMarkAllDupes.Click -= handler;
        }

        _mMarkAllDupes = value;
        if (_mMarkAllDupes is object)
        {
          _mMarkAllDupes.Click += handler;
        }
      }
    }

    internal virtual ToolStripSeparator mSep2
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mSep2;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        _mSep2 = value;
      }
    }

    internal virtual ToolStripMenuItem mMarkSelected
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mMarkSelected;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(mMarkSelected_Click);
        if (_mMarkSelected is object)
        {
          _mMarkSelected.Click -= handler;
        }

        _mMarkSelected = value;
        if (_mMarkSelected is object)
        {
          _mMarkSelected.Click += handler;
        }
      }
    }

    internal virtual ToolStripMenuItem mUnMarkSelected
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mUnMarkSelected;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(mUnMarkSelected_Click);
        if (_mUnMarkSelected is object)
        {
          _mUnMarkSelected.Click -= handler;
        }

        _mUnMarkSelected = value;
        if (_mUnMarkSelected is object)
        {
          _mUnMarkSelected.Click += handler;
        }
      }
    }

    internal virtual ToolStripMenuItem mAdvance
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mAdvance;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(mAdvance_Click);
        if (_mAdvance is object)
        {
          _mAdvance.Click -= handler;
        }

        _mAdvance = value;
        if (_mAdvance is object)
        {
          _mAdvance.Click += handler;
        }
      }
    }

    internal virtual ToolStripSeparator mSep5
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mSep5;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        _mSep5 = value;
      }
    }

    internal virtual ToolStripMenuItem mMarkSelFolder1
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mMarkSelFolder1;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(mMarkSelFolder1_Click);
        if (_mMarkSelFolder1 is object)
        {
          _mMarkSelFolder1.Click -= handler;
        }

        _mMarkSelFolder1 = value;
        if (_mMarkSelFolder1 is object)
        {
          _mMarkSelFolder1.Click += handler;
        }
      }
    }

    internal virtual ToolStripMenuItem mMarkSelFolder2
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mMarkSelFolder2;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(mMarkSelFolder2_Click);
        if (_mMarkSelFolder2 is object)
        {
          _mMarkSelFolder2.Click -= handler;
        }

        _mMarkSelFolder2 = value;
        if (_mMarkSelFolder2 is object)
        {
          _mMarkSelFolder2.Click += handler;
        }
      }
    }

    internal virtual Grid CtlGridView1
    {
      [DebuggerNonUserCode()]
      get
      {
        return _CtlGridView1;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handlerMark = new Grid.UpdateMarkItemsEventHandler(CtlGridView1_UpdateMarkItems);
        var handlerpreview = new Grid.UpdatePreviewEventHandler(CtlGridView1_UpdatePreview);
        if (_CtlGridView1 is object)
        {
          _CtlGridView1.UpdateMarkItems -= handlerMark;
          _CtlGridView1.UpdatePreview -= handlerpreview;
        }

        _CtlGridView1 = value;
        if (_CtlGridView1 is object)
        {
          _CtlGridView1.UpdateMarkItems += handlerMark;
          _CtlGridView1.UpdatePreview += handlerpreview;
        }
      }
    }

    internal virtual ContextMenuStrip DeleteMenu
    {
      [DebuggerNonUserCode()]
      get
      {
        return _DeleteMenu;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        _DeleteMenu = value;
      }
    }

    internal virtual ToolStripMenuItem mSendToRecycleBin
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mSendToRecycleBin;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(mSendToRecycleBin_Click);
        if (_mSendToRecycleBin is object)
        {
          _mSendToRecycleBin.Click -= handler;
        }

        _mSendToRecycleBin = value;
        if (_mSendToRecycleBin is object)
        {
          _mSendToRecycleBin.Click += handler;
        }
      }
    }

    internal virtual ToolStripMenuItem mDeletePermanently
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mDeletePermanently;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(mDeletePermanently_Click);
        if (_mDeletePermanently is object)
        {
          _mDeletePermanently.Click -= handler;
        }

        _mDeletePermanently = value;
        if (_mDeletePermanently is object)
        {
          _mDeletePermanently.Click += handler;
        }
      }
    }

    internal virtual ToolStripSeparator ToolStripMenuItem1
    {
      [DebuggerNonUserCode()]
      get
      {
        return _ToolStripMenuItem1;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        _ToolStripMenuItem1 = value;
      }
    }

    internal virtual ToolStripMenuItem mEasyMarking
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mEasyMarking;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        _mEasyMarking = value;
      }
    }

    internal virtual ContextMenuStrip ActionMenu
    {
      [DebuggerNonUserCode()]
      get
      {
        return _ActionMenu;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        _ActionMenu = value;
      }
    }

    internal virtual ToolStripMenuItem mAdvMarking
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mAdvMarking;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(mAdvMarking_Click);
        if (_mAdvMarking is object)
        {
          _mAdvMarking.Click -= handler;
        }

        _mAdvMarking = value;
        if (_mAdvMarking is object)
        {
          _mAdvMarking.Click += handler;
        }
      }
    }

    internal virtual ToolStripSeparator csep1
    {
      [DebuggerNonUserCode()]
      get
      {
        return _csep1;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        _csep1 = value;
      }
    }

    internal virtual ToolStripMenuItem mRename
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mRename;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(mRename_Click);
        if (_mRename is object)
        {
          _mRename.Click -= handler;
        }

        _mRename = value;
        if (_mRename is object)
        {
          _mRename.Click += handler;
        }
      }
    }

    internal virtual ToolStripMenuItem mMove
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mMove;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(mMove_Click);
        if (_mMove is object)
        {
          _mMove.Click -= handler;
        }

        _mMove = value;
        if (_mMove is object)
        {
          _mMove.Click += handler;
        }
      }
    }

    internal virtual ToolStripMenuItem mCopyFiles
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mCopyFiles;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(mCopyFiles_Click);
        if (_mCopyFiles is object)
        {
          _mCopyFiles.Click -= handler;
        }

        _mCopyFiles = value;
        if (_mCopyFiles is object)
        {
          _mCopyFiles.Click += handler;
        }
      }
    }

    internal virtual ToolStripMenuItem mDelete
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mDelete;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        _mDelete = value;
      }
    }

    internal virtual ToolStripSeparator csep2
    {
      [DebuggerNonUserCode()]
      get
      {
        return _csep2;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        _csep2 = value;
      }
    }

    internal virtual ToolStripMenuItem mOpenFile
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mOpenFile;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(mOpenFile_Click);
        if (_mOpenFile is object)
        {
          _mOpenFile.Click -= handler;
        }

        _mOpenFile = value;
        if (_mOpenFile is object)
        {
          _mOpenFile.Click += handler;
        }
      }
    }

    internal virtual ToolStripMenuItem mOpenFolder
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mOpenFolder;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(mOpenFolder_Click);
        if (_mOpenFolder is object)
        {
          _mOpenFolder.Click -= handler;
        }

        _mOpenFolder = value;
        if (_mOpenFolder is object)
        {
          _mOpenFolder.Click += handler;
        }
      }
    }

    internal virtual ToolStripSeparator csep4
    {
      [DebuggerNonUserCode()]
      get
      {
        return _csep4;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        _csep4 = value;
      }
    }

    internal virtual ToolStripMenuItem mFileProperties
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mFileProperties;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(mFileProperties_Click);
        if (_mFileProperties is object)
        {
          _mFileProperties.Click -= handler;
        }

        _mFileProperties = value;
        if (_mFileProperties is object)
        {
          _mFileProperties.Click += handler;
        }
      }
    }

    internal virtual ToolStripMenuItem mMarkExt
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mMarkExt;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(mMarkExt_Click);
        if (_mMarkExt is object)
        {
          _mMarkExt.Click -= handler;
        }

        _mMarkExt = value;
        if (_mMarkExt is object)
        {
          _mMarkExt.Click += handler;
        }
      }
    }

    internal virtual ToolStripSeparator mSep3
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mSep3;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        _mSep3 = value;
      }
    }

    internal virtual ToolStripSeparator mSep4
    {
      [DebuggerNonUserCode()]
      get
      {
        return _mSep4;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        _mSep4 = value;
      }
    }

    internal virtual ImageList ImageList1
    {
      [DebuggerNonUserCode()]
      get
      {
        return _ImageList1;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        _ImageList1 = value;
      }
    }

    internal virtual Panel pnlBottom
    {
      [DebuggerNonUserCode()]
      get
      {
        return _pnlBottom;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        _pnlBottom = value;
      }
    }

    internal virtual TableLayoutPanel tblMenu2
    {
      [DebuggerNonUserCode()]
      get
      {
        return _tblMenu2;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        _tblMenu2 = value;
      }
    }

    internal virtual Label lblStatus
    {
      [DebuggerNonUserCode()]
      get
      {
        return _lblStatus;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        _lblStatus = value;
      }
    }

    internal virtual Label lblTime
    {
      [DebuggerNonUserCode()]
      get
      {
        return _lblTime;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        _lblTime = value;
      }
    }

    internal virtual LinkLabel lnkCopy
    {
      [DebuggerNonUserCode()]
      get
      {
        return _lnkCopy;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(lnkCopy_Click);
        if (_lnkCopy is object)
        {
          _lnkCopy.Click -= handler;
        }

        _lnkCopy = value;
        if (_lnkCopy is object)
        {
          _lnkCopy.Click += handler;
        }
      }
    }

    internal virtual LinkLabel lnkExport
    {
      [DebuggerNonUserCode()]
      get
      {
        return _lnkExport;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(lnkExport_Click);
        if (_lnkExport is object)
        {
          _lnkExport.Click -= handler;
        }

        _lnkExport = value;
        if (_lnkExport is object)
        {
          _lnkExport.Click += handler;
        }
      }
    }

    internal virtual LinkLabel lnkRename
    {
      [DebuggerNonUserCode()]
      get
      {
        return _lnkRename;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(lnkRename_Click);
        if (_lnkRename is object)
        {
          _lnkRename.Click -= handler;
        }

        _lnkRename = value;
        if (_lnkRename is object)
        {
          _lnkRename.Click += handler;
        }
      }
    }

    internal virtual LinkLabel lnkMove
    {
      [DebuggerNonUserCode()]
      get
      {
        return _lnkMove;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        var handler = new EventHandler(lnkMove_Click);
        if (_lnkMove is object)
        {
          _lnkMove.Click -= handler;
        }

        _lnkMove = value;
        if (_lnkMove is object)
        {
          _lnkMove.Click += handler;
        }
      }
    }

    internal virtual ListView lst_preview
    {
      [DebuggerNonUserCode()]
      get
      {
        return _lst_preview;
      }

      [MethodImpl(MethodImplOptions.Synchronized)]
      [DebuggerNonUserCode()]
      set
      {
        _lst_preview = value;
      }
    }

    public static void ShowPropertiesDialog(string Path, string verb = "properties")
    {
      if (File.Exists(Path) | Directory.Exists(Path))
      {
        var info = new ShellExecuteInfo();
        info.size = Marshal.SizeOf(typeof(ShellExecuteInfo));
        info.filePath = Path;
        info.showCommand = SW_SHOW;
        info.mask = SEE_MASK_INVOKEIDLIST;
        info.verb = verb;
        ShellExecuteEx(info);
      }
    }

    private void UpdateErrorLink()
    {
      if (Helpers.LogTable.Rows.Count > 0)
      {
        lnkError.Text = Conversions.ToString(Helpers.LogTable.Rows.Count) + " Errors Found";
        lnkError.Visible = true;
      }
      else
      {
        lnkError.Visible = false;
      }
    }

    private void frmResult_Load(object sender, EventArgs e)
    {
      UpdateErrorLink();
      mEasyMarking.DropDown = MarkMenu;
      mDelete.DropDown = DeleteMenu;
      CtlGridView1.DataGridView1.CellMouseDoubleClick += (s, a) => GridRowDoubleClick(a);
      lnkBuyNow.Visible = !LicenseState.IsUnlocked;
      string reg = DecryptSetting(Helpers.AppSettings.GetSetting("RegCode", ""));
      LicenseState.local_hwId = DecryptSetting(Helpers.AppSettings.GetSetting("HwId", ""));
      LicenseState.saveKey = DecryptSetting(Helpers.AppSettings.GetSetting("SaveKey", ""));
      string sig = CodecHelpers.ComputeSignature(Helpers.EmptyIfNull("SALT_PLACEHOLDER" + LicenseState.local_hwId + "-" + CodecHelpers.GetMachineId(false) + "-" + LicenseState.saveKey));
      Helpers.IsRunning = (reg ?? "") == (sig ?? "");
    }

    private void lnkSave_Click(object sender, EventArgs e)
    {
      var sfile = new SaveFileDialog();
      try
      {
        sfile.Filter = "Result Files (*.dfr)|*.dfr";
        if (sfile.ShowDialog(this) == DialogResult.Cancel)
          return;
        this.Enabled = false;
        string TempPath = Path.GetTempFileName();
        try
        {
          if (File.Exists(sfile.FileName))
          {
            File.Delete(sfile.FileName);
          }

          Helpers.FoundFiles.Add(new FilesData()
          {
            FileName = Helpers.EncryptText(CtlForm1.Title + "~" + lblStatus.Text + "~" + lblTime.Text + "~" + Conversions.ToString((int)Helpers.CurrentMode))
          });
          try
          {
            using (FileStream writeStream = new FileStream(TempPath, FileMode.Create))
            {
              var binaryFormatter = new BinaryFormatter();
              binaryFormatter.Serialize(writeStream, Helpers.FoundFiles);
            }
          }
          finally
          {
            Helpers.FoundFiles.RemoveAt(Helpers.FoundFiles.Count - 1);
          }

          using (FileStream readStream = new FileStream(TempPath, FileMode.Open))
          {
            using (FileStream writeStream = File.Create(sfile.FileName))
            {
              using (var zLibStream = new GZipStream(writeStream, CompressionMode.Compress))
              {
                readStream.CopyTo(zLibStream);
              }
            }
          }
        }
        catch (Exception ex)
        {
          // A list that cannot be written is reported, and the results stay open.
          Helpers.ShowMessage(ex.Message, Helpers.MessageIcon.msgError, "", false, "");
        }
        finally
        {
          File.Delete(TempPath);
          this.Enabled = true;
        }
      }
      finally
      {
        sfile.Dispose();
      }
    }

    private void lnkMark_Click(object sender, EventArgs e)
    {
      MarkMenu.Show(lnkMark, 0, lnkMark.Height);
      MarkMenu.Close();
      MarkMenu.Show(lnkMark, 0, lnkMark.Height);
    }

    private void lnkDelete_Click(object sender, EventArgs e)
    {
      DeleteMenu.Show(lnkDelete, new Point(0, lnkDelete.Height));
      DeleteMenu.Close();
      DeleteMenu.Show(lnkDelete, new Point(0, lnkDelete.Height));
    }

    private void lnkError_Click(object sender, EventArgs e)
    {
      AppHost.DialogFactory.GetLicenseForm().ShowDialog(this);
      AppHost.DialogFactory.GetLicenseForm().Close();
    }

    private void CtlGridView1_UpdatePreview(int groupId)
    {
      previewGroup = groupId;
      ImageList1.Images.Clear();
      lst_preview.Items.Clear();
      if (groupId == 0)
      {
        return;
      }

      var query = from x in Helpers.FoundFiles
                  where x.Group == groupId && x.RowState != FilesData.eRowState.Deleted
                  select x;
      var th = new System.Threading.Thread(LoadPreviewImages);
      th.Start(query.ToList());
    }

    private void LoadPreviewImages(object value)
    {
      foreach (FilesData x in (IEnumerable)value)
      {
        // Another group has been selected since, so this group's pictures are no longer shown.
        if (x.Group != previewGroup)
          break;
        switch (Strings.LCase(x.Ext))
        {
          case ".jpg":
          case ".bmp":
          case ".gif":
          case ".png":
          case ".jpeg":
          case ".tif":
          case ".tiff":
          case ".ico":
            if (InvokeRequired)
              BeginInvoke(new dAddPicture(AddPicture), new object[] { x.FullPath, x.FileName });
            break;
        }
      }
    }

    private void AddPicture(string Path, string FileName)
    {
      try
      {
        ImageList1.Images.Add(CreateThumbnail(Path, 120, 100));
        var newItem = lst_preview.Items.Add(FileName, ImageList1.Images.Count - 1);
        newItem.ToolTipText = Path;
      }
      catch (Exception)
      {
      }
    }

    private Image CreateThumbnail(string strPath, int intWidth, int intHeight)
    {
      try
      {
        // Read through a FileStream, which MONO_IOMAP maps; Mono's Image.FromFile hands the "\"
        // path to GDI+ unmapped.
        using (var stream = File.OpenRead(strPath))
        using (var img = Image.FromStream(stream))
        {
          var bmp = new Bitmap(intWidth, intHeight);
          var g = Graphics.FromImage(bmp);
          g.InterpolationMode = InterpolationMode.HighQualityBicubic;
          g.SmoothingMode = SmoothingMode.HighQuality;
          g.PixelOffsetMode = PixelOffsetMode.HighQuality;
          g.CompositingQuality = CompositingQuality.HighQuality;
          if (img.Width > intWidth | img.Height > intHeight)
          {
            int intW = img.Width;
            int intH = img.Height;
            double ratioX = (double)intWidth / (double)intW;
            double ratioY = (double)intHeight / (double)intH;
            double ratio;
            if (ratioX < ratioY)
            {
              ratio = ratioX;
            }
            else
            {
              ratio = ratioY;
            }

            int h = Conversions.ToInteger(unchecked(intH * ratio));
            int w = Conversions.ToInteger(unchecked(intW * ratio));
            int x = Conversions.ToInteger(unchecked((intWidth - img.Width * ratio) / 2d));
            int y = Conversions.ToInteger(unchecked((intHeight - img.Height * ratio) / 2d));
            g.Clear(Color.White);
            g.DrawImage(img, x, y, w, h);
          }
          else
          {
            int x = Conversions.ToInteger((intWidth - img.Width) / 2d);
            int y = Conversions.ToInteger((intHeight - img.Height) / 2d);
            g.Clear(Color.White);
            g.DrawImage(img, x, y, img.Width, img.Height);
          }

          g.Dispose();
          return bmp;
        }
      }
      catch (Exception)
      {
        var rct = new Rectangle(0, 0, intWidth, intHeight);
        var drawFormat = new StringFormat();
        drawFormat.Alignment = StringAlignment.Center;
        drawFormat.LineAlignment = StringAlignment.Center;
        Image bmp = new Bitmap(intWidth, intHeight);
        var g = Graphics.FromImage(bmp);
        g.Clear(Color.White);
        using (var font = new Font("Tahoma", 8.0f))
          g.DrawString("No Image Found", font, Brushes.Red, rct, drawFormat);
        g.Dispose();
        drawFormat.Dispose();
        return bmp;
      }
    }

    private void mSendToRecycleBin_Click(object sender, EventArgs e)
    {
      CheckFullyMarkedGroups();
      AppHost.DialogFactory.GetDeleteForm().DeletePermanent = false;
      AppHost.DialogFactory.GetDeleteForm().ShowDialog(this);
      AppHost.DialogFactory.GetDeleteForm().Close();
      UpdateErrorLink();
    }

    private void mDeletePermanently_Click(object sender, EventArgs e)
    {
      CheckFullyMarkedGroups();
      AppHost.DialogFactory.GetDeleteForm().DeletePermanent = true;
      AppHost.DialogFactory.GetDeleteForm().ShowDialog(this);
      AppHost.DialogFactory.GetDeleteForm().Close();
      UpdateErrorLink();
    }

    private void lnkCopy_Click(object sender, EventArgs e)
    {
      using (var folderBrowser = new FolderBrowserDialog())
      {
        folderBrowser.ShowNewFolderButton = true;
        folderBrowser.Description = "Select Folder to Copy To";
        if (folderBrowser.ShowDialog() != DialogResult.Cancel)
        {
          AppHost.DialogFactory.GetCopyMoveForm().txtLocation = folderBrowser.SelectedPath;
          AppHost.DialogFactory.GetCopyMoveForm().MoveFiles = false;
          AppHost.DialogFactory.GetCopyMoveForm().ShowDialog(this);
          AppHost.DialogFactory.GetCopyMoveForm().Close();
          UpdateErrorLink();
        }
      }
    }

    private void lnkMove_Click(object sender, EventArgs e)
    {
      using (var folderBrowser = new FolderBrowserDialog())
      {
        folderBrowser.ShowNewFolderButton = true;
        folderBrowser.Description = "Select Folder to Move To";
        if (folderBrowser.ShowDialog() != DialogResult.Cancel)
        {
          AppHost.DialogFactory.GetCopyMoveForm().txtLocation = folderBrowser.SelectedPath;
          AppHost.DialogFactory.GetCopyMoveForm().MoveFiles = true;
          AppHost.DialogFactory.GetCopyMoveForm().ShowDialog(this);
          AppHost.DialogFactory.GetCopyMoveForm().Close();
          UpdateErrorLink();
        }
      }
    }

    private void lnkRename_Click(object sender, EventArgs e)
    {
      AppHost.DialogFactory.GetRenameForm().ShowDialog(this);
      AppHost.DialogFactory.GetRenameForm().Close();
      UpdateErrorLink();
    }

    private void lnkExport_Click(object sender, EventArgs e)
    {
      bool Export = AppHost.DialogFactory.GetExportForm().ShowDialog(this) == DialogResult.OK;
      if (Export)
      {
        Helpers.ShowMessage("Congratulations your files have been exported!", Helpers.MessageIcon.Information, "", false, "");
      }

      AppHost.DialogFactory.GetExportForm().Close();
      UpdateErrorLink();
    }

    private void CheckFullyMarkedGroups()
    {
      var query = from x in Helpers.FoundFiles
                  where x.RowState == FilesData.eRowState.Normal
                  group x by x.Group into Group
                  select new { Grp = Group.Key, Group };
      foreach (var y in query)
      {
        int Count = 0;
        foreach (var x in y.Group)
        {
          if (x.Mark)
            Count = (int)Math.Round(unchecked(Count + 1d));
        }

        if (Count == y.Group.Count() | Count == 1 & y.Group.Count() == 1)
        {
          var f = new frmWarning();
          f.Grid1.DataGridView1.DataSource = y.Group.ToList();
          f.ShowDialog(this);
          if (Operators.CompareString(f.returnVal, "Do all", false) == 0)
          {
            f.Dispose();
            break;
          }
          else
          {
            f.Dispose();
          }
        }
      }

      CtlGridView1.RefreshMe();
    }

    private void mCopyFiles_Click(object sender, EventArgs e)
    {
      lnkCopy_Click(null, null);
    }

    private void mMove_Click(object sender, EventArgs e)
    {
      lnkMove_Click(null, null);
    }

    private void mRename_Click(object sender, EventArgs e)
    {
      lnkRename_Click(null, null);
    }

    private void mOpenFile_Click(object sender, EventArgs e)
    {
      if (CtlGridView1.GetSelectedPath != "")
        ShowPropertiesDialog(CtlGridView1.GetSelectedPath, "open");
    }

    private void mOpenFolder_Click(object sender, EventArgs e)
    {
      string path = CtlGridView1.GetSelectedPath;
      if (path != "")
        ShowPropertiesDialog(path.Substring(0, path.LastIndexOf(@"\") + 1), "open");
    }

    private void mFileProperties_Click(object sender, EventArgs e)
    {
      ShowPropertiesDialog(CtlGridView1.GetSelectedPath);
    }

    private void GridRowDoubleClick(DataGridViewCellMouseEventArgs e)
    {
      if (e.RowIndex >= 0)
      {
        mOpenFile.PerformClick();
      }
    }

    private void lnkNew_Click(object sender, EventArgs e)
    {
      bool result = Helpers.ShowMessage("The deleted files can not be recovered, are you sure you want to exit this current search?", Helpers.MessageIcon.Question, "", false, "") == DialogResult.Yes;
      if (result)
      {
        Close();
      }
    }

    private void CtlGridView1_UpdateMarkItems(string s)
    {
      CtlForm1.TipText = s;
    }

    private void MarkMenu_Opened(object sender, EventArgs e)
    {
      try
      {
        if (Helpers.CurrentMode == Helpers.ModeKind.Duplicates)
        {
          mMarkAllDupes.Text = "Mark All Duplicated File Listing in All Folders";
          mSep3.Visible = false;
          mAdvance.Visible = false;
        }

        DataGridViewRow row = CtlGridView1.DataGridView1.SelectedRows[0];
        string Folder = Conversions.ToString(row.Cells["Path"].Value);
        if (Folder.EndsWith(@"\"))
          Folder = Folder.Substring(0, Strings.Len(Folder) - 1);
        Folder = Folder.Substring(Folder.LastIndexOf(@"\") + 1);
        mMarkSelFolder1.Text = "Mark All In Selected Row's Folder [" + Folder + "]";
        mMarkSelFolder2.Text = "Mark Any Folder Named [" + Folder + "]";
        string ext = Conversions.ToString(row.Cells["Ext"].Value);
        mMarkExt.Text = "Mark All Files Extending [" + Strings.UCase(ext) + "]";
        mMarkSelFolder1.Enabled = true;
        mMarkSelFolder2.Enabled = true;
        mMarkExt.Enabled = true;
        row = null;
      }
      catch (Exception ex)
      {
        mMarkSelFolder1.Enabled = false;
        mMarkSelFolder2.Enabled = false;
        mMarkExt.Enabled = false;
        Helpers.AddLogEntry("Please select a row from list", ex.Message, "n/a");
        UpdateErrorLink();
      }
    }

    private void mNone_Click(object sender, EventArgs e)
    {
      foreach (var x in Helpers.FoundFiles)
        x.Mark = false;
      CtlGridView1.RefreshMe();
    }

    private void mInvert_Click(object sender, EventArgs e)
    {
      foreach (var x in Helpers.FoundFiles)
      {
        if (x.RowState == FilesData.eRowState.Normal)
          x.Mark = !x.Mark;
      }

      CtlGridView1.RefreshMe();
    }

    private void mMarkSelected_Click(object sender, EventArgs e)
    {
      CtlGridView1.MarkSelected();
    }

    private void mUnMarkSelected_Click(object sender, EventArgs e)
    {
      CtlGridView1.UnMarkSelected();
    }

    private void mMarkAllDupes_Click(object sender, EventArgs e)
    {
      if (Helpers.CurrentMode == Helpers.ModeKind.Duplicates)
      {
        foreach (var x in Helpers.FoundFiles)
          x.Mark = true;
      }
      else
      {
        var query = from x in Helpers.FoundFiles
                    where x.RowState == FilesData.eRowState.Normal
                    orderby x.DateTime descending
                    group x by x.Group into Group
                    where Group.Count() > 1
                    select new { Grp = Group.Key, Group };
        foreach (var y in query)
        {
          bool first = true;
          foreach (var x in y.Group)
          {
            if (first)
            {
              first = false;
            }
            else if (x.RowState == FilesData.eRowState.Normal)
            {
              x.Mark = true;
            }
          }
        }
      }

      CtlGridView1.RefreshMe();
    }

    private void mAdvance_Click(object sender, EventArgs e)
    {
      AppHost.DialogFactory.GetAdvanceMarkingForm().ShowDialog(this);
      AppHost.DialogFactory.GetAdvanceMarkingForm().Close();
    }

    private void mMarkSelFolder1_Click(object sender, EventArgs e)
    {
      if (!Helpers.IsRunning)
      {
        Helpers.ShowMessage("You must be in the summary display to mark files by Row??, click on a row and try again.  Please contact support@vendor.example for further help.", Helpers.MessageIcon.Information, "", true, "");
      }
      else
      {
        string path = Conversions.ToString(CtlGridView1.DataGridView1.SelectedRows[0].Cells["Path"].Value);
        foreach (var x in Helpers.FoundFiles.Where(f => Operators.CompareString(Strings.LCase(f.Path), Strings.LCase(path), false) == 0))
        {
          if (x.RowState == FilesData.eRowState.Normal)
          {
            x.Mark = true;
          }
        }

        CtlGridView1.RefreshMe();
      }
    }

    private void mMarkSelFolder2_Click(object sender, EventArgs e)
    {
      if (!Helpers.IsRunning)
      {
        Helpers.ShowMessage("Plese Select a rows from the results display", Helpers.MessageIcon.Information, "", true, "");
      }
      else
      {
        string Folder = Conversions.ToString(CtlGridView1.DataGridView1.SelectedRows[0].Cells["Path"].Value);
        foreach (var x in Helpers.FoundFiles.Where(f => Operators.CompareString(Strings.LCase(Strings.Mid(f.Path, 1, Folder.Length)), Strings.LCase(Folder), false) == 0))
        {
          if (x.RowState == FilesData.eRowState.Normal)
          {
            x.Mark = true;
          }
        }

        CtlGridView1.RefreshMe();
      }
    }

    private void mMarkExt_Click(object sender, EventArgs e)
    {
      string ext = Conversions.ToString(CtlGridView1.DataGridView1.SelectedRows[0].Cells["Ext"].Value);
      foreach (var x in Helpers.FoundFiles.Where(f => Operators.CompareString(Strings.LCase(f.Ext), Strings.LCase(ext), false) == 0))
      {
        if (x.RowState == FilesData.eRowState.Normal)
        {
          x.Mark = true;
        }
      }

      CtlGridView1.RefreshMe();
    }

    private void mAdvMarking_Click(object sender, EventArgs e)
    {
      mAdvance_Click(null, null);
    }

    private void frmResult_KeyDown(object sender, KeyEventArgs e)
    {
      // Mono registers no menu shortcut that is set before its item has a parent, so the form
      // clicks the enabled item whose shortcut the key is; on Windows the menus take it first.
      foreach (var item in new[] { ActionMenu, MarkMenu, DeleteMenu }.SelectMany(m => m.Items.OfType<ToolStripMenuItem>()))
      {
        if (item.Enabled && item.ShortcutKeys == e.KeyData)
        {
          item.PerformClick();
          e.Handled = true;
          return;
        }
      }
      if (e.Alt & e.KeyCode == Keys.N)
        lnkNew_Click(null, null);
      if (e.Alt & e.KeyCode == Keys.S)
        lnkSave_Click(null, null);
      if (e.Alt & e.KeyCode == Keys.K)
        lnkMark_Click(null, null);
      if (e.Alt & e.KeyCode == Keys.D)
        lnkDelete_Click(null, null);
      if (e.Alt & e.KeyCode == Keys.C)
        lnkCopy_Click(null, null);
      if (e.Alt & e.KeyCode == Keys.M)
        lnkMove_Click(null, null);
      if (e.Alt & e.KeyCode == Keys.R)
        lnkRename_Click(null, null);
      if (e.Alt & e.Control & e.KeyCode == Keys.E)
        lnkError_Click(null, null);
      else if (e.Alt & e.KeyCode == Keys.E)
        lnkExport_Click(null, null);
      if (e.Alt & e.KeyCode == Keys.Left)
        Close();
    }

    private string DecryptSetting(string data)
    {
      if (string.IsNullOrEmpty(data))
      {
        return string.Empty;
      }

      var obj = new RijndaelManaged();
      obj.Padding = PaddingMode.Zeros;
      obj.Mode = CipherMode.CBC;
      obj.KeySize = 256;
      obj.BlockSize = 256;
      byte[] bKey = Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_0123456789ABCDEF");
      byte[] bIV = Encoding.ASCII.GetBytes("IV_PLACEHOLDER__0123456789ABCDEF");
      ICryptoTransform Decryptor = obj.CreateDecryptor(bKey, bIV);
      byte[] arInput = Convert.FromBase64String(data);
      byte[] arOutput = new byte[arInput.Length + 1];
      var MemStrm = new MemoryStream(arInput);
      var cs = new CryptoStream(MemStrm, Decryptor, CryptoStreamMode.Read);
      cs.Read(arOutput, 0, arOutput.Length);
      return Encoding.ASCII.GetString(arOutput).Replace("\0", "");
    }

    private void lnkBuyNow_Click(object sender, EventArgs e)
    {
      Process.Start("https://www.vendor.example/buy");
    }

    [StructLayout(LayoutKind.Sequential)]
    private class ShellExecuteInfo
    {
      public int size;
      public int mask;
      public IntPtr ownerHandle;
      [MarshalAs(UnmanagedType.LPWStr)]
      [Microsoft.VisualBasic.VBFixedString(255)]
      public string verb;
      [MarshalAs(UnmanagedType.LPWStr)]
      [Microsoft.VisualBasic.VBFixedString(255)]
      public string filePath;
      [MarshalAs(UnmanagedType.LPWStr)]
      [Microsoft.VisualBasic.VBFixedString(255)]
      public string parameters;
      [MarshalAs(UnmanagedType.LPWStr)]
      [Microsoft.VisualBasic.VBFixedString(255)]
      public string directory;
      public int showCommand;
      public IntPtr instanceHandle;
      public IntPtr idList;
      public string className;
      public IntPtr classKey;
      public int hotKey;
      public IntPtr iconHandle;
      public IntPtr processHandle;
      public ShellExecuteInfo()
      {
        verb = "";
        filePath = "";
        parameters = "";
        directory = "";
      }
    }

    public delegate void dAddPicture(string Path, string FileName);

    /// <summary>The group the preview shows, set on the window thread and read by the loading thread.</summary>
    private volatile int previewGroup;
  }
}
