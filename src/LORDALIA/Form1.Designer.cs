#pragma warning disable IDE1006

namespace LORDALIA;


[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
public partial class Form1 : global::System.Windows.Forms.Form
{
    private global::System.ComponentModel.IContainer components;

    public Form1()
        : base()
    {
        Load += Form1_Load;
        stopwatch = new global::System.Diagnostics.Stopwatch();
        bw = new global::System.ComponentModel.BackgroundWorker();
        InitializeComponent();
    }

    [global::System.Diagnostics.DebuggerNonUserCode()]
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

    [global::System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        components = new global::System.ComponentModel.Container();
        var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Form1));
        StatusStrip1 = new global::System.Windows.Forms.StatusStrip();
        lblStatus = new global::System.Windows.Forms.ToolStripStatusLabel();
        TotalLabel = new global::System.Windows.Forms.ToolStripStatusLabel();
        lblTime = new global::System.Windows.Forms.ToolStripStatusLabel();
        ToolStripDropDownButton1 = new global::System.Windows.Forms.ToolStripDropDownButton();
        tlocations = new global::System.Windows.Forms.TabPage();
        lstpaths = new global::LORDALIA.ctlFolders();
        tfilters = new global::System.Windows.Forms.TabPage();
        tbl_filters = new global::System.Windows.Forms.TableLayoutPanel();
        chk_SubFolders = new global::System.Windows.Forms.CheckBox();
        ImgS3 = new global::System.Windows.Forms.PictureBox();
        chk_sysfiles = new global::System.Windows.Forms.CheckBox();
        ImgS2 = new global::System.Windows.Forms.PictureBox();
        ImgS1 = new global::System.Windows.Forms.PictureBox();
        lbl_filedt = new global::System.Windows.Forms.Label();
        lbl_date = new global::System.Windows.Forms.Label();
        lbl_filemask = new global::System.Windows.Forms.Label();
        cmb_date2 = new global::System.Windows.Forms.DateTimePicker();
        cmb_date1 = new global::System.Windows.Forms.DateTimePicker();
        cmb_fmask = new global::System.Windows.Forms.ComboBox();
        FileSizeCombo = new global::System.Windows.Forms.ComboBox();
        lbl_filesize = new global::System.Windows.Forms.Label();
        DateTypeCombo = new global::System.Windows.Forms.ComboBox();
        chk_sysfolders = new global::System.Windows.Forms.CheckBox();
        chk_hidden = new global::System.Windows.Forms.CheckBox();
        TextBox1 = new global::System.Windows.Forms.TextBox();
        TextBox2 = new global::System.Windows.Forms.TextBox();
        tExclusions = new global::System.Windows.Forms.TabPage();
        TableLayoutPanel2 = new global::System.Windows.Forms.TableLayoutPanel();
        ComboBox1 = new global::System.Windows.Forms.ComboBox();
        Label1 = new global::System.Windows.Forms.Label();
        Label3 = new global::System.Windows.Forms.Label();
        CtlFolders1 = new global::LORDALIA.ctlFolders();
        cProtect = new global::System.Windows.Forms.TabPage();
        CtlFolders3 = new global::LORDALIA.ctlFolders();
        lbl_ProtectMsg = new global::System.Windows.Forms.Label();
        tpreview = new global::System.Windows.Forms.TabPage();
        lnk_preview = new global::System.Windows.Forms.LinkLabel();
        lst_preview = new global::System.Windows.Forms.ListView();
        ImageList1 = new global::System.Windows.Forms.ImageList(components);
        Grid1 = new global::LORDALIA.Grid();
        StatusStrip1.SuspendLayout();
        tlocations.SuspendLayout();
        tfilters.SuspendLayout();
        tbl_filters.SuspendLayout();
        ((global::System.ComponentModel.ISupportInitialize)ImgS3).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)ImgS2).BeginInit();
        ((global::System.ComponentModel.ISupportInitialize)ImgS1).BeginInit();
        tExclusions.SuspendLayout();
        TableLayoutPanel2.SuspendLayout();
        cProtect.SuspendLayout();
        tpreview.SuspendLayout();
        SuspendLayout();
        // 
        // StatusStrip1
        // 
        StatusStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] { lblStatus, TotalLabel, lblTime, ToolStripDropDownButton1 });
        StatusStrip1.Location = new global::System.Drawing.Point(0, 589);
        StatusStrip1.Name = global::ResourceLookup.StringTable.GetString(59164);
        StatusStrip1.Size = new global::System.Drawing.Size(863, 22);
        StatusStrip1.TabIndex = 2;
        StatusStrip1.Text = global::ResourceLookup.StringTable.GetString(59192);
        // 
        // lblStatus
        // 
        lblStatus.Name = global::ResourceLookup.StringTable.GetString(59220);
        lblStatus.Size = new global::System.Drawing.Size(680, 17);
        lblStatus.Spring = true;
        lblStatus.Text = global::ResourceLookup.StringTable.GetString(59242);
        lblStatus.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // TotalLabel
        // 
        TotalLabel.Name = global::ResourceLookup.StringTable.GetString(59258);
        TotalLabel.Size = new global::System.Drawing.Size(39, 17);
        TotalLabel.Text = global::ResourceLookup.StringTable.GetString(59274);
        // 
        // lblTime
        // 
        lblTime.Name = global::ResourceLookup.StringTable.GetString(59290);
        lblTime.Size = new global::System.Drawing.Size(34, 17);
        lblTime.Text = global::ResourceLookup.StringTable.GetString(59308);
        // 
        // ToolStripDropDownButton1
        // 
        ToolStripDropDownButton1.Image = (global::System.Drawing.Image)resources.GetObject(global::ResourceLookup.StringTable.GetString(59320));
        ToolStripDropDownButton1.ImageTransparentColor = global::System.Drawing.Color.Magenta;
        ToolStripDropDownButton1.Name = global::ResourceLookup.StringTable.GetString(59384);
        ToolStripDropDownButton1.Size = new global::System.Drawing.Size(95, 20);
        ToolStripDropDownButton1.Text = global::ResourceLookup.StringTable.GetString(59436);
        ToolStripDropDownButton1.TextImageRelation = global::System.Windows.Forms.TextImageRelation.TextBeforeImage;
        // 
        // tlocations
        // 
        tlocations.BackColor = global::System.Drawing.Color.White;
        tlocations.Controls.Add(lstpaths);
        tlocations.Location = new global::System.Drawing.Point(4, 25);
        tlocations.Name = global::ResourceLookup.StringTable.GetString(59460);
        tlocations.Padding = new global::System.Windows.Forms.Padding(3);
        tlocations.Size = new global::System.Drawing.Size(807, 181);
        tlocations.TabIndex = 0;
        tlocations.Text = global::ResourceLookup.StringTable.GetString(59484);
        // 
        // lstpaths
        // 
        lstpaths.AllowDrop = true;
        lstpaths.BackColor = global::System.Drawing.Color.White;
        lstpaths.Dock = global::System.Windows.Forms.DockStyle.Fill;
        lstpaths.Font = new global::System.Drawing.Font(global::ResourceLookup.StringTable.GetString(59506), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
        lstpaths.Location = new global::System.Drawing.Point(3, 3);
        lstpaths.Margin = new global::System.Windows.Forms.Padding(0);
        lstpaths.Name = global::ResourceLookup.StringTable.GetString(59534);
        lstpaths.Paths = "";
        lstpaths.Size = new global::System.Drawing.Size(801, 175);
        lstpaths.StartBtnVisible = true;
        lstpaths.SubDirVisible = true;
        lstpaths.SubFolders = true;
        lstpaths.TabIndex = 2;
        // 
        // tfilters
        // 
        tfilters.BackColor = global::System.Drawing.Color.White;
        tfilters.Controls.Add(tbl_filters);
        tfilters.Location = new global::System.Drawing.Point(4, 25);
        tfilters.Name = global::ResourceLookup.StringTable.GetString(59554);
        tfilters.Padding = new global::System.Windows.Forms.Padding(3);
        tfilters.Size = new global::System.Drawing.Size(807, 181);
        tfilters.TabIndex = 2;
        tfilters.Text = global::ResourceLookup.StringTable.GetString(59574);
        // 
        // tbl_filters
        // 
        tbl_filters.BackColor = global::System.Drawing.Color.Transparent;
        tbl_filters.ColumnCount = 5;
        tbl_filters.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
        tbl_filters.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 55f));
        tbl_filters.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 20f));
        tbl_filters.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 45f));
        tbl_filters.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
        tbl_filters.Controls.Add(chk_SubFolders, 3, 5);
        tbl_filters.Controls.Add(ImgS3, 0, 4);
        tbl_filters.Controls.Add(chk_sysfiles, 0, 6);
        tbl_filters.Controls.Add(ImgS2, 2, 3);
        tbl_filters.Controls.Add(ImgS1, 2, 2);
        tbl_filters.Controls.Add(lbl_filedt, 0, 1);
        tbl_filters.Controls.Add(lbl_date, 0, 2);
        tbl_filters.Controls.Add(lbl_filemask, 0, 0);
        tbl_filters.Controls.Add(cmb_date2, 3, 2);
        tbl_filters.Controls.Add(cmb_date1, 1, 2);
        tbl_filters.Controls.Add(cmb_fmask, 1, 0);
        tbl_filters.Controls.Add(FileSizeCombo, 4, 3);
        tbl_filters.Controls.Add(lbl_filesize, 0, 3);
        tbl_filters.Controls.Add(DateTypeCombo, 1, 1);
        tbl_filters.Controls.Add(chk_sysfolders, 0, 5);
        tbl_filters.Controls.Add(chk_hidden, 3, 6);
        tbl_filters.Controls.Add(TextBox1, 1, 3);
        tbl_filters.Controls.Add(TextBox2, 3, 3);
        tbl_filters.Location = new global::System.Drawing.Point(3, 2);
        tbl_filters.Name = global::ResourceLookup.StringTable.GetString(59592);
        tbl_filters.Padding = new global::System.Windows.Forms.Padding(0, 2, 0, 0);
        tbl_filters.RowCount = 7;
        tbl_filters.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        tbl_filters.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        tbl_filters.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        tbl_filters.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        tbl_filters.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 15f));
        tbl_filters.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        tbl_filters.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        tbl_filters.Size = new global::System.Drawing.Size(596, 175);
        tbl_filters.TabIndex = 22;
        // 
        // chk_SubFolders
        // 
        chk_SubFolders.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
        chk_SubFolders.AutoSize = true;
        chk_SubFolders.Checked = true;
        chk_SubFolders.CheckState = global::System.Windows.Forms.CheckState.Checked;
        tbl_filters.SetColumnSpan(chk_SubFolders, 2);
        chk_SubFolders.Location = new global::System.Drawing.Point(346, 127);
        chk_SubFolders.Name = global::ResourceLookup.StringTable.GetString(59618);
        chk_SubFolders.Size = new global::System.Drawing.Size(121, 17);
        chk_SubFolders.TabIndex = 73;
        chk_SubFolders.Text = global::ResourceLookup.StringTable.GetString(59650);
        chk_SubFolders.UseVisualStyleBackColor = true;
        // 
        // ImgS3
        // 
        ImgS3.Anchor = global::System.Windows.Forms.AnchorStyles.None;
        tbl_filters.SetColumnSpan(ImgS3, 5);
        ImgS3.Image = (global::System.Drawing.Image)resources.GetObject(global::ResourceLookup.StringTable.GetString(59692));
        ImgS3.Location = new global::System.Drawing.Point(8, 116);
        ImgS3.Name = global::ResourceLookup.StringTable.GetString(59718);
        ImgS3.Size = new global::System.Drawing.Size(580, 1);
        ImgS3.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        ImgS3.TabIndex = 74;
        ImgS3.TabStop = false;
        // 
        // chk_sysfiles
        // 
        chk_sysfiles.Checked = true;
        chk_sysfiles.CheckState = global::System.Windows.Forms.CheckState.Checked;
        tbl_filters.SetColumnSpan(chk_sysfiles, 3);
        chk_sysfiles.Location = new global::System.Drawing.Point(3, 150);
        chk_sysfiles.Name = global::ResourceLookup.StringTable.GetString(59732);
        chk_sysfiles.Padding = new global::System.Windows.Forms.Padding(5, 0, 0, 0);
        chk_sysfiles.Size = new global::System.Drawing.Size(278, 21);
        chk_sysfiles.TabIndex = 72;
        chk_sysfiles.Text = global::ResourceLookup.StringTable.GetString(59760);
        chk_sysfiles.UseVisualStyleBackColor = true;
        // 
        // ImgS2
        // 
        ImgS2.Anchor = global::System.Windows.Forms.AnchorStyles.None;
        ImgS2.Image = (global::System.Drawing.Image)resources.GetObject(global::ResourceLookup.StringTable.GetString(59868));
        ImgS2.Location = new global::System.Drawing.Point(326, 95);
        ImgS2.Name = global::ResourceLookup.StringTable.GetString(59894);
        ImgS2.Size = new global::System.Drawing.Size(14, 1);
        ImgS2.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        ImgS2.TabIndex = 77;
        ImgS2.TabStop = false;
        // 
        // ImgS1
        // 
        ImgS1.Anchor = global::System.Windows.Forms.AnchorStyles.None;
        ImgS1.Image = (global::System.Drawing.Image)resources.GetObject(global::ResourceLookup.StringTable.GetString(59908));
        ImgS1.Location = new global::System.Drawing.Point(326, 68);
        ImgS1.Name = global::ResourceLookup.StringTable.GetString(59934);
        ImgS1.Size = new global::System.Drawing.Size(14, 1);
        ImgS1.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        ImgS1.TabIndex = 76;
        ImgS1.TabStop = false;
        // 
        // lbl_filedt
        // 
        lbl_filedt.AutoSize = true;
        lbl_filedt.Dock = global::System.Windows.Forms.DockStyle.Fill;
        lbl_filedt.Location = new global::System.Drawing.Point(6, 35);
        lbl_filedt.Margin = new global::System.Windows.Forms.Padding(6, 6, 3, 3);
        lbl_filedt.Name = global::ResourceLookup.StringTable.GetString(59948);
        lbl_filedt.Size = new global::System.Drawing.Size(75, 18);
        lbl_filedt.TabIndex = 69;
        lbl_filedt.Text = global::ResourceLookup.StringTable.GetString(59972);
        // 
        // lbl_date
        // 
        lbl_date.AutoSize = true;
        lbl_date.Dock = global::System.Windows.Forms.DockStyle.Fill;
        lbl_date.Location = new global::System.Drawing.Point(6, 62);
        lbl_date.Margin = new global::System.Windows.Forms.Padding(6, 6, 3, 3);
        lbl_date.Name = global::ResourceLookup.StringTable.GetString(60004);
        lbl_date.Size = new global::System.Drawing.Size(75, 17);
        lbl_date.TabIndex = 23;
        lbl_date.Text = global::ResourceLookup.StringTable.GetString(60024);
        // 
        // lbl_filemask
        // 
        lbl_filemask.AutoSize = true;
        lbl_filemask.Dock = global::System.Windows.Forms.DockStyle.Fill;
        lbl_filemask.Location = new global::System.Drawing.Point(6, 8);
        lbl_filemask.Margin = new global::System.Windows.Forms.Padding(6, 6, 3, 3);
        lbl_filemask.Name = global::ResourceLookup.StringTable.GetString(60048);
        lbl_filemask.Size = new global::System.Drawing.Size(75, 18);
        lbl_filemask.TabIndex = 22;
        lbl_filemask.Text = global::ResourceLookup.StringTable.GetString(60076);
        // 
        // cmb_date2
        // 
        tbl_filters.SetColumnSpan(cmb_date2, 2);
        cmb_date2.Dock = global::System.Windows.Forms.DockStyle.Fill;
        cmb_date2.Location = new global::System.Drawing.Point(346, 59);
        cmb_date2.Name = global::ResourceLookup.StringTable.GetString(60098);
        cmb_date2.Size = new global::System.Drawing.Size(247, 20);
        cmb_date2.TabIndex = 23;
        // 
        // cmb_date1
        // 
        cmb_date1.Dock = global::System.Windows.Forms.DockStyle.Fill;
        cmb_date1.Location = new global::System.Drawing.Point(87, 59);
        cmb_date1.Name = global::ResourceLookup.StringTable.GetString(60120);
        cmb_date1.Size = new global::System.Drawing.Size(233, 20);
        cmb_date1.TabIndex = 22;
        // 
        // cmb_fmask
        // 
        tbl_filters.SetColumnSpan(cmb_fmask, 4);
        cmb_fmask.Dock = global::System.Windows.Forms.DockStyle.Fill;
        cmb_fmask.Items.AddRange(new object[] { global::ResourceLookup.StringTable.GetString(60142), global::ResourceLookup.StringTable.GetString(60174), global::ResourceLookup.StringTable.GetString(60300), global::ResourceLookup.StringTable.GetString(60620), global::ResourceLookup.StringTable.GetString(60828), global::ResourceLookup.StringTable.GetString(60978), global::ResourceLookup.StringTable.GetString(61066), global::ResourceLookup.StringTable.GetString(61260), global::ResourceLookup.StringTable.GetString(61506), global::ResourceLookup.StringTable.GetString(61634), global::ResourceLookup.StringTable.GetString(61816) });
        cmb_fmask.Location = new global::System.Drawing.Point(87, 5);
        cmb_fmask.Name = global::ResourceLookup.StringTable.GetString(61866);
        cmb_fmask.Size = new global::System.Drawing.Size(506, 21);
        cmb_fmask.TabIndex = 65;
        cmb_fmask.Text = global::ResourceLookup.StringTable.GetString(61888);
        // 
        // FileSizeCombo
        // 
        FileSizeCombo.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
        FileSizeCombo.FormattingEnabled = true;
        FileSizeCombo.Items.AddRange(new object[] { global::ResourceLookup.StringTable.GetString(61920), global::ResourceLookup.StringTable.GetString(61928), global::ResourceLookup.StringTable.GetString(61936) });
        FileSizeCombo.Location = new global::System.Drawing.Point(541, 85);
        FileSizeCombo.Name = global::ResourceLookup.StringTable.GetString(61944);
        FileSizeCombo.Size = new global::System.Drawing.Size(51, 21);
        FileSizeCombo.TabIndex = 22;
        // 
        // lbl_filesize
        // 
        lbl_filesize.AutoSize = true;
        lbl_filesize.Dock = global::System.Windows.Forms.DockStyle.Fill;
        lbl_filesize.Location = new global::System.Drawing.Point(6, 88);
        lbl_filesize.Margin = new global::System.Windows.Forms.Padding(6, 6, 3, 3);
        lbl_filesize.Name = global::ResourceLookup.StringTable.GetString(61960);
        lbl_filesize.Size = new global::System.Drawing.Size(75, 18);
        lbl_filesize.TabIndex = 23;
        lbl_filesize.Text = global::ResourceLookup.StringTable.GetString(61988);
        // 
        // DateTypeCombo
        // 
        tbl_filters.SetColumnSpan(DateTypeCombo, 4);
        DateTypeCombo.DisplayMember = global::ResourceLookup.StringTable.GetString(62010);
        DateTypeCombo.Dock = global::System.Windows.Forms.DockStyle.Fill;
        DateTypeCombo.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
        DateTypeCombo.FormattingEnabled = true;
        DateTypeCombo.Items.AddRange(new object[] { global::ResourceLookup.StringTable.GetString(62042), global::ResourceLookup.StringTable.GetString(62074), global::ResourceLookup.StringTable.GetString(62104), global::ResourceLookup.StringTable.GetString(62132) });
        DateTypeCombo.Location = new global::System.Drawing.Point(87, 32);
        DateTypeCombo.Name = global::ResourceLookup.StringTable.GetString(62162);
        DateTypeCombo.Size = new global::System.Drawing.Size(506, 21);
        DateTypeCombo.TabIndex = 68;
        DateTypeCombo.ValueMember = global::ResourceLookup.StringTable.GetString(62178);
        // 
        // chk_sysfolders
        // 
        chk_sysfolders.Anchor = global::System.Windows.Forms.AnchorStyles.Left;
        chk_sysfolders.AutoSize = true;
        chk_sysfolders.Checked = true;
        chk_sysfolders.CheckState = global::System.Windows.Forms.CheckState.Checked;
        tbl_filters.SetColumnSpan(chk_sysfolders, 3);
        chk_sysfolders.Location = new global::System.Drawing.Point(3, 127);
        chk_sysfolders.Name = global::ResourceLookup.StringTable.GetString(62210);
        chk_sysfolders.Padding = new global::System.Windows.Forms.Padding(5, 0, 0, 0);
        chk_sysfolders.Size = new global::System.Drawing.Size(223, 17);
        chk_sysfolders.TabIndex = 23;
        chk_sysfolders.Text = global::ResourceLookup.StringTable.GetString(62242);
        chk_sysfolders.UseVisualStyleBackColor = true;
        // 
        // chk_hidden
        // 
        chk_hidden.AutoSize = true;
        tbl_filters.SetColumnSpan(chk_hidden, 2);
        chk_hidden.Location = new global::System.Drawing.Point(346, 150);
        chk_hidden.Name = global::ResourceLookup.StringTable.GetString(62318);
        chk_hidden.Size = new global::System.Drawing.Size(180, 17);
        chk_hidden.TabIndex = 22;
        chk_hidden.Text = global::ResourceLookup.StringTable.GetString(62342);
        chk_hidden.UseVisualStyleBackColor = true;
        // 
        // TextBox1
        // 
        TextBox1.Dock = global::System.Windows.Forms.DockStyle.Fill;
        TextBox1.Location = new global::System.Drawing.Point(87, 85);
        TextBox1.Name = global::ResourceLookup.StringTable.GetString(62410);
        TextBox1.Size = new global::System.Drawing.Size(233, 20);
        TextBox1.TabIndex = 78;
        // 
        // TextBox2
        // 
        TextBox2.Dock = global::System.Windows.Forms.DockStyle.Fill;
        TextBox2.Location = new global::System.Drawing.Point(346, 85);
        TextBox2.Name = global::ResourceLookup.StringTable.GetString(62430);
        TextBox2.Size = new global::System.Drawing.Size(189, 20);
        TextBox2.TabIndex = 79;
        // 
        // tExclusions
        // 
        tExclusions.BackColor = global::System.Drawing.Color.White;
        tExclusions.Controls.Add(TableLayoutPanel2);
        tExclusions.Location = new global::System.Drawing.Point(4, 25);
        tExclusions.Name = global::ResourceLookup.StringTable.GetString(62450);
        tExclusions.Padding = new global::System.Windows.Forms.Padding(3);
        tExclusions.Size = new global::System.Drawing.Size(807, 181);
        tExclusions.TabIndex = 1;
        tExclusions.Text = global::ResourceLookup.StringTable.GetString(62476);
        // 
        // TableLayoutPanel2
        // 
        TableLayoutPanel2.ColumnCount = 3;
        TableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle());
        TableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
        TableLayoutPanel2.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 150f));
        TableLayoutPanel2.Controls.Add(ComboBox1, 1, 0);
        TableLayoutPanel2.Controls.Add(Label1, 0, 0);
        TableLayoutPanel2.Controls.Add(Label3, 2, 0);
        TableLayoutPanel2.Controls.Add(CtlFolders1, 0, 1);
        TableLayoutPanel2.Dock = global::System.Windows.Forms.DockStyle.Fill;
        TableLayoutPanel2.Location = new global::System.Drawing.Point(3, 3);
        TableLayoutPanel2.Name = global::ResourceLookup.StringTable.GetString(62500);
        TableLayoutPanel2.RowCount = 2;
        TableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle());
        TableLayoutPanel2.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
        TableLayoutPanel2.Size = new global::System.Drawing.Size(801, 175);
        TableLayoutPanel2.TabIndex = 76;
        // 
        // ComboBox1
        // 
        ComboBox1.Dock = global::System.Windows.Forms.DockStyle.Fill;
        ComboBox1.Items.AddRange(new object[] { global::ResourceLookup.StringTable.GetString(62538) });
        ComboBox1.Location = new global::System.Drawing.Point(66, 3);
        ComboBox1.Margin = new global::System.Windows.Forms.Padding(3, 3, 6, 3);
        ComboBox1.Name = global::ResourceLookup.StringTable.GetString(62550);
        ComboBox1.Size = new global::System.Drawing.Size(579, 21);
        ComboBox1.TabIndex = 76;
        ComboBox1.Text = global::ResourceLookup.StringTable.GetString(62572);
        // 
        // Label1
        // 
        Label1.Anchor = global::System.Windows.Forms.AnchorStyles.None;
        Label1.AutoSize = true;
        Label1.Location = new global::System.Drawing.Point(3, 7);
        Label1.Name = global::ResourceLookup.StringTable.GetString(62584);
        Label1.Size = new global::System.Drawing.Size(57, 13);
        Label1.TabIndex = 76;
        Label1.Text = global::ResourceLookup.StringTable.GetString(62600);
        // 
        // Label3
        // 
        Label3.AutoSize = true;
        Label3.Dock = global::System.Windows.Forms.DockStyle.Fill;
        Label3.Location = new global::System.Drawing.Point(654, 0);
        Label3.Name = global::ResourceLookup.StringTable.GetString(62624);
        TableLayoutPanel2.SetRowSpan(Label3, 2);
        Label3.Size = new global::System.Drawing.Size(144, 175);
        Label3.TabIndex = 77;
        Label3.Text = global::ResourceLookup.StringTable.GetString(62640);
        // 
        // CtlFolders1
        // 
        CtlFolders1.AllowDrop = true;
        CtlFolders1.BackColor = global::System.Drawing.Color.White;
        TableLayoutPanel2.SetColumnSpan(CtlFolders1, 2);
        CtlFolders1.Font = new global::System.Drawing.Font(global::ResourceLookup.StringTable.GetString(62818), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
        CtlFolders1.Location = new global::System.Drawing.Point(3, 30);
        CtlFolders1.Name = global::ResourceLookup.StringTable.GetString(62846);
        CtlFolders1.Paths = "";
        CtlFolders1.Size = new global::System.Drawing.Size(440, 142);
        CtlFolders1.StartBtnVisible = false;
        CtlFolders1.SubDirVisible = false;
        CtlFolders1.SubFolders = true;
        CtlFolders1.TabIndex = 78;
        // 
        // cProtect
        // 
        cProtect.BackColor = global::System.Drawing.Color.White;
        cProtect.Controls.Add(CtlFolders3);
        cProtect.Controls.Add(lbl_ProtectMsg);
        cProtect.Location = new global::System.Drawing.Point(4, 25);
        cProtect.Name = global::ResourceLookup.StringTable.GetString(62872);
        cProtect.Padding = new global::System.Windows.Forms.Padding(3);
        cProtect.Size = new global::System.Drawing.Size(807, 181);
        cProtect.TabIndex = 6;
        cProtect.Text = global::ResourceLookup.StringTable.GetString(62892);
        // 
        // CtlFolders3
        // 
        CtlFolders3.AllowDrop = true;
        CtlFolders3.BackColor = global::System.Drawing.Color.White;
        CtlFolders3.Dock = global::System.Windows.Forms.DockStyle.Fill;
        CtlFolders3.Font = new global::System.Drawing.Font(global::ResourceLookup.StringTable.GetString(62926), 9f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
        CtlFolders3.Location = new global::System.Drawing.Point(3, 3);
        CtlFolders3.Name = global::ResourceLookup.StringTable.GetString(62954);
        CtlFolders3.Paths = "";
        CtlFolders3.Size = new global::System.Drawing.Size(651, 175);
        CtlFolders3.StartBtnVisible = false;
        CtlFolders3.SubDirVisible = false;
        CtlFolders3.SubFolders = true;
        CtlFolders3.TabIndex = 3;
        // 
        // lbl_ProtectMsg
        // 
        lbl_ProtectMsg.Dock = global::System.Windows.Forms.DockStyle.Right;
        lbl_ProtectMsg.Location = new global::System.Drawing.Point(654, 3);
        lbl_ProtectMsg.Margin = new global::System.Windows.Forms.Padding(3);
        lbl_ProtectMsg.Name = global::ResourceLookup.StringTable.GetString(62980);
        lbl_ProtectMsg.Size = new global::System.Drawing.Size(150, 175);
        lbl_ProtectMsg.TabIndex = 0;
        lbl_ProtectMsg.Text = global::ResourceLookup.StringTable.GetString(63012);
        // 
        // tpreview
        // 
        tpreview.BackColor = global::System.Drawing.Color.White;
        tpreview.Controls.Add(lnk_preview);
        tpreview.Controls.Add(lst_preview);
        tpreview.Location = new global::System.Drawing.Point(4, 25);
        tpreview.Name = global::ResourceLookup.StringTable.GetString(63370);
        tpreview.Padding = new global::System.Windows.Forms.Padding(3);
        tpreview.Size = new global::System.Drawing.Size(807, 181);
        tpreview.TabIndex = 3;
        tpreview.Text = global::ResourceLookup.StringTable.GetString(63390);
        // 
        // lnk_preview
        // 
        lnk_preview.LinkArea = new global::System.Windows.Forms.LinkArea(20, 10);
        lnk_preview.Location = new global::System.Drawing.Point(19, 68);
        lnk_preview.Name = global::ResourceLookup.StringTable.GetString(63420);
        lnk_preview.Size = new global::System.Drawing.Size(564, 34);
        lnk_preview.TabIndex = 1;
        lnk_preview.TabStop = true;
        lnk_preview.Text = global::ResourceLookup.StringTable.GetString(63446);
        lnk_preview.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
        lnk_preview.UseCompatibleTextRendering = true;
        // 
        // lst_preview
        // 
        lst_preview.CheckBoxes = true;
        lst_preview.Location = new global::System.Drawing.Point(3, 105);
        lst_preview.Name = global::ResourceLookup.StringTable.GetString(63532);
        lst_preview.Size = new global::System.Drawing.Size(558, 73);
        lst_preview.TabIndex = 0;
        lst_preview.UseCompatibleStateImageBehavior = false;
        lst_preview.Visible = false;
        // 
        // ImageList1
        // 
        ImageList1.ImageStream = (global::System.Windows.Forms.ImageListStreamer)resources.GetObject(global::ResourceLookup.StringTable.GetString(63558));
        ImageList1.TransparentColor = global::System.Drawing.Color.Transparent;
        ImageList1.Images.SetKeyName(0, global::ResourceLookup.StringTable.GetString(63606));
        // 
        // Grid1
        // 
        Grid1.Location = new global::System.Drawing.Point(26, 228);
        Grid1.Name = global::ResourceLookup.StringTable.GetString(63626);
        Grid1.Size = new global::System.Drawing.Size(815, 344);
        Grid1.TabIndex = 3;
        // 
        // Form1
        // 
        AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
        AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new global::System.Drawing.Size(863, 611);
        Controls.Add(Grid1);
        Controls.Add(StatusStrip1);
        Font = new global::System.Drawing.Font(global::ResourceLookup.StringTable.GetString(63640), 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
        Name = global::ResourceLookup.StringTable.GetString(63656);
        Text = global::ResourceLookup.StringTable.GetString(63670);
        StatusStrip1.ResumeLayout(false);
        StatusStrip1.PerformLayout();
        tlocations.ResumeLayout(false);
        tfilters.ResumeLayout(false);
        tbl_filters.ResumeLayout(false);
        tbl_filters.PerformLayout();
        ((global::System.ComponentModel.ISupportInitialize)ImgS3).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)ImgS2).EndInit();
        ((global::System.ComponentModel.ISupportInitialize)ImgS1).EndInit();
        tExclusions.ResumeLayout(false);
        TableLayoutPanel2.ResumeLayout(false);
        TableLayoutPanel2.PerformLayout();
        cProtect.ResumeLayout(false);
        tpreview.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    internal virtual global::System.Windows.Forms.StatusStrip StatusStrip1 { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.ToolStripStatusLabel lblStatus { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.ToolStripStatusLabel TotalLabel { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.ToolStripStatusLabel lblTime { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    private global::System.Windows.Forms.ToolStripDropDownButton _ToolStripDropDownButton1;

    internal virtual global::System.Windows.Forms.ToolStripDropDownButton ToolStripDropDownButton1
    {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return _ToolStripDropDownButton1;
        }

        [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            var handler = new global::System.EventHandler(ToolStripDropDownButton1_Click);
            if (_ToolStripDropDownButton1 != null)
            {
                _ToolStripDropDownButton1.Click -= handler;
            }

            _ToolStripDropDownButton1 = value;
            if (_ToolStripDropDownButton1 != null)
            {
                _ToolStripDropDownButton1.Click += handler;
            }
        }
    }

    internal virtual global::LORDALIA.Grid Grid1 { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    private global::System.Windows.Forms.TabPage tfilters { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.TableLayoutPanel tbl_filters { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.CheckBox chk_SubFolders { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.Label lbl_filedt { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.Label lbl_date { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.Label lbl_filemask { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.DateTimePicker cmb_date2 { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.DateTimePicker cmb_date1 { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.ComboBox cmb_fmask { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.CheckBox chk_hidden { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.ComboBox FileSizeCombo { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.Label lbl_filesize { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.ComboBox DateTypeCombo { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.CheckBox chk_sysfolders { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.TabPage tExclusions { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.TabPage cProtect { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.Label lbl_ProtectMsg { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    private global::System.Windows.Forms.TabPage tpreview { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.ListView lst_preview { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.LinkLabel lnk_preview { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.CheckBox chk_sysfiles { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.ImageList ImageList1 { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.PictureBox ImgS3 { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.PictureBox ImgS2 { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.PictureBox ImgS1 { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.TabPage tlocations { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    private global::LORDALIA.ctlFolders _lstpaths;

    internal virtual global::LORDALIA.ctlFolders lstpaths
    {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return _lstpaths;
        }

        [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            var handler = new global::LORDALIA.ctlFolders.StartClickEventHandler(lstpaths_StartClick);
            if (_lstpaths != null)
            {
                _lstpaths.StartClick -= handler;
            }

            _lstpaths = value;
            if (_lstpaths != null)
            {
                _lstpaths.StartClick += handler;
            }
        }
    }

    internal virtual global::LORDALIA.ctlFolders CtlFolders3 { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.ComboBox ComboBox1 { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.Label Label1 { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.TableLayoutPanel TableLayoutPanel2 { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.Label Label3 { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::LORDALIA.ctlFolders CtlFolders1 { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.TextBox TextBox1 { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    internal virtual global::System.Windows.Forms.TextBox TextBox2 { [global::System.Diagnostics.DebuggerNonUserCode()] get; [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)] set; }

    private global::System.Diagnostics.Stopwatch stopwatch;

    private global::FolderScan.FolderScanner _vScans;

    private global::FolderScan.FolderScanner vScans
    {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return _vScans;
        }

        [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            var v0 = new global::FolderScan.FolderScanner.CompletedHandler(Scan_Completed);
            var v1 = new global::FolderScan.FolderScanner.StatusChangedHandler(Scan_StatusChanged);
            if (_vScans != null)
            {
                _vScans.Completed -= v0;
                _vScans.StatusChanged -= v1;
            }

            _vScans = value;
            if (_vScans != null)
            {
                _vScans.Completed += v0;
                _vScans.StatusChanged += v1;
            }
        }
    }

    private global::System.ComponentModel.BackgroundWorker bw
    {
        [global::System.Diagnostics.DebuggerNonUserCode()]
        get
        {
            return _bw;
        }

        [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            var v0 = new global::System.ComponentModel.RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            var v1 = new global::System.ComponentModel.ProgressChangedEventHandler(bw_ProgressChanged);
            var v2 = new global::System.ComponentModel.DoWorkEventHandler(bw_DoWork);
            if (_bw != null)
            {
                _bw.RunWorkerCompleted -= v0;
                _bw.ProgressChanged -= v1;
                _bw.DoWork -= v2;
            }

            _bw = value;
            if (_bw != null)
            {
                _bw.RunWorkerCompleted += v0;
                _bw.ProgressChanged += v1;
                _bw.DoWork += v2;
            }
        }
    }

    private global::System.ComponentModel.BackgroundWorker _bw;

    private void Form1_Load(object sender, global::System.EventArgs e)
    {
    }
}
