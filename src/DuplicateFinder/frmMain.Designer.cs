using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace LORDALIA
{
    public partial class frmMain : Form
    {
        internal virtual ctlForm CtlForm1
        {
            [DebuggerNonUserCode()]
            get
            {
                return FormPanel;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                FormPanel = value;
            }
        }

        internal virtual LinkLabel lnkOpen
        {
            [DebuggerNonUserCode()]
            get
            {
                return OpenLink;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler value2 = OnLoadSavedListClick;
                if (OpenLink != null)
                {
                    OpenLink.Click -= value2;
                }

                OpenLink = value;
                if (OpenLink != null)
                {
                    OpenLink.Click += value2;
                }
            }
        }

        internal virtual LinkLabel lnkOnline
        {
            [DebuggerNonUserCode()]
            get
            {
                return OnlineLink;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler value2 = OpenActivateLinkClicked;
                if (OnlineLink != null)
                {
                    OnlineLink.Click -= value2;
                }

                OnlineLink = value;
                if (OnlineLink != null)
                {
                    OnlineLink.Click += value2;
                }
            }
        }

        internal virtual LinkLabel lnkCheckUpdate
        {
            [DebuggerNonUserCode()]
            get
            {
                return CheckUpdateLink;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler value2 = OnCheckForUpdatesClick;
                if (CheckUpdateLink != null)
                {
                    CheckUpdateLink.Click -= value2;
                }

                CheckUpdateLink = value;
                if (CheckUpdateLink != null)
                {
                    CheckUpdateLink.Click += value2;
                }
            }
        }

        internal virtual TableLayoutPanel tblMenu
        {
            [DebuggerNonUserCode()]
            get
            {
                return MenuTable;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                MenuTable = value;
            }
        }

        internal virtual LinkLabel lnkActivate
        {
            [DebuggerNonUserCode()]
            get
            {
                return ActivateLink;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler value2 = OnActivateClick;
                if (ActivateLink != null)
                {
                    ActivateLink.Click -= value2;
                }

                ActivateLink = value;
                if (ActivateLink != null)
                {
                    ActivateLink.Click += value2;
                }
            }
        }

        internal virtual ctlFolders PathList
        {
            [DebuggerNonUserCode()]
            get
            {
                return PathFolders;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                ctlFolders.StartClickEventHandler value2 = StartScan;
                if (PathFolders != null)
                {
                    PathFolders.StartClick -= value2;
                }

                PathFolders = value;
                if (PathFolders != null)
                {
                    PathFolders.StartClick += value2;
                }
            }
        }

        internal virtual TabControl TabControl1
        {
            [DebuggerNonUserCode()]
            get
            {
                return MainTabs;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                MainTabs = value;
            }
        }

        internal virtual TabPage tabExclusions
        {
            [DebuggerNonUserCode()]
            get
            {
                return ExclusionsTab;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                ExclusionsTab = value;
            }
        }

        internal virtual Label SecondTipLabel
        {
            [DebuggerNonUserCode()]
            get
            {
                return Tip2Label;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                Tip2Label = value;
            }
        }

        internal virtual Label SecondLabel
        {
            [DebuggerNonUserCode()]
            get
            {
                return Label2;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                Label2 = value;
            }
        }

        internal virtual ComboBox txtExFileMask
        {
            [DebuggerNonUserCode()]
            get
            {
                return ExcludeFileMaskBox;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                ExcludeFileMaskBox = value;
            }
        }

        internal virtual TabPage tabProtect
        {
            [DebuggerNonUserCode()]
            get
            {
                return ProtectTab;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                ProtectTab = value;
            }
        }

        internal virtual Label ThirdLabel2
        {
            [DebuggerNonUserCode()]
            get
            {
                return ThirdLabel;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                ThirdLabel = value;
            }
        }

        internal virtual TabPage tabSetting
        {
            [DebuggerNonUserCode()]
            get
            {
                return SettingsTab;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                SettingsTab = value;
            }
        }

        internal virtual TabPage tabFilters
        {
            [DebuggerNonUserCode()]
            get
            {
                return FiltersTab;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                FiltersTab = value;
            }
        }

        internal virtual TabPage tabSearch
        {
            [DebuggerNonUserCode()]
            get
            {
                return SearchTab;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                SearchTab = value;
            }
        }

        internal virtual GroupBox grpBasic
        {
            [DebuggerNonUserCode()]
            get
            {
                return BasicGroup;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                BasicGroup = value;
            }
        }

        internal virtual GroupBox grpAdvance
        {
            [DebuggerNonUserCode()]
            get
            {
                return AdvancedGroup;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                AdvancedGroup = value;
            }
        }

        internal virtual PictureBox LogoPicture
        {
            [DebuggerNonUserCode()]
            get
            {
                return ProPic4Box;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                ProPic4Box = value;
            }
        }

        internal virtual Engines Engines1
        {
            [DebuggerNonUserCode()]
            get
            {
                return ScanEngines;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                Engines.CheckedEventHandler value2 = ClearRadioSelection;
                if (ScanEngines != null)
                {
                    ScanEngines.Checked -= value2;
                }

                ScanEngines = value;
                if (ScanEngines != null)
                {
                    ScanEngines.Checked += value2;
                }
            }
        }

        internal virtual ctlFolders ExclusionList
        {
            [DebuggerNonUserCode()]
            get
            {
                return ExclusionFolders;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                ExclusionFolders = value;
            }
        }

        internal virtual ctlFolders ProtectList
        {
            [DebuggerNonUserCode()]
            get
            {
                return ProtectFolders;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                ProtectFolders = value;
            }
        }

        internal virtual PictureBox ThirdTipPicture
        {
            [DebuggerNonUserCode()]
            get
            {
                return Tip3Picture;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                Tip3Picture = value;
            }
        }

        internal virtual PictureBox SecondTipPicture
        {
            [DebuggerNonUserCode()]
            get
            {
                return Tip2Picture;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                Tip2Picture = value;
            }
        }

        internal virtual CheckBox chkSysFiles
        {
            [DebuggerNonUserCode()]
            get
            {
                return SystemFilesCheck;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                SystemFilesCheck = value;
            }
        }

        internal virtual CheckBox chkSysFolders
        {
            [DebuggerNonUserCode()]
            get
            {
                return SystemFoldersCheck;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                SystemFoldersCheck = value;
            }
        }

        internal virtual CheckBox chkHidden
        {
            [DebuggerNonUserCode()]
            get
            {
                return HiddenCheck;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                HiddenCheck = value;
            }
        }

        internal virtual CheckBox chkSizeRange
        {
            [DebuggerNonUserCode()]
            get
            {
                return SizeRangeCheck;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler value2 = OnSizeRangeCheckedChanged;
                if (SizeRangeCheck != null)
                {
                    SizeRangeCheck.CheckedChanged -= value2;
                }

                SizeRangeCheck = value;
                if (SizeRangeCheck != null)
                {
                    SizeRangeCheck.CheckedChanged += value2;
                }
            }
        }

        internal virtual CheckBox chkDateRange
        {
            [DebuggerNonUserCode()]
            get
            {
                return DateRangeCheck;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler value2 = OnDateRangeCheckedChanged;
                if (DateRangeCheck != null)
                {
                    DateRangeCheck.CheckedChanged -= value2;
                }

                DateRangeCheck = value;
                if (DateRangeCheck != null)
                {
                    DateRangeCheck.CheckedChanged += value2;
                }
            }
        }

        internal virtual Label Label3
        {
            [DebuggerNonUserCode()]
            get
            {
                return SizeHintLabel;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                SizeHintLabel = value;
            }
        }

        internal virtual Label Label5
        {
            [DebuggerNonUserCode()]
            get
            {
                return DateHintLabel;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                DateHintLabel = value;
            }
        }

        internal virtual ComboBox txtSizeOption
        {
            [DebuggerNonUserCode()]
            get
            {
                return SizeOptionBox;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                SizeOptionBox = value;
            }
        }

        internal virtual DateTimePicker txtDate1
        {
            [DebuggerNonUserCode()]
            get
            {
                return DateFromPicker;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                DateFromPicker = value;
            }
        }

        internal virtual DateTimePicker txtDate2
        {
            [DebuggerNonUserCode()]
            get
            {
                return DateToPicker;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                DateToPicker = value;
            }
        }

        internal virtual Label FirstLabel2
        {
            [DebuggerNonUserCode()]
            get
            {
                return FirstLabel;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                FirstLabel = value;
            }
        }

        internal virtual ComboBox txtFileMask
        {
            [DebuggerNonUserCode()]
            get
            {
                return FileMaskBox;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                FileMaskBox = value;
            }
        }

        internal virtual TextBox txtSize2
        {
            [DebuggerNonUserCode()]
            get
            {
                return SizeMaxBox;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                SizeMaxBox = value;
            }
        }

        internal virtual TextBox txtSize1
        {
            [DebuggerNonUserCode()]
            get
            {
                return SizeMinBox;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                SizeMinBox = value;
            }
        }

        internal virtual PictureBox FirstTipPicture
        {
            [DebuggerNonUserCode()]
            get
            {
                return Tip1Picture;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                Tip1Picture = value;
            }
        }

        internal virtual Label FirstTipLabel
        {
            [DebuggerNonUserCode()]
            get
            {
                return Tip1Label;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                Tip1Label = value;
            }
        }

        internal virtual Label lblLang
        {
            [DebuggerNonUserCode()]
            get
            {
                return LanguageLabel;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                LanguageLabel = value;
            }
        }

        internal virtual ComboBox ComboBox1
        {
            [DebuggerNonUserCode()]
            get
            {
                return LanguageBox;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                LanguageBox = value;
            }
        }

        internal virtual TabPage tabLog
        {
            [DebuggerNonUserCode()]
            get
            {
                return LogTab;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                LogTab = value;
            }
        }

        internal virtual Label lblTime
        {
            [DebuggerNonUserCode()]
            get
            {
                return TimeLabel;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                TimeLabel = value;
            }
        }

        internal virtual Label lblStats
        {
            [DebuggerNonUserCode()]
            get
            {
                return StatsLabel;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                StatsLabel = value;
            }
        }

        internal virtual Label StatusLabel2
        {
            [DebuggerNonUserCode()]
            get
            {
                return CalcLabel;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                CalcLabel = value;
            }
        }

        internal virtual Label lblStatus
        {
            [DebuggerNonUserCode()]
            get
            {
                return StatusLabel;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                StatusLabel = value;
            }
        }

        internal virtual ProgressBar pbar
        {
            [DebuggerNonUserCode()]
            get
            {
                return ScanProgress;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                ScanProgress = value;
            }
        }

        internal virtual PictureBox BtnScan1
        {
            [DebuggerNonUserCode()]
            get
            {
                return ScanButton;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler value2 = BtnScan1_MouseLeave;
                EventHandler value3 = BtnScan1_MouseHover;
                EventHandler value4 = BtnScan1_Click;
                if (ScanButton != null)
                {
                    ScanButton.MouseLeave -= value2;
                    ScanButton.MouseHover -= value3;
                    ScanButton.Click -= value4;
                }

                ScanButton = value;
                if (ScanButton != null)
                {
                    ScanButton.MouseLeave += value2;
                    ScanButton.MouseHover += value3;
                    ScanButton.Click += value4;
                }
            }
        }

        internal virtual PictureBox PictureBox2
        {
            [DebuggerNonUserCode()]
            get
            {
                return Banner2Picture;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                Banner2Picture = value;
            }
        }

        internal virtual PictureBox PictureBox3
        {
            [DebuggerNonUserCode()]
            get
            {
                return Banner3Picture;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                Banner3Picture = value;
            }
        }

        internal virtual PictureBox PictureBox4
        {
            [DebuggerNonUserCode()]
            get
            {
                return Banner4Picture;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                Banner4Picture = value;
            }
        }

        internal virtual TableLayoutPanel tbl_slayout
        {
            [DebuggerNonUserCode()]
            get
            {
                return SearchLayoutTable;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                SearchLayoutTable = value;
            }
        }

        internal virtual RadioButton Opt1
        {
            [DebuggerNonUserCode()]
            get
            {
                return FirstOptionRadio;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler value2 = OnOpt1CheckedChanged;
                if (FirstOptionRadio != null)
                {
                    FirstOptionRadio.CheckedChanged -= value2;
                }

                FirstOptionRadio = value;
                if (FirstOptionRadio != null)
                {
                    FirstOptionRadio.CheckedChanged += value2;
                }
            }
        }

        internal virtual CheckBox chkSameName1
        {
            [DebuggerNonUserCode()]
            get
            {
                return SameName1Check;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                SameName1Check = value;
            }
        }

        internal virtual RadioButton Opt2
        {
            [DebuggerNonUserCode()]
            get
            {
                return SecondOptionRadio;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                EventHandler value2 = OnOpt2CheckedChanged;
                if (SecondOptionRadio != null)
                {
                    SecondOptionRadio.CheckedChanged -= value2;
                }

                SecondOptionRadio = value;
                if (SecondOptionRadio != null)
                {
                    SecondOptionRadio.CheckedChanged += value2;
                }
            }
        }

        internal virtual CheckBox chkSameName2
        {
            [DebuggerNonUserCode()]
            get
            {
                return SameName2Check;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                SameName2Check = value;
            }
        }

        internal virtual CheckBox chkSameExt2
        {
            [DebuggerNonUserCode()]
            get
            {
                return SameExt2Check;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                SameExt2Check = value;
            }
        }

        internal virtual CheckBox chkSameDt2
        {
            [DebuggerNonUserCode()]
            get
            {
                return SameDate2Check;
            }

            [System.Runtime.CompilerServices.MethodImpl(
                System.Runtime.CompilerServices.MethodImplOptions.Synchronized
            )]
            [DebuggerNonUserCode()]
            set
            {
                SameDate2Check = value;
            }
        }
    }
}
