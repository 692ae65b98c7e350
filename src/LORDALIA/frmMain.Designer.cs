using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
namespace LORDALIA
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class frmMain : Form
	{
        private static List<WeakReference> TrackedReferences = new List<WeakReference>();

        private IContainer components;
        [AccessedThroughProperty("CtlForm1")]
        private ctlForm FormPanel;
        [AccessedThroughProperty("lnkOpen")]
        private LinkLabel OpenLink;
        [AccessedThroughProperty("lnkOnline")]
        private LinkLabel OnlineLink;
        [AccessedThroughProperty("lnkCheckUpdate")]
        private LinkLabel CheckUpdateLink;
        [AccessedThroughProperty("tblMenu")]
        private TableLayoutPanel MenuTable;
        [AccessedThroughProperty("lnkActivate")]
        private LinkLabel ActivateLink;
        [AccessedThroughProperty("PathList")]
        private ctlFolders PathFolders;
        [AccessedThroughProperty("TabControl1")]
        private TabControl MainTabs;
        [AccessedThroughProperty("tabExclusions")]
        private TabPage ExclusionsTab;
        [AccessedThroughProperty("SecondTipLabel")]
        private Label Tip2Label;
        [AccessedThroughProperty("SecondLabel")]
        private Label Label2;
        [AccessedThroughProperty("txtExFileMask")]
        private ComboBox ExcludeFileMaskBox;
        [AccessedThroughProperty("tabProtect")]
        private TabPage ProtectTab;
        [AccessedThroughProperty("ThirdLabel2")]
        private Label ThirdLabel;
        [AccessedThroughProperty("tabSetting")]
        private TabPage SettingsTab;
        [AccessedThroughProperty("tabFilters")]
        private TabPage FiltersTab;
        [AccessedThroughProperty("tabSearch")]
        private TabPage SearchTab;
        [AccessedThroughProperty("grpBasic")]
        private GroupBox BasicGroup;
        [AccessedThroughProperty("grpAdvance")]
        private GroupBox AdvancedGroup;
        [AccessedThroughProperty("LogoPicture")]
        private PictureBox ProPic4Box;
        [AccessedThroughProperty("Engines1")]
        private Engines ScanEngines;
        [AccessedThroughProperty("ExclusionList")]
        private ctlFolders ExclusionFolders;
        [AccessedThroughProperty("ProtectList")]
        private ctlFolders ProtectFolders;
        [AccessedThroughProperty("ThirdTipPicture")]
        private PictureBox Tip3Picture;
        [AccessedThroughProperty("SecondTipPicture")]
        private PictureBox Tip2Picture;
        [AccessedThroughProperty("chkSysFiles")]
        private CheckBox SystemFilesCheck;
        [AccessedThroughProperty("chkSysFolders")]
        private CheckBox SystemFoldersCheck;
        [AccessedThroughProperty("chkHidden")]
        private CheckBox HiddenCheck;
        [AccessedThroughProperty("chkSizeRange")]
        private CheckBox SizeRangeCheck;
        [AccessedThroughProperty("chkDateRange")]
        private CheckBox DateRangeCheck;
        [AccessedThroughProperty("Label3")]
        private Label SizeHintLabel;
        [AccessedThroughProperty("Label5")]
        private Label DateHintLabel;
        [AccessedThroughProperty("txtSizeOption")]
        private ComboBox SizeOptionBox;
        [AccessedThroughProperty("txtDate1")]
        private DateTimePicker DateFromPicker;
        [AccessedThroughProperty("txtDate2")]
        private DateTimePicker DateToPicker;
        [AccessedThroughProperty("FirstLabel2")]
        private Label FirstLabel;
        [AccessedThroughProperty("txtFileMask")]
        private ComboBox FileMaskBox;
        [AccessedThroughProperty("txtSize2")]
        private TextBox SizeMaxBox;
        [AccessedThroughProperty("txtSize1")]
        private TextBox SizeMinBox;
        [AccessedThroughProperty("FirstTipPicture")]
        private PictureBox Tip1Picture;
        [AccessedThroughProperty("FirstTipLabel")]
        private Label Tip1Label;
        [AccessedThroughProperty("lblLang")]
        private Label LanguageLabel;
        [AccessedThroughProperty("ComboBox1")]
        private ComboBox LanguageBox;
        [AccessedThroughProperty("tabLog")]
        private TabPage LogTab;
        [AccessedThroughProperty("lblTime")]
        private Label TimeLabel;
        [AccessedThroughProperty("lblStats")]
        private Label StatsLabel;
        [AccessedThroughProperty("StatusLabel2")]
        private Label CalcLabel;
        [AccessedThroughProperty("lblStatus")]
        private Label StatusLabel;
        [AccessedThroughProperty("pbar")]
        private ProgressBar ScanProgress;
        [AccessedThroughProperty("BtnScan1")]
        private PictureBox ScanButton;
        [AccessedThroughProperty("PictureBox2")]
        private PictureBox Banner2Picture;
        [AccessedThroughProperty("PictureBox3")]
        private PictureBox Banner3Picture;
        [AccessedThroughProperty("PictureBox4")]
        private PictureBox Banner4Picture;
        [AccessedThroughProperty("tbl_slayout")]
        private TableLayoutPanel SearchLayoutTable;
        [AccessedThroughProperty("Opt1")]
        private RadioButton FirstOptionRadio;
        [AccessedThroughProperty("chkSameName1")]
        private CheckBox SameName1Check;
        [AccessedThroughProperty("Opt2")]
        private RadioButton SecondOptionRadio;
        [AccessedThroughProperty("chkSameName2")]
        private CheckBox SameName2Check;
        [AccessedThroughProperty("chkSameExt2")]
        private CheckBox SameExt2Check;
        [AccessedThroughProperty("chkSameDt2")]
        private CheckBox SameDate2Check;
        [AccessedThroughProperty("chkSameSize2")]
        private CheckBox SameSize2Check;
        [AccessedThroughProperty("chkSameExt1")]
        private CheckBox SameExt1Check;
        [AccessedThroughProperty("chkSameDT1")]
        private CheckBox SameDate1Check;
        [AccessedThroughProperty("ProPic1")]
        private PictureBox ProPic1Box;
        [AccessedThroughProperty("ProPic2")]
        private PictureBox ProPic2Box;
        [AccessedThroughProperty("ProPic3")]
        private PictureBox ProPic3Box;
        [AccessedThroughProperty("lnkPro3")]
        private LinkLabel Pro3Link;
        [AccessedThroughProperty("lnkPro1")]
        private LinkLabel Pro1Link;
        [AccessedThroughProperty("lnkPro2")]
        private LinkLabel Pro2Link;
        [AccessedThroughProperty("lnkBuyNow")]
        private LinkLabel BuyNowLink;
        [AccessedThroughProperty("Label1")]
        private Label HeaderLabel;
        [AccessedThroughProperty("PictureBox1")]
        private PictureBox Banner1Picture;
        private Stopwatch ScanStopwatch;
        private string CurrentStatus;
        private string PreviousStatus;
        private bool ResultFlag;
        [AccessedThroughProperty("vScans")]
        private FolderScan.FolderScanner ScanResults;
        [AccessedThroughProperty("vFTracker")]
        private FolderSync.FolderScanner FileTracker;
        [AccessedThroughProperty("ScanWorker")]
        private BackgroundWorker ScanWorker2;
        [AccessedThroughProperty("bwFolder")]
        private BackgroundWorker FolderWorker;
        [AccessedThroughProperty("vTimer")]
        private System.Windows.Forms.Timer UpdateTimer;
        private int ProcessedCount;
        private long TotalBytes;
        private TabPage ActiveTab;
        private MySettings UserSettings;
        private bool IsInitialized;

        [DebuggerNonUserCode()]
        private static void AddWeakReference(object d)
        {
            List<WeakReference> e = TrackedReferences;
            bool lockTaken = false;
            try
            {
                Monitor.Enter(e, ref lockTaken);
                if ((TrackedReferences.Count == TrackedReferences.Capacity))
                {
                    int index = 0;
                    int nLast = TrackedReferences.Count - 1;
                    for (int h = 0; h <= nLast; h++)
                    {
                        WeakReference x = TrackedReferences[h];
                        if (x.IsAlive)
                        {
                            if ((h != index))
                                TrackedReferences[index] = TrackedReferences[h];
                            index += 1;
                        }
                    }
                    TrackedReferences.RemoveRange(index, (TrackedReferences.Count - index));
                    TrackedReferences.Capacity = TrackedReferences.Count;
                }
                TrackedReferences.Add(new WeakReference(RuntimeHelpers.GetObjectValue(d)));
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(e);
            }
        }

		//Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                    this.components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
    }
}
