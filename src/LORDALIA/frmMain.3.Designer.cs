using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace LORDALIA
{
	public partial class frmMain : Form
	{
		internal virtual CheckBox chkSameSize2 { [DebuggerNonUserCode] get { return this.SameSize2Check; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set { this.SameSize2Check = value; } }

		internal virtual CheckBox chkSameExt1 { [DebuggerNonUserCode] get { return this.SameExt1Check; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set { this.SameExt1Check = value; } }

		internal virtual CheckBox chkSameDT1 { [DebuggerNonUserCode] get { return this.SameDate1Check; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set { this.SameDate1Check = value; } }

		internal virtual PictureBox ProPic1 { [DebuggerNonUserCode] get { return this.ProPic1Box; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set { this.ProPic1Box = value; } }

		internal virtual PictureBox ProPic2 { [DebuggerNonUserCode] get { return this.ProPic2Box; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set { this.ProPic2Box = value; } }

		internal virtual PictureBox ProPic3 { [DebuggerNonUserCode] get { return this.ProPic3Box; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set { this.ProPic3Box = value; } }

		internal virtual LinkLabel lnkPro3 { [DebuggerNonUserCode] get { return this.Pro3Link; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set { EventHandler value2 = new EventHandler(this.OpenProLink3Clicked); if (this.Pro3Link != null) { this.Pro3Link.Click -= value2; } this.Pro3Link = value; if (this.Pro3Link != null) { this.Pro3Link.Click += value2; } } }

		internal virtual LinkLabel lnkPro1 { [DebuggerNonUserCode] get { return this.Pro1Link; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set { EventHandler value2 = new EventHandler(this.OpenProLink1Clicked); if (this.Pro1Link != null) { this.Pro1Link.Click -= value2; } this.Pro1Link = value; if (this.Pro1Link != null) { this.Pro1Link.Click += value2; } } }

		internal virtual LinkLabel lnkPro2 { [DebuggerNonUserCode] get { return this.Pro2Link; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set { EventHandler value2 = new EventHandler(this.OpenProLink2Clicked); if (this.Pro2Link != null) { this.Pro2Link.Click -= value2; } this.Pro2Link = value; if (this.Pro2Link != null) { this.Pro2Link.Click += value2; } } }

		internal virtual LinkLabel lnkBuyNow { [DebuggerNonUserCode] get { return this.BuyNowLink; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set { EventHandler value2 = new EventHandler(this.OpenBuyLinkClicked); if (this.BuyNowLink != null) { this.BuyNowLink.Click -= value2; } this.BuyNowLink = value; if (this.BuyNowLink != null) { this.BuyNowLink.Click += value2; } } }

		internal virtual Label Label1 { [DebuggerNonUserCode] get { return this.HeaderLabel; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set { this.HeaderLabel = value; } }

		internal virtual PictureBox PictureBox1 { [DebuggerNonUserCode] get { return this.Banner1Picture; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set { this.Banner1Picture = value; } }

		private FolderScan.FolderScanner vScans { [DebuggerNonUserCode] get { return this.ScanResults; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set { bool flag = !ResourceLookup.StringTable.IsEnabled(428); if (!flag) { FolderScan.FolderScanner.CompletedHandler completedHandler = new FolderScan.FolderScanner.CompletedHandler(this.OnScanResultsCompleted); FolderScan.FolderScanner.StatusChangedHandler statusHandler = new FolderScan.FolderScanner.StatusChangedHandler(this.OnScanResultsStatusChanged); bool flag2 = this.ScanResults != null; if (flag2) { this.ScanResults.Completed -= completedHandler; this.ScanResults.StatusChanged -= statusHandler; } this.ScanResults = value; flag2 = (this.ScanResults != null); if (flag2) { this.ScanResults.Completed += completedHandler; this.ScanResults.StatusChanged += statusHandler; } } } }

		private FolderSync.FolderScanner vFTracker { [DebuggerNonUserCode] get { return this.FileTracker; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set { bool flag = ResourceLookup.StringTable.IsEnabled(432); if (!flag) { FolderSync.FolderScanner.ScanCompletedHandler finishedHandler = new FolderSync.FolderScanner.ScanCompletedHandler(this.StartFolderWorker); FolderSync.FolderScanner.StatusChangedHandler statusHandler = new FolderSync.FolderScanner.StatusChangedHandler(this.UpdateStatus); bool flag2 = this.FileTracker != null; if (flag2) { this.FileTracker.Finished -= finishedHandler; this.FileTracker.StatusChanged -= statusHandler; } this.FileTracker = value; flag2 = (this.FileTracker != null); if (flag2) { this.FileTracker.Finished += finishedHandler; this.FileTracker.StatusChanged += statusHandler; } } } }

		private BackgroundWorker ScanWorker { [DebuggerNonUserCode] get { return this.ScanWorker2; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set { bool flag = ResourceLookup.StringTable.IsEnabled(436); if (!flag) { RunWorkerCompletedEventHandler value2 = new RunWorkerCompletedEventHandler(this.OnScanWorkerCompleted); DoWorkEventHandler value3 = new DoWorkEventHandler(this.OnScanWorkerDoWork); bool flag2 = this.ScanWorker2 != null; if (flag2) { this.ScanWorker2.RunWorkerCompleted -= value2; this.ScanWorker2.DoWork -= value3; } this.ScanWorker2 = value; flag2 = (this.ScanWorker2 != null); if (flag2) { this.ScanWorker2.RunWorkerCompleted += value2; this.ScanWorker2.DoWork += value3; } } } }

		private BackgroundWorker bwFolder { [DebuggerNonUserCode] get { return this.FolderWorker; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set { bool flag = ResourceLookup.StringTable.IsEnabled(440); if (flag) { RunWorkerCompletedEventHandler value2 = new RunWorkerCompletedEventHandler(this.OnFolderWorkerCompleted); DoWorkEventHandler value3 = new DoWorkEventHandler(this.OnFolderWorkerDoWork); bool flag2 = this.FolderWorker != null; if (flag2) { this.FolderWorker.RunWorkerCompleted -= value2; this.FolderWorker.DoWork -= value3; } this.FolderWorker = value; flag2 = (this.FolderWorker != null); if (flag2) { this.FolderWorker.RunWorkerCompleted += value2; this.FolderWorker.DoWork += value3; } } } }

		private Timer vTimer { [DebuggerNonUserCode] get { return this.UpdateTimer; } [MethodImpl(MethodImplOptions.Synchronized), DebuggerNonUserCode] set { EventHandler value2 = new EventHandler(this.OnUpdateTimerTick); bool flag = this.UpdateTimer != null; if (flag) { this.UpdateTimer.Tick -= value2; } this.UpdateTimer = value; flag = (this.UpdateTimer != null); if (flag) { this.UpdateTimer.Tick += value2; } } }

		private void OnOpt1CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateOptionControlsVisibility();
			bool @checked = this.Opt1.Checked;
			if (@checked)
			{
				this.Engines1.UnCheckAll();
			}
		}

		private void OnOpt2CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateOptionControlsVisibility();
			bool @checked = this.Opt2.Checked;
			if (@checked)
			{
				this.Engines1.UnCheckAll();
			}
		}

		private void ClearRadioSelection()
		{
			this.Opt1.Checked = false;
			this.Opt2.Checked = false;
		}

		private void OnDateRangeCheckedChanged(object sender, EventArgs e)
		{
			this.txtDate1.Enabled = this.chkDateRange.Checked;
			this.txtDate2.Enabled = this.chkDateRange.Checked;
		}

		private void OnSizeRangeCheckedChanged(object sender, EventArgs e)
		{
			this.txtSize1.Enabled = this.chkSizeRange.Checked;
			this.txtSize2.Enabled = this.chkSizeRange.Checked;
			this.txtSizeOption.Enabled = this.chkSizeRange.Checked;
		}

		private void OnLoadSavedListClick(object sender, EventArgs e)
		{
			bool flag = ResourceLookup.StringTable.IsEnabled(444);
			if (flag)
			{
				bool locked = !Licensing.LicenseState.IsUnlocked;
				if (locked)
				{
					DataStore.Helpers.ShowMessage(ResourceLookup.StringTable.GetString(31524), DataStore.Helpers.MessageIcon.Information, "", true, "");
					return;
				}
				OpenFileDialog openFileDialog = new OpenFileDialog();
				try
				{
					openFileDialog.Filter = "Result Files (*.dfr)|*.dfr";
					bool flag2 = openFileDialog.ShowDialog() != DialogResult.Cancel;
					if (flag2)
					{
						string tempFileName = Path.GetTempFileName();
						try
						{
							using (FileStream fileStream = File.Open(openFileDialog.FileName, FileMode.Open))
							{
								using (FileStream fileStream2 = File.Create(tempFileName))
								{
									using (GZipStream gZipStream = new GZipStream(fileStream, CompressionMode.Decompress))
									{
										gZipStream.CopyTo(fileStream2);
									}
								}
							}
							using (FileStream fileStream3 = new FileStream(tempFileName, FileMode.Open))
							{
								BinaryFormatter binaryFormatter = new BinaryFormatter();
								// A list may come from anyone, so only the types a result list holds are read.
								binaryFormatter.Binder = new SavedListBinder();
								DataStore.Helpers.FoundFiles = (List<FilesData>)binaryFormatter.Deserialize(fileStream3);
							}
						}
						catch (Exception)
						{
							DataStore.Helpers.ShowMessage(ResourceLookup.StringTable.GetString(31696) + openFileDialog.FileName, DataStore.Helpers.MessageIcon.Information, "", false, "");
							return;
						}
						finally
						{
							File.Delete(tempFileName);
						}
						try
						{
							string text = DataStore.Helpers.DecryptText(DataStore.Helpers.FoundFiles[DataStore.Helpers.FoundFiles.Count - 1].FileName);
							string[] array = Strings.Split(text, "~", -1, CompareMethod.Binary);
							DataStore.Helpers.FoundFiles.RemoveAt(DataStore.Helpers.FoundFiles.Count - 1);
							Host.AppHost.DialogFactory.GetResultForm().CtlForm1.Title = array[0];
							Host.AppHost.DialogFactory.GetResultForm().lblStatus.Text = array[1];
							Host.AppHost.DialogFactory.GetResultForm().lblTime.Text = array[2];
							DataStore.Helpers.CurrentMode = (DataStore.Helpers.ModeKind)Conversions.ToInteger(array[3]);
							Host.AppHost.DialogFactory.GetResultForm().CtlGridView1.DataGridView1.DataSource = new LORDALIA.Be.Meltevia.Framework.ComponentModel.SortableBindingList<FilesData>(DataStore.Helpers.FoundFiles);
							base.Hide();
							Host.AppHost.DialogFactory.GetResultForm().ShowDialog(this);
							Host.AppHost.DialogFactory.GetResultForm().Close();
							base.Show();
						}
						catch (Exception)
						{
							DataStore.Helpers.ShowMessage(ResourceLookup.StringTable.GetString(31772) + openFileDialog.FileName, DataStore.Helpers.MessageIcon.Information, "", false, "");
						}
					}
				}
				finally
				{
					bool flag3 = openFileDialog != null;
					if (flag3)
					{
						openFileDialog.Dispose();
					}
				}
			}
		}

		private void OnCheckForUpdatesClick(object sender, EventArgs e)
		{
			bool flag = ResourceLookup.StringTable.IsEnabled(448);
			if (!flag)
			{
				try
				{
					WebClient webClient = new WebClient();
					webClient.Proxy = null;
					string input = webClient.DownloadString(ResourceLookup.StringTable.GetString(31820) + Application.ProductVersion);
					string[] array = Strings.Split(input, ResourceLookup.StringTable.GetString(31930), -1, CompareMethod.Binary);
					bool flag2 = Operators.CompareString(array[0], ResourceLookup.StringTable.GetString(31936), false) == 0;
					if (flag2)
					{
						bool flag3 = DataStore.Helpers.ShowMessage(ResourceLookup.StringTable.GetString(31958) + array[2] + ResourceLookup.StringTable.GetString(32002), DataStore.Helpers.MessageIcon.Question, ResourceLookup.StringTable.GetString(32102), false, "") == DialogResult.Yes;
						if (flag3)
						{
							bool flag4 = Operators.CompareString(Licensing.LicenseState.LicenseKey, "", false) != 0;
							if (flag4)
							{
								string b = Conversions.ToDate(Licensing.LicenseState.ExpiryDate).ToString(ResourceLookup.StringTable.GetString(32120));
								bool flag5 = Operators.CompareString(array[3], b, false) > 0;
								if (flag5)
								{
									bool flag6 = DataStore.Helpers.ShowMessage(ResourceLookup.StringTable.GetString(32140) + Conversions.ToDate(Licensing.LicenseState.ExpiryDate).ToString(ResourceLookup.StringTable.GetString(32228)) + ResourceLookup.StringTable.GetString(32254), DataStore.Helpers.MessageIcon.Question, ResourceLookup.StringTable.GetString(32486), false, "") == DialogResult.Yes;
									if (flag6)
									{
										Process.Start(ResourceLookup.StringTable.GetString(32518) + Licensing.LicenseState.LicenseKey);
									}
								}
							}
						}
					}
					else
					{
						DataStore.Helpers.ShowMessage(ResourceLookup.StringTable.GetString(32624), DataStore.Helpers.MessageIcon.Information, "", false, "");
					}
					webClient = null;
				}
				catch (Exception)
				{
					DataStore.Helpers.ShowMessage(ResourceLookup.StringTable.GetString(32722), DataStore.Helpers.MessageIcon.Information, "", false, "");
				}
			}
		}

		private void OnActivateClick(object sender, EventArgs e)
		{
			bool flag = Operators.CompareString(this.lnkActivate.Text, ResourceLookup.StringTable.GetString(39830), false) == 0;
			if (flag)
			{
				Host.AppHost.DialogFactory.GetEnterKeyForm().ShowDialog();
				Host.AppHost.DialogFactory.GetEnterKeyForm().Close();
			}
			else
			{
				Host.AppHost.DialogFactory.GetGiveUsKeyForm().ShowDialog(this);
				Host.AppHost.DialogFactory.GetGiveUsKeyForm().Close();
				this.ApplyEditionLimits();
			}
		}

		private void OnFormKeyDown(object sender, KeyEventArgs e)
		{
			bool flag = e.KeyCode == Keys.F5;
			if (flag)
			{
				this.StartScan();
			}
		}

		private void UpdateOptionControlsVisibility()
		{
			bool flag = ResourceLookup.StringTable.IsEnabled(452);
			if (flag)
			{
				this.tbl_slayout.SuspendLayout();
				this.chkSameName1.Visible = this.Opt1.Checked;
				this.chkSameExt1.Visible = this.Opt1.Checked;
				this.chkSameDT1.Visible = this.Opt1.Checked;
				this.chkSameName2.Visible = this.Opt2.Checked;
				this.chkSameExt2.Visible = this.Opt2.Checked;
				this.chkSameSize2.Visible = this.Opt2.Checked;
				this.chkSameDt2.Visible = this.Opt2.Checked;
				this.tbl_slayout.ResumeLayout();
			}
		}

		private sealed class SavedListBinder : SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				foreach (Type type in new[] { typeof(List<FilesData>), typeof(FilesData[]), typeof(FilesData), typeof(FilesData.eRowState) })
				{
					if (typeName == type.FullName) return type;
				}
				throw new SerializationException("Unexpected type in saved list: " + typeName);
			}
		}
	}
}
