using Microsoft.VisualBasic.CompilerServices;

namespace LORDALIA
{
    [global::System.ComponentModel.Designer(typeof(MyUserControlDesigner))]
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlForm : global::System.Windows.Forms.UserControl
    {
        private static global::System.Collections.Generic.List<global::System.WeakReference> encList;
        private global::System.ComponentModel.IContainer components;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TitleBar")]
        private global::System.Windows.Forms.Panel _TitleBar;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblVersion")]
        private global::System.Windows.Forms.Label _lblVersion;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblTitle")]
        private global::System.Windows.Forms.Label _lblTitle;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("picIcon")]
        private global::System.Windows.Forms.PictureBox _picIcon;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnMax")]
        private global::System.Windows.Forms.PictureBox _btnMax;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("btnMin")]
        private global::System.Windows.Forms.PictureBox _btnMin;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("CloseBox")]
        private global::System.Windows.Forms.PictureBox _CloseBox;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TableLayoutPanel1")]
        private global::System.Windows.Forms.TableLayoutPanel _TableLayoutPanel1;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("TitleSeparator")]
        private global::System.Windows.Forms.Panel _TitleSeparator;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("BottomBar")]
        private global::System.Windows.Forms.Panel _BottomBar;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("pnl3")]
        private global::System.Windows.Forms.Panel _pnl3;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("lblTip")]
        private global::System.Windows.Forms.Label _lblTip;
        [global::System.Runtime.CompilerServices.AccessedThroughProperty("picTip")]
        private global::System.Windows.Forms.PictureBox _picTip;
        private bool isDragging;
        private int dragOffsetX;
        private int dragOffsetY;
        private short maximizedState;
        private int savedWidth;
        private int savedHeight;
        private int savedTop;
        private int savedLeft;
        private bool topSmall;
        private bool backClose;
        private const int ResizeBorderWidth = 6;
        private global::LORDALIA.ctlForm.ResizeDirection resizeDir;
        private const int WM_NCLBUTTONDOWN = 161;
        private const int HTBORDER = 18;
        private const int HTBOTTOM = 15;
        private const int HTBOTTOMLEFT = 16;
        private const int HTBOTTOMRIGHT = 17;
        private const int HTCAPTION = 2;
        private const int HTLEFT = 10;
        private const int HTRIGHT = 11;
        private const int HTTOP = 12;
        private const int HTTOPLEFT = 13;
        private const int HTTOPRIGHT = 14;
        [global::System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [global::System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SendMessage(global::System.IntPtr hWnd, int Msg, int wParam, int lParam);

        [global::System.Diagnostics.DebuggerNonUserCode()]
        static ctlForm()
        {
            encList = new global::System.Collections.Generic.List<global::System.WeakReference>();
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public ctlForm()
        {
            Load += ctlForm_Load;
            AddToEncList(this);
            InitializeComponent();
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private static void AddToEncList(object value)
        {
            int writeIndex;
            int readIndex;
            var reference = default(global::System.WeakReference);
            var syncRoot = encList;
            var lockTaken = default(bool);
            try
            {
                global::System.Threading.Monitor.Enter((object)syncRoot, ref lockTaken);
                if (encList.Count == encList.Capacity)
                {
                    writeIndex = 0;
                    int firstIndex = 0;
                    int lastIndex = checked(encList.Count - 1);
                    readIndex = firstIndex;
                    while (readIndex <= lastIndex)
                    {
                        reference = encList[readIndex];
                        if (reference.IsAlive)
                        {
                            if (readIndex != writeIndex)
                                encList[writeIndex] = encList[readIndex];
                            writeIndex = checked(writeIndex + 1);
                        }

                        readIndex = checked(readIndex + 1);
                    }

                    encList.RemoveRange(writeIndex, checked(encList.Count - writeIndex));
                    encList.Capacity = encList.Count;
                }

                encList.Add(new global::System.WeakReference(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(value)));
            }
            finally
            {
                if (lockTaken)
                    global::System.Threading.Monitor.Exit((object)syncRoot);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            TableLayoutPanel1 = new global::System.Windows.Forms.TableLayoutPanel();
            TitleSeparator = new global::System.Windows.Forms.Panel();
            TitleBar = new global::System.Windows.Forms.Panel();
            lblTitle = new global::System.Windows.Forms.Label();
            picIcon = new global::System.Windows.Forms.PictureBox();
            CloseBox = new global::System.Windows.Forms.PictureBox();
            btnMax = new global::System.Windows.Forms.PictureBox();
            btnMin = new global::System.Windows.Forms.PictureBox();
            lblVersion = new global::System.Windows.Forms.Label();
            BottomBar = new global::System.Windows.Forms.Panel();
            picTip = new global::System.Windows.Forms.PictureBox();
            lblTip = new global::System.Windows.Forms.Label();
            pnl3 = new global::System.Windows.Forms.Panel();
            TableLayoutPanel1.SuspendLayout();
            TitleBar.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)picIcon).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)CloseBox).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)btnMax).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)btnMin).BeginInit();
            BottomBar.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)picTip).BeginInit();
            SuspendLayout();
            // 
            // TableLayoutPanel1
            // 
            TableLayoutPanel1.BackColor = global::System.Drawing.Color.Transparent;
            TableLayoutPanel1.ColumnCount = 3;
            TableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 5f));
            TableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanel1.ColumnStyles.Add(new global::System.Windows.Forms.ColumnStyle(global::System.Windows.Forms.SizeType.Absolute, 5f));
            TableLayoutPanel1.Controls.Add(TitleSeparator, 1, 1);
            TableLayoutPanel1.Controls.Add(TitleBar, 0, 0);
            TableLayoutPanel1.Controls.Add(BottomBar, 1, 4);
            TableLayoutPanel1.Controls.Add(pnl3, 1, 2);
            TableLayoutPanel1.Dock = global::System.Windows.Forms.DockStyle.Fill;
            TableLayoutPanel1.Location = new global::System.Drawing.Point(0, 0);
            TableLayoutPanel1.Name = "TableLayoutPanel1";
            TableLayoutPanel1.RowCount = 6;
            TableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 40f));
            TableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 3f));
            TableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Percent, 100f));
            TableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 5f));
            TableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 40f));
            TableLayoutPanel1.RowStyles.Add(new global::System.Windows.Forms.RowStyle(global::System.Windows.Forms.SizeType.Absolute, 5f));
            TableLayoutPanel1.Size = new global::System.Drawing.Size(729, 448);
            TableLayoutPanel1.TabIndex = 31;
            // 
            // TitleSeparator
            // 
            TitleSeparator.BackColor = global::System.Drawing.Color.Crimson;
            TitleSeparator.Dock = global::System.Windows.Forms.DockStyle.Fill;
            TitleSeparator.Location = new global::System.Drawing.Point(5, 40);
            TitleSeparator.Margin = new global::System.Windows.Forms.Padding(0);
            TitleSeparator.Name = "pnl2";
            TitleSeparator.Size = new global::System.Drawing.Size(719, 3);
            TitleSeparator.TabIndex = 68;
            // 
            // TitleBar
            // 
            TitleBar.BackColor = global::System.Drawing.Color.Transparent;
            TitleBar.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.Stretch;
            TableLayoutPanel1.SetColumnSpan(TitleBar, 3);
            TitleBar.Controls.Add(lblTitle);
            TitleBar.Controls.Add(picIcon);
            TitleBar.Controls.Add(CloseBox);
            TitleBar.Controls.Add(btnMax);
            TitleBar.Controls.Add(btnMin);
            TitleBar.Controls.Add(lblVersion);
            TitleBar.Dock = global::System.Windows.Forms.DockStyle.Fill;
            TitleBar.Location = new global::System.Drawing.Point(0, 0);
            TitleBar.Margin = new global::System.Windows.Forms.Padding(0);
            TitleBar.Name = "pnl1";
            TitleBar.Size = new global::System.Drawing.Size(729, 40);
            TitleBar.TabIndex = 30;
            // 
            // lblTitle
            // 
            lblTitle.AutoSize = true;
            lblTitle.BackColor = global::System.Drawing.Color.Transparent;
            lblTitle.Font = new global::System.Drawing.Font("맑은 고딕", 12f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            lblTitle.ForeColor = global::System.Drawing.Color.White;
            lblTitle.Location = new global::System.Drawing.Point(36, 8);
            lblTitle.Margin = new global::System.Windows.Forms.Padding(0, 0, 3, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new global::System.Drawing.Size(162, 21);
            lblTitle.TabIndex = 102;
            lblTitle.Text = "pelsafen 라이센스";
            // 
            // picIcon
            // 
            picIcon.BackColor = global::System.Drawing.Color.Transparent;
            picIcon.Cursor = global::System.Windows.Forms.Cursors.Hand;
            picIcon.Location = new global::System.Drawing.Point(6, 4);
            picIcon.Name = "picIcon";
            picIcon.Size = new global::System.Drawing.Size(32, 32);
            picIcon.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            picIcon.TabIndex = 25;
            picIcon.TabStop = false;
            // 
            // CloseBox
            // 
            CloseBox.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            CloseBox.BackColor = global::System.Drawing.Color.Transparent;
            CloseBox.Cursor = global::System.Windows.Forms.Cursors.Hand;
            CloseBox.Image = global::LORDALIA.My.Resources.Resources.X1;
            CloseBox.Location = new global::System.Drawing.Point(685, -1);
            CloseBox.Name = "btnX";
            CloseBox.Size = new global::System.Drawing.Size(40, 20);
            CloseBox.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            CloseBox.TabIndex = 29;
            CloseBox.TabStop = false;
            // 
            // btnMax
            // 
            btnMax.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            btnMax.BackColor = global::System.Drawing.Color.Transparent;
            btnMax.Cursor = global::System.Windows.Forms.Cursors.Hand;
            btnMax.Image = global::LORDALIA.My.Resources.Resources.max1;
            btnMax.Location = new global::System.Drawing.Point(661, -1);
            btnMax.Name = "btnMax";
            btnMax.Size = new global::System.Drawing.Size(24, 20);
            btnMax.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            btnMax.TabIndex = 31;
            btnMax.TabStop = false;
            // 
            // btnMin
            // 
            btnMin.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            btnMin.BackColor = global::System.Drawing.Color.Transparent;
            btnMin.Cursor = global::System.Windows.Forms.Cursors.Hand;
            btnMin.Image = global::LORDALIA.My.Resources.Resources.Min1;
            btnMin.Location = new global::System.Drawing.Point(637, -1);
            btnMin.Name = "btnMin";
            btnMin.Size = new global::System.Drawing.Size(24, 20);
            btnMin.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            btnMin.TabIndex = 30;
            btnMin.TabStop = false;
            // 
            // lblVersion
            // 
            lblVersion.AutoSize = true;
            lblVersion.BackColor = global::System.Drawing.Color.Transparent;
            lblVersion.Dock = global::System.Windows.Forms.DockStyle.Right;
            lblVersion.Font = new global::System.Drawing.Font("맑은 고딕", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            lblVersion.ForeColor = global::System.Drawing.Color.White;
            lblVersion.Location = new global::System.Drawing.Point(629, 0);
            lblVersion.Name = "lblVersion";
            lblVersion.Padding = new global::System.Windows.Forms.Padding(0, 23, 2, 0);
            lblVersion.Size = new global::System.Drawing.Size(100, 36);
            lblVersion.TabIndex = 100;
            lblVersion.Text = "버전 : 99.99.99.99";
            lblVersion.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BottomBar
            // 
            BottomBar.BackColor = global::System.Drawing.Color.Lavender;
            BottomBar.Controls.Add(picTip);
            BottomBar.Controls.Add(lblTip);
            BottomBar.Dock = global::System.Windows.Forms.DockStyle.Fill;
            BottomBar.Location = new global::System.Drawing.Point(5, 403);
            BottomBar.Margin = new global::System.Windows.Forms.Padding(0);
            BottomBar.Name = "pnl4";
            BottomBar.Size = new global::System.Drawing.Size(719, 40);
            BottomBar.TabIndex = 67;
            // 
            // picTip
            // 
            picTip.Location = new global::System.Drawing.Point(5, 4);
            picTip.Name = "picTip";
            picTip.Size = new global::System.Drawing.Size(32, 32);
            picTip.SizeMode = global::System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            picTip.TabIndex = 88;
            picTip.TabStop = false;
            // 
            // lblTip
            // 
            lblTip.ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
            lblTip.Location = new global::System.Drawing.Point(38, 11);
            lblTip.Name = "lblTip";
            lblTip.Size = new global::System.Drawing.Size(480, 18);
            lblTip.TabIndex = 101;
            lblTip.Text = "※ 아래 Text 사용요망.";
            // 
            // pnl3
            // 
            pnl3.BackColor = global::System.Drawing.Color.White;
            pnl3.Dock = global::System.Windows.Forms.DockStyle.Fill;
            pnl3.Location = new global::System.Drawing.Point(5, 43);
            pnl3.Margin = new global::System.Windows.Forms.Padding(0);
            pnl3.Name = "pnl3";
            pnl3.Size = new global::System.Drawing.Size(719, 355);
            pnl3.TabIndex = 68;
            // 
            // ctlForm
            // 
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Inherit;
            BackColor = global::System.Drawing.Color.SteelBlue;
            Controls.Add(TableLayoutPanel1);
            Font = new global::System.Drawing.Font("맑은 고딕", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            ForeColor = global::System.Drawing.Color.FromArgb(64, 64, 64);
            Name = "ctlForm";
            Size = new global::System.Drawing.Size(729, 448);
            TableLayoutPanel1.ResumeLayout(false);
            TitleBar.ResumeLayout(false);
            TitleBar.PerformLayout();
            ((global::System.ComponentModel.ISupportInitialize)picIcon).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)CloseBox).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)btnMax).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)btnMin).EndInit();
            BottomBar.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)picTip).EndInit();
            ResumeLayout(false);
        }

        internal virtual global::System.Windows.Forms.Panel TitleBar
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TitleBar;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.Windows.Forms.MouseEventHandler doubleClickHandler = TitleBar_MouseDoubleClick;
                global::System.Windows.Forms.MouseEventHandler mouseUpHandler = TitleBar_MouseUp;
                global::System.Windows.Forms.MouseEventHandler mouseMoveHandler = TitleBar_MouseMove;
                global::System.Windows.Forms.MouseEventHandler mouseDownHandler = TitleBar_MouseDown;
                if (_TitleBar is not null)
                {
                    _TitleBar.MouseDoubleClick -= doubleClickHandler;
                    _TitleBar.MouseUp -= mouseUpHandler;
                    _TitleBar.MouseMove -= mouseMoveHandler;
                    _TitleBar.MouseDown -= mouseDownHandler;
                }

                _TitleBar = value;
                if (_TitleBar is not null)
                {
                    _TitleBar.MouseDoubleClick += doubleClickHandler;
                    _TitleBar.MouseUp += mouseUpHandler;
                    _TitleBar.MouseMove += mouseMoveHandler;
                    _TitleBar.MouseDown += mouseDownHandler;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Label lblVersion
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblVersion;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.Windows.Forms.MouseEventHandler doubleClickHandler = TitleBar_MouseDoubleClick;
                global::System.Windows.Forms.MouseEventHandler mouseUpHandler = TitleBar_MouseUp;
                global::System.Windows.Forms.MouseEventHandler mouseMoveHandler = TitleBar_MouseMove;
                global::System.Windows.Forms.MouseEventHandler mouseDownHandler = TitleBar_MouseDown;
                if (_lblVersion is not null)
                {
                    _lblVersion.MouseDoubleClick -= doubleClickHandler;
                    _lblVersion.MouseUp -= mouseUpHandler;
                    _lblVersion.MouseMove -= mouseMoveHandler;
                    _lblVersion.MouseDown -= mouseDownHandler;
                }

                _lblVersion = value;
                if (_lblVersion is not null)
                {
                    _lblVersion.MouseDoubleClick += doubleClickHandler;
                    _lblVersion.MouseUp += mouseUpHandler;
                    _lblVersion.MouseMove += mouseMoveHandler;
                    _lblVersion.MouseDown += mouseDownHandler;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Label lblTitle
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblTitle;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.Windows.Forms.MouseEventHandler doubleClickHandler = TitleBar_MouseDoubleClick;
                global::System.Windows.Forms.MouseEventHandler mouseUpHandler = TitleBar_MouseUp;
                global::System.Windows.Forms.MouseEventHandler mouseMoveHandler = TitleBar_MouseMove;
                global::System.Windows.Forms.MouseEventHandler mouseDownHandler = TitleBar_MouseDown;
                if (_lblTitle is not null)
                {
                    _lblTitle.MouseDoubleClick -= doubleClickHandler;
                    _lblTitle.MouseUp -= mouseUpHandler;
                    _lblTitle.MouseMove -= mouseMoveHandler;
                    _lblTitle.MouseDown -= mouseDownHandler;
                }

                _lblTitle = value;
                if (_lblTitle is not null)
                {
                    _lblTitle.MouseDoubleClick += doubleClickHandler;
                    _lblTitle.MouseUp += mouseUpHandler;
                    _lblTitle.MouseMove += mouseMoveHandler;
                    _lblTitle.MouseDown += mouseDownHandler;
                }
            }
        }

        internal virtual global::System.Windows.Forms.PictureBox picIcon
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _picIcon;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler clickHandler = picIcon_Click;
                global::System.Windows.Forms.MouseEventHandler doubleClickHandler = TitleBar_MouseDoubleClick;
                global::System.Windows.Forms.MouseEventHandler mouseUpHandler = TitleBar_MouseUp;
                global::System.Windows.Forms.MouseEventHandler mouseMoveHandler = TitleBar_MouseMove;
                global::System.Windows.Forms.MouseEventHandler mouseDownHandler = TitleBar_MouseDown;
                if (_picIcon is not null)
                {
                    _picIcon.Click -= clickHandler;
                    _picIcon.MouseDoubleClick -= doubleClickHandler;
                    _picIcon.MouseUp -= mouseUpHandler;
                    _picIcon.MouseMove -= mouseMoveHandler;
                    _picIcon.MouseDown -= mouseDownHandler;
                }

                _picIcon = value;
                if (_picIcon is not null)
                {
                    _picIcon.Click += clickHandler;
                    _picIcon.MouseDoubleClick += doubleClickHandler;
                    _picIcon.MouseUp += mouseUpHandler;
                    _picIcon.MouseMove += mouseMoveHandler;
                    _picIcon.MouseDown += mouseDownHandler;
                }
            }
        }

        internal virtual global::System.Windows.Forms.PictureBox btnMax
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _btnMax;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler clickHandler = btnMax_Click;
                global::System.EventHandler leaveHandler = btnMax_MouseLeave;
                global::System.EventHandler hoverHandler = btnMax_MouseHover;
                if (_btnMax is not null)
                {
                    _btnMax.Click -= clickHandler;
                    _btnMax.MouseLeave -= leaveHandler;
                    _btnMax.MouseHover -= hoverHandler;
                }

                _btnMax = value;
                if (_btnMax is not null)
                {
                    _btnMax.Click += clickHandler;
                    _btnMax.MouseLeave += leaveHandler;
                    _btnMax.MouseHover += hoverHandler;
                }
            }
        }

        internal virtual global::System.Windows.Forms.PictureBox btnMin
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _btnMin;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler clickHandler = btnMin_Click;
                global::System.EventHandler leaveHandler = btnMin_MouseLeave;
                global::System.EventHandler hoverHandler = btnMin_MouseHover;
                if (_btnMin is not null)
                {
                    _btnMin.Click -= clickHandler;
                    _btnMin.MouseLeave -= leaveHandler;
                    _btnMin.MouseHover -= hoverHandler;
                }

                _btnMin = value;
                if (_btnMin is not null)
                {
                    _btnMin.Click += clickHandler;
                    _btnMin.MouseLeave += leaveHandler;
                    _btnMin.MouseHover += hoverHandler;
                }
            }
        }

        internal virtual global::System.Windows.Forms.PictureBox CloseBox
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _CloseBox;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler leaveHandler = CloseBox_MouseLeave;
                global::System.EventHandler hoverHandler = CloseBox_MouseHover;
                global::System.EventHandler clickHandler = CloseBox_Click;
                if (_CloseBox is not null)
                {
                    _CloseBox.MouseLeave -= leaveHandler;
                    _CloseBox.MouseHover -= hoverHandler;
                    _CloseBox.Click -= clickHandler;
                }

                _CloseBox = value;
                if (_CloseBox is not null)
                {
                    _CloseBox.MouseLeave += leaveHandler;
                    _CloseBox.MouseHover += hoverHandler;
                    _CloseBox.Click += clickHandler;
                }
            }
        }

        internal virtual global::System.Windows.Forms.TableLayoutPanel TableLayoutPanel1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TableLayoutPanel1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.Windows.Forms.MouseEventHandler mouseMoveHandler = TableLayoutPanel1_MouseMove;
                global::System.EventHandler leaveHandler = TableLayoutPanel1_MouseLeave;
                global::System.Windows.Forms.MouseEventHandler mouseDownHandler = TableLayoutPanel1_MouseDown;
                if (_TableLayoutPanel1 is not null)
                {
                    _TableLayoutPanel1.MouseMove -= mouseMoveHandler;
                    _TableLayoutPanel1.MouseLeave -= leaveHandler;
                    _TableLayoutPanel1.MouseDown -= mouseDownHandler;
                }

                _TableLayoutPanel1 = value;
                if (_TableLayoutPanel1 is not null)
                {
                    _TableLayoutPanel1.MouseMove += mouseMoveHandler;
                    _TableLayoutPanel1.MouseLeave += leaveHandler;
                    _TableLayoutPanel1.MouseDown += mouseDownHandler;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Panel TitleSeparator
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _TitleSeparator;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _TitleSeparator = value;
            }
        }

        internal virtual global::System.Windows.Forms.Panel BottomBar
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _BottomBar;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _BottomBar = value;
            }
        }

        private global::System.Windows.Forms.Panel pnl3
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _pnl3;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pnl3 = value;
            }
        }

        internal virtual global::System.Windows.Forms.Label lblTip
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblTip;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblTip = value;
            }
        }

        internal virtual global::System.Windows.Forms.PictureBox picTip
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _picTip;
            }

            [global::System.Diagnostics.DebuggerNonUserCode()]
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _picTip = value;
            }
        }

        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public global::System.Windows.Forms.Panel WorkingPanel
        {
            get
            {
                return pnl3;
            }
        }

        [global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public global::System.Windows.Forms.Panel BottomPanel
        {
            get
            {
                return BottomBar;
            }
        }

        private void ctlForm_Load(object sender, global::System.EventArgs e)
        {
            if (picIcon.Image == null)
            {
                lblTitle.Left = picIcon.Left;
            }
            else
            {
                lblTitle.Left = checked(picIcon.Left + picIcon.Width);
            }

            try
            {
                if (!MaxVisible & MinVisible)
                    btnMin.Location = btnMax.Location;
                lblVersion.Text = lblVersion.Text.Replace("99.99.99.99", global::System.Windows.Forms.Application.ProductVersion);
                Parent.FindForm().Font = Font;
                Parent.FindForm().ForeColor = ForeColor;
                Parent.FindForm().AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Dpi;
                Parent.FindForm().Text = lblTitle.Text;
                Dock = global::System.Windows.Forms.DockStyle.Fill;
            }
            catch (global::System.Exception ex)
            {
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                global::Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
        }

        private void TitleBar_MouseDown(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            int parentWidth = this.Parent.Width;
            global::System.Drawing.Rectangle workingArea = Host.AppHost.FileOps.Screen.WorkingArea;
            if (parentWidth == workingArea.Width) return;
            isDragging = true;
            dragOffsetX = checked(global::System.Windows.Forms.Cursor.Position.X - this.Parent.Left);
            dragOffsetY = checked(global::System.Windows.Forms.Cursor.Position.Y - this.Parent.Top);
        }

        private void TitleBar_MouseMove(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            if (isDragging)
            {
                this.Parent.Top = checked(global::System.Windows.Forms.Cursor.Position.Y - dragOffsetY);
                this.Parent.Left = checked(global::System.Windows.Forms.Cursor.Position.X - dragOffsetX);
            }
        }

        private void TitleBar_MouseUp(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            isDragging = false;
        }

        private void TitleBar_MouseDoubleClick(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            if (btnMax.Visible == false)
                return;
            if (maximizedState == 0)
            {
                savedWidth = this.Parent.Width;
                savedHeight = this.Parent.Height;
                savedTop = this.Parent.Top;
                savedLeft = this.Parent.Left;
                global::System.Drawing.Rectangle workingArea;
                this.Parent.Width = (workingArea = Host.AppHost.FileOps.Screen.WorkingArea).Width;
                this.Parent.Height = (workingArea = Host.AppHost.FileOps.Screen.WorkingArea).Height;
                this.Parent.Top = 0;
                this.Parent.Left = 0;
                maximizedState = 1;
            }
            else
            {
                maximizedState = 0;
                this.Parent.Width = savedWidth;
                this.Parent.Height = savedHeight;
                this.Parent.Top = savedTop;
                this.Parent.Left = savedLeft;
            }
        }

        public string Title
        {
            get
            {
                return lblTitle.Text;
            }

            set
            {
                lblTitle.Text = value;
            }
        }

        public global::System.Drawing.Image TitleIcon
        {
            get
            {
                return picIcon.Image;
            }

            set
            {
                picIcon.Image = value;
            }
        }

        public bool RemoveBottom
        {
            get
            {
                return BottomBar.Visible;
            }

            set
            {
                BottomBar.Visible = value;
                if (!value)
                {
                    TableLayoutPanel1.RowStyles[3].Height = 0f;
                    TableLayoutPanel1.RowStyles[4].Height = 0f;
                }
                else
                {
                    TableLayoutPanel1.RowStyles[3].Height = 5f;
                    TableLayoutPanel1.RowStyles[4].Height = 40f;
                }
            }
        }

        public bool TopSmall
        {
            get
            {
                return topSmall;
            }

            set
            {
                topSmall = value;
                if (!value)
                {
                    TableLayoutPanel1.RowStyles[0].Height = 30f;
                }
                else
                {
                    TableLayoutPanel1.RowStyles[0].Height = 40f;
                }
            }
        }

        public bool MinVisible
        {
            get
            {
                return btnMin.Visible;
            }

            set
            {
                btnMin.Visible = value;
            }
        }

        public bool MaxVisible
        {
            get
            {
                return btnMax.Visible;
            }

            set
            {
                btnMax.Visible = value;
            }
        }

        public bool VersionVisible
        {
            get
            {
                return lblVersion.Visible;
            }

            set
            {
                lblVersion.Visible = value;
            }
        }

        public global::System.Drawing.Image TipIcon
        {
            get
            {
                return picTip.Image;
            }

            set
            {
                picTip.Image = value;
            }
        }

        public bool TipVisible
        {
            get
            {
                return picTip.Visible;
            }

            set
            {
                picTip.Visible = value;
                lblTip.Visible = value;
            }
        }

        public string TipText
        {
            get
            {
                return lblTip.Text;
            }

            set
            {
                lblTip.Text = value;
            }
        }

        public bool BackClose
        {
            get
            {
                return backClose;
            }

            set
            {
                backClose = value;
            }
        }

        private global::LORDALIA.ctlForm.ResizeDirection GetResizeDir()
        {
            return resizeDir;
        }

        private void SetResizeDir(global::LORDALIA.ctlForm.ResizeDirection value)
        {
            resizeDir = value;
            switch (value)
            {
                case global::LORDALIA.ctlForm.ResizeDirection.Left:
                case global::LORDALIA.ctlForm.ResizeDirection.Right:
                    {
                        this.Parent.Cursor = global::System.Windows.Forms.Cursors.SizeWE;
                        break;
                    }

                case global::LORDALIA.ctlForm.ResizeDirection.TopLeft:
                case global::LORDALIA.ctlForm.ResizeDirection.BottomRight:
                    {
                        this.Parent.Cursor = global::System.Windows.Forms.Cursors.SizeNWSE;
                        break;
                    }

                case global::LORDALIA.ctlForm.ResizeDirection.Top:
                case global::LORDALIA.ctlForm.ResizeDirection.Bottom:
                    {
                        this.Parent.Cursor = global::System.Windows.Forms.Cursors.SizeNS;
                        break;
                    }

                case global::LORDALIA.ctlForm.ResizeDirection.TopRight:
                case global::LORDALIA.ctlForm.ResizeDirection.BottomLeft:
                    {
                        this.Parent.Cursor = global::System.Windows.Forms.Cursors.SizeNESW;
                        break;
                    }

                default:
                    {
                        this.Parent.Cursor = global::System.Windows.Forms.Cursors.Default;
                        break;
                    }
            }
        }

        private void ResizeForm(global::LORDALIA.ctlForm.ResizeDirection direction)
        {
            int hitTest = -1;
            switch (direction)
            {
                case global::LORDALIA.ctlForm.ResizeDirection.Left:
                    {
                        hitTest = HTLEFT;
                        break;
                    }

                case global::LORDALIA.ctlForm.ResizeDirection.TopLeft:
                    {
                        hitTest = HTTOPLEFT;
                        break;
                    }

                case global::LORDALIA.ctlForm.ResizeDirection.Top:
                    {
                        hitTest = HTTOP;
                        break;
                    }

                case global::LORDALIA.ctlForm.ResizeDirection.TopRight:
                    {
                        hitTest = HTTOPRIGHT;
                        break;
                    }

                case global::LORDALIA.ctlForm.ResizeDirection.Right:
                    {
                        hitTest = HTRIGHT;
                        break;
                    }

                case global::LORDALIA.ctlForm.ResizeDirection.BottomRight:
                    {
                        hitTest = HTBOTTOMRIGHT;
                        break;
                    }

                case global::LORDALIA.ctlForm.ResizeDirection.Bottom:
                    {
                        hitTest = HTBOTTOM;
                        break;
                    }

                case global::LORDALIA.ctlForm.ResizeDirection.BottomLeft:
                    {
                        hitTest = HTBOTTOMLEFT;
                        break;
                    }
            }

            if (hitTest != -1)
            {
                ReleaseCapture();
                SendMessage(this.Parent.Handle, WM_NCLBUTTONDOWN, hitTest, 0);
            }
        }

        private void TableLayoutPanel1_MouseDown(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            if (btnMax.Visible == false)
                return;
            if (this.Parent.Width == Host.AppHost.FileOps.Screen.WorkingArea.Width)
                return;
            ResizeForm(GetResizeDir());
        }

        private void TableLayoutPanel1_MouseLeave(object sender, global::System.EventArgs e)
        {
            SetResizeDir(global::LORDALIA.ctlForm.ResizeDirection.None);
        }

        private void TableLayoutPanel1_MouseMove(object sender, global::System.Windows.Forms.MouseEventArgs e)
        {
            if (btnMax.Visible == false)
                return;
            if (this.Parent.Width == Host.AppHost.FileOps.Screen.WorkingArea.Width)
                return;
            if (e.Location.X < 6 & e.Location.Y < 6)
            {
                SetResizeDir(global::LORDALIA.ctlForm.ResizeDirection.TopLeft);
            }
            else if (e.Location.X < 6 & e.Location.Y > checked(TableLayoutPanel1.Height - 6))
            {
                SetResizeDir(global::LORDALIA.ctlForm.ResizeDirection.BottomLeft);
            }
            else if (e.Location.X > checked(TableLayoutPanel1.Width - 6) & e.Location.Y > checked(TableLayoutPanel1.Height - 6))
            {
                SetResizeDir(global::LORDALIA.ctlForm.ResizeDirection.BottomRight);
            }
            else if (e.Location.X > checked(TableLayoutPanel1.Width - 6) & e.Location.Y < 6)
            {
                SetResizeDir(global::LORDALIA.ctlForm.ResizeDirection.TopRight);
            }
            else if (e.Location.X < 6)
            {
                SetResizeDir(global::LORDALIA.ctlForm.ResizeDirection.Left);
            }
            else if (e.Location.X > checked(TableLayoutPanel1.Width - 6))
            {
                SetResizeDir(global::LORDALIA.ctlForm.ResizeDirection.Right);
            }
            else if (e.Location.Y < 6)
            {
                SetResizeDir(global::LORDALIA.ctlForm.ResizeDirection.Top);
            }
            else if (e.Location.Y > checked(TableLayoutPanel1.Height - 6))
            {
                SetResizeDir(global::LORDALIA.ctlForm.ResizeDirection.Bottom);
            }
            else
            {
                SetResizeDir(global::LORDALIA.ctlForm.ResizeDirection.None);
            }
        }

        private void picIcon_Click(object sender, global::System.EventArgs e)
        {
            if (BackClose)
            {
                this.Parent.FindForm().DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Parent.FindForm().Close();
            }
        }

        private void btnMax_Click(object sender, global::System.EventArgs e)
        {
            TitleBar_MouseDoubleClick(null, null);
        }

        private void btnMin_Click(object sender, global::System.EventArgs e)
        {
            this.Parent.FindForm().WindowState = global::System.Windows.Forms.FormWindowState.Minimized;
        }

        private void CloseBox_Click(object sender, global::System.EventArgs e)
        {
            this.Parent.FindForm().DialogResult = global::System.Windows.Forms.DialogResult.Abort;
            this.Parent.FindForm().Close();
        }

        private void btnMin_MouseHover(object sender, global::System.EventArgs e)
        {
            btnMin.Image = global::LORDALIA.My.Resources.Resources.Min2;
        }

        private void btnMin_MouseLeave(object sender, global::System.EventArgs e)
        {
            btnMin.Image = global::LORDALIA.My.Resources.Resources.Min1;
        }

        private void btnMax_MouseHover(object sender, global::System.EventArgs e)
        {
            btnMax.Image = global::LORDALIA.My.Resources.Resources.max2;
        }

        private void btnMax_MouseLeave(object sender, global::System.EventArgs e)
        {
            btnMax.Image = global::LORDALIA.My.Resources.Resources.max1;
        }

        private void CloseBox_MouseHover(object sender, global::System.EventArgs e)
        {
            CloseBox.Image = global::LORDALIA.My.Resources.Resources.X2;
        }

        private void CloseBox_MouseLeave(object sender, global::System.EventArgs e)
        {
            CloseBox.Image = global::LORDALIA.My.Resources.Resources.X1;
        }

        public enum ResizeDirection
        {
            None = 0,
            Left = 1,
            TopLeft = 2,
            Top = 3,
            TopRight = 4,
            Right = 5,
            BottomRight = 6,
            Bottom = 7,
            BottomLeft = 8
        }
    }
}
