/*
 * Runs a file or folder scan from the main form and saves its options when the form closes.
 * StartScan checks the inputs, clears the shared result lists and counters, and locks the form
 * through SetControlsLocked. It then builds either a FolderSync or a FolderScan scanner from the
 * option controls. SaveSettingsOnClose writes those same controls back to Helpers.AppSettings, and
 * UpdateStatus turns the shared status fields and stopwatch into label text. GetFolderSize adds up
 * file lengths recursively and logs any folder it cannot read, and three of the methods run their
 * body only when ResourceLookup.StringTable.Check passes for their number.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DataStore;

namespace LORDALIA
{
	public partial class frmMain : Form
    {
        /// <summary>
        /// Handles form closing: disposes ScanWorker, packs the chosen search mode into one number,
        /// stores every option as a string setting and then saves the settings file; when the
        /// license is not unlocked it then shows a dialog.
        /// </summary>
        private void SaveSettingsOnClose(object sender, FormClosingEventArgs e)
        {
            // mode stays 0 when none of the options below is checked. The checks run in order with
            // no else, so if several are checked the last one wins: with Opt2 and
            // Engines1.TagOption both checked, mode ends as 5.
            int mode = 0;
            checked
            {
                if (ResourceLookup.StringTable.Check(460))
                {
                    ScanWorker.Dispose();
                    if (Opt1.Checked)
                    {
                        mode = 1;
                    }
                    if (Opt2.Checked)
                    {
                        mode = 2;
                    }
                    if (Engines1.ExactMatchOption.Checked)
                    {
                        mode = 3;
                    }
                    if (Engines1.ContactsOption.Checked)
                    {
                        mode = 4;
                    }
                    if (Engines1.TagOption.Checked)
                    {
                        mode = 5;
                    }
                    if (Engines1.FolderOption.Checked)
                    {
                        mode = 6;
                    }
                    if (Engines1.OtherOption.Checked)
                    {
                        mode = 7;
                    }
                    // Booleans go through Conversions.ToString, so they are stored as the text
                    // True or False, and mode is stored as its digit.
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34080), Conversions.ToString(mode));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34108), Conversions.ToString(Engines1.chkCache1.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34132), Conversions.ToString(Engines1.chkEmails.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34156), Conversions.ToString(Engines1.chkContacts.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34180), Conversions.ToString(Engines1.chkTitle.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34204), Conversions.ToString(Engines1.chkArtist.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34228), Conversions.ToString(Engines1.chkAlbum.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34252), Conversions.ToString(Engines1.chkIgnoreID3.Checked));
                    // The three numeric controls are stored by their Value, not their Text.
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34276), Conversions.ToString(Engines1.txt_title.Value));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34296), Conversions.ToString(Engines1.txt_artist.Value));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34318), Conversions.ToString(Engines1.txt_album.Value));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34338), Conversions.ToString(chkSameName1.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34366), Conversions.ToString(chkSameExt1.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34392), Conversions.ToString(chkSameDT1.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34416), Conversions.ToString(chkSameName2.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34444), Conversions.ToString(chkSameExt2.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34470), Conversions.ToString(chkSameSize2.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34498), Conversions.ToString(chkSameDt2.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34522), Conversions.ToString(Engines1.chkCache1.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34544), Conversions.ToString(Engines1.chkEmails.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34566), Conversions.ToString(Engines1.chkContacts.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34592), Conversions.ToString(Engines1.chkTitle.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34612), Conversions.ToString(Engines1.chkArtist.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34634), Conversions.ToString(Engines1.chkAlbum.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34654), Conversions.ToString(Engines1.chkIgnoreID3.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34682), Conversions.ToString(Engines1.chkFolderName.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34712), Conversions.ToString(Engines1.chkFolderSize.Checked));
                    // Text boxes are stored exactly as typed, so an empty or non-numeric size is
                    // saved unchanged and is only parsed by Conversion.Val when a scan starts.
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34742), txtFileMask.Text);
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34768), Conversions.ToString(txtDate1.Value));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34788), Conversions.ToString(txtDate2.Value));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34808), txtSize1.Text);
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34828), txtSize2.Text);
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34848), txtSizeOption.Text);
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34878), Conversions.ToString(chkDateRange.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34904), Conversions.ToString(chkSizeRange.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34930), Conversions.ToString(chkHidden.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34952), Conversions.ToString(chkSysFiles.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(34978), Conversions.ToString(chkSysFolders.Checked));
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(35008), PathList.Paths);
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(35028), ExclusionList.Paths);
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(35058), ProtectList.Paths);
                    Helpers.AppSettings.SetSetting(ResourceLookup.StringTable.GetString(35084), txtExFileMask.Text);
                    // SaveFile follows the last SetSetting, so the file it writes includes every
                    // value set above.
                    Helpers.AppSettings.SaveFile();
                    // The dialog opens only after saving, so the settings are already saved
                    // whatever happens in it.
                    if (!Licensing.LicenseState.IsUnlocked)
                    {
                        Host.AppHost.DialogFactory.CreateDialog().ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Locks or unlocks the form around a scan: the menu, the tab pages at indices 0 to 3 and
        /// the path list are disabled while locked, and ActiveTab is shown only while locked.
        /// TabControl1 needs at least four pages at those indices, or the lookups throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void SetControlsLocked(bool locked)
        {
            if (ResourceLookup.StringTable.Check(464))
            {
                checked
                {
                    tblMenu.Enabled = !locked;
                    TabControl1.TabPages[0].Enabled = !locked;
                    TabControl1.TabPages[1].Enabled = !locked;
                    TabControl1.TabPages[2].Enabled = !locked;
                    TabControl1.TabPages[3].Enabled = !locked;
                    PathList.Enabled = !locked;
                    if (locked)
                    {
                        // The Contains check keeps ActiveTab from being added twice on repeated
                        // locks, and the tab is added before SelectTab so it is in the collection
                        // when selected.
                        if (!TabControl1.TabPages.Contains(ActiveTab))
                        {
                            TabControl1.TabPages.Add(ActiveTab);
                        }
                        TabControl1.SelectTab(ActiveTab);
                    }
                    else if (TabControl1.TabPages.Contains(ActiveTab))
                    {
                        // Unlocking hides ActiveTab again, and the Contains check lets repeated
                        // unlocks pass without error.
                        TabControl1.TabPages.Remove(ActiveTab);
                    }
                }
            }
        }

        /// <summary>
        /// Checks the inputs, resets the results of any previous run and locks the form. It then
        /// builds FolderSync.FolderScanner when Engines1.FolderOption is checked, or otherwise
        /// FolderScan.FolderScanner, which is configured from the filter controls and started here.
        /// </summary>
        private void StartScan()
        {
            if (ResourceLookup.StringTable.Check(468))
            {
                checked
                {
                    // An empty path list stops here, before any state is reset or the form is
                    // locked.
                    if (PathList.GetPaths.Count == 0)
                    {
                        Helpers.ShowMessage(ResourceLookup.StringTable.GetString(35130), Helpers.MessageIcon.Information, "", false, "");
                        return;
                    }
                    // While the license is not unlocked, any mode other than Opt1 or Opt2 asks the
                    // user first, and answering No returns with nothing changed. When unlocked, or
                    // with Opt1 or Opt2 checked, no message is shown.
                    if (!Licensing.LicenseState.IsUnlocked && !Opt1.Checked && !Opt2.Checked && Helpers.ShowMessage(ResourceLookup.StringTable.GetString(35274), Helpers.MessageIcon.Yes, "", true, ResourceLookup.StringTable.GetString(35496)) == DialogResult.No)
                    {
                        return;
                    }
                    // With Opt2 checked and none of its four match boxes ticked, all four are
                    // ticked. They stay ticked on screen and are saved that way on close.
                    if (Opt2.Checked & !chkSameName2.Checked & !chkSameExt2.Checked & !chkSameSize2.Checked & !chkSameDt2.Checked)
                    {
                        chkSameName2.Checked = true;
                        chkSameExt2.Checked = true;
                        chkSameSize2.Checked = true;
                        chkSameDt2.Checked = true;
                    }
                    // From here to the scanner setup, the state shared with the rest of the form
                    // is reset: the form lock, stopwatch, timer, result lists, log rows and
                    // counters.
                    SetControlsLocked(true);
                    ScanStopwatch.Restart();
                    vTimer.Enabled = true;
                    Helpers.FoundFiles.Clear();
                    // TrimExcess after Clear shrinks the storage left over from the previous
                    // scan's results.
                    Helpers.FoundFiles.TrimExcess();
                    Helpers.FoundFolders.Clear();
                    Helpers.FoundFolders.TrimExcess();
                    Helpers.LogTable.Rows.Clear();
                    StatusLabel2.Text = "";
                    ResultFlag = false;
                    ProcessedCount = 0;
                    TotalBytes = 0L;
                    CurrentStatus = "";
                    PreviousStatus = "";
                    if (Engines1.FolderOption.Checked)
                    {
                        // Folder mode with neither folder criterion checked turns both of them on.
                        if (!Engines1.chkFolderName.Checked & !Engines1.chkFolderSize.Checked)
                        {
                            Engines1.chkFolderName.Checked = true;
                            Engines1.chkFolderSize.Checked = true;
                        }
                        // vFTracker is replaced on each folder scan, and UpdateStatus reads its
                        // Folders count.
                        vFTracker = new FolderSync.FolderScanner();
                        vFTracker.SetSearchFolders(PathList.GetPaths);
                        vFTracker.SetAutoStart(PathList.SubFolders);
                        vFTracker.RegisterPaths();
                    }
                    else
                    {
                        vScans = new FolderScan.FolderScanner();
                        FolderScan.FolderScanner scanner = vScans;
                        // Date and size ranges are applied only when their box is checked and the
                        // license is unlocked; otherwise no range is passed to the scanner.
                        if (chkDateRange.Checked && Licensing.LicenseState.IsUnlocked)
                        {
                            scanner.SetFilter(FolderScan.FolderScanner.ScanFilter.Custom);
                            scanner.SetStartTime(txtDate1.Value);
                            scanner.SetLastRun(txtDate2.Value);
                        }
                        if (chkSizeRange.Checked && Licensing.LicenseState.IsUnlocked)
                        {
                            // txtSizeOption picks the unit by an exact, case-sensitive match
                            // against three strings, and the matching branch multiplies both sizes
                            // by 1024 once, twice or three times. For 1.5 in txtSize1 this gives
                            // 1536, 1572864 or 1610612736, rounded to a long. Conversion.Val reads
                            // only the leading number, so text such as abc counts as 0, and if no
                            // unit matches, no size bounds are set.
                            if (Operators.CompareString(txtSizeOption.Text, ResourceLookup.StringTable.GetString(26850), TextCompare: false) == 0)
                            {
                                scanner.SetBytesScanned(Convert.ToInt64(Math.Round(Conversion.Val(txtSize1.Text) * 1024.0)));
                                scanner.SetItemCount(Convert.ToInt64(Math.Round(Conversion.Val(txtSize2.Text) * 1024.0)));
                            }
                            else if (Operators.CompareString(txtSizeOption.Text, ResourceLookup.StringTable.GetString(26858), TextCompare: false) == 0)
                            {
                                scanner.SetBytesScanned(Convert.ToInt64(Math.Round(Conversion.Val(Conversion.Val(txtSize1.Text) * 1024.0) * 1024.0)));
                                scanner.SetItemCount(Convert.ToInt64(Math.Round(Conversion.Val(Conversion.Val(txtSize2.Text) * 1024.0) * 1024.0)));
                            }
                            else if (Operators.CompareString(txtSizeOption.Text, ResourceLookup.StringTable.GetString(26866), TextCompare: false) == 0)
                            {
                                scanner.SetBytesScanned(Convert.ToInt64(Math.Round(Conversion.Val(Conversion.Val(Conversion.Val(txtSize1.Text) * 1024.0) * 1024.0) * 1024.0)));
                                scanner.SetItemCount(Convert.ToInt64(Math.Round(Conversion.Val(Conversion.Val(Conversion.Val(txtSize2.Text) * 1024.0) * 1024.0) * 1024.0)));
                            }
                        }
                        scanner.SetIncludeSystemFiles(chkSysFiles.Checked);
                        scanner.SetAddMode(chkSysFolders.Checked);
                        scanner.SetVerbose(chkHidden.Checked);
                        scanner.SetSearchPaths(PathList.GetPaths);
                        scanner.SetAutoStart(PathList.SubFolders);
                        scanner.SetIgnoreText(txtExFileMask.Text);
                        scanner.SetSelectedFolders(ExclusionList.GetPaths);
                        // Both branches pass the same txtFileMask text; tag mode differs only by
                        // checking the tag boxes below.
                        if (Engines1.TagOption.Checked)
                        {
                            scanner.SetCommandLine(txtFileMask.Text);
                            // When no tag box is checked, title, artist and album are turned on
                            // but chkIgnoreID3 is left off. Having only chkIgnoreID3 checked skips
                            // this.
                            if (!Engines1.chkTitle.Checked && !Engines1.chkArtist.Checked && !Engines1.chkAlbum.Checked && !Engines1.chkIgnoreID3.Checked)
                            {
                                Engines1.chkTitle.Checked = true;
                                Engines1.chkArtist.Checked = true;
                                Engines1.chkAlbum.Checked = true;
                            }
                        }
                        else
                        {
                            scanner.SetCommandLine(txtFileMask.Text);
                        }
                        // Only the file branch starts its scanner here; the folder branch ends
                        // after RegisterPaths.
                        vScans.StartScan();
                    }
                }
            }
        }

        /// <summary>
        /// Copies status into CurrentStatus and builds PreviousStatus and the elapsed-time label.
        /// status is taken by ref but not changed. The method reads vFTracker, so a folder scan
        /// must have created it first; while it is still null, this throws NullReferenceException.
        /// </summary>
        private void UpdateStatus(ref string status)
        {
            CurrentStatus = status;
            // PreviousStatus formats vFTracker's folder count through a table string. In the time
            // label below, an elapsed time of 1 day 2 h 5 min 3 s shows as 26, 5 and 3.
            PreviousStatus = string.Format(ResourceLookup.StringTable.GetString(35694), vFTracker.Folders.Count);
            // TotalHours is cut to whole hours, as minutes and seconds are the 0-59 components.
            lblTime.Text = string.Format(ResourceLookup.StringTable.GetString(35750), Math.Floor(ScanStopwatch.Elapsed.TotalHours), ScanStopwatch.Elapsed.Minutes, ScanStopwatch.Elapsed.Seconds);
        }

        /// <summary>
        /// BackgroundWorker.RunWorkerAsync throws InvalidOperationException if bwFolder is still
        /// busy, so a call must wait until its previous run has finished.
        /// </summary>
        private void StartFolderWorker()
        {
            bwFolder.RunWorkerAsync();
        }

        /// <summary>
        /// Returns the total byte length of the files in path and, by default, of every folder
        /// below it, found by recursion. With files of 100 and 200 bytes and one subfolder holding
        /// 50 bytes, the result is 350. Errors are logged rather than thrown, so the result falls
        /// short whenever something cannot be read.
        /// </summary>
        private long GetFolderSize(string path, bool includeSubfolders = true)
        {
            long result;
            checked
            {
                long total = 0L;
                try
                {
                    DirectoryInfo directoryInfo = new DirectoryInfo(path);
                    // Files are added first, one index at a time, and control moves on to
                    // subfolders only after the last file.
                    int fileIndex = 0;
                    FileInfo[] files = directoryInfo.GetFiles();
                    FileInfo fileInfo;
                    while (true)
                    {
                        if (fileIndex < files.Length)
                        {
                            fileInfo = files[fileIndex];
                            total += fileInfo.Length;
                            fileIndex++;
                            continue;
                        }
                        // With includeSubfolders false the loop breaks, and the sum of the
                        // top-level files is returned below.
                        if (!includeSubfolders)
                        {
                            break;
                        }
                        DirectoryInfo[] directories = directoryInfo.GetDirectories();
                        int directoryIndex = 0;
                        DirectoryInfo subDirectory;
                        while (true)
                        {
                            if (directoryIndex < directories.Length)
                            {
                                subDirectory = directories[directoryIndex];
                                // Each recursive call catches its own errors, so an unreadable
                                // subfolder adds 0 or a partial sum and the walk goes on to the
                                // next sibling.
                                total += GetFolderSize(subDirectory.FullName);
                                directoryIndex++;
                                continue;
                            }
                            // The subfolder path returns from here; only the includeSubfolders
                            // false path and the error path reach the assignment below.
                            return total;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception from opening the folder, listing it, reading a file's Length or
                    // a checked overflow of total is logged with the path. The method then returns
                    // the total reached so far.
                    ProjectData.SetProjectError(ex);
                    Exception ex2 = ex;
                    Helpers.AddLogEntry(ResourceLookup.StringTable.GetString(35822), ex2.Message, path);
                    ProjectData.ClearProjectError();
                }
                result = total;
            }
            return result;
        }
    }
}
