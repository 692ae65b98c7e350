#pragma warning disable IDE1006
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.IO;
using System.Security.Cryptography;
using LORDALIA.Be.Meltevia.Framework.ComponentModel;

namespace LORDALIA;

public partial class Form1 : Form
{
    private List<FilesData> foundDuplicates;

    private int duplicateCount;

    private void Scan_StatusChanged(ref string status)
    {
        lblStatus.Text = status;
        // TotalHours is fractional, so it is cut to whole hours before N0 would round it up.
        lblTime.Text = string.Format("rt {0:N0} h {1:00} m {2:00} s", Math.Floor(stopwatch.Elapsed.TotalHours), stopwatch.Elapsed.Minutes, stopwatch.Elapsed.Seconds);
    }

    private void Scan_Completed()
    {
        bw.WorkerReportsProgress = true;
        bw.RunWorkerAsync();
    }

    private void bw_DoWork(object sender, DoWorkEventArgs e)
    {
        DoSizeBasedMatch();
    }

    private void DoSizeBasedMatch()
    {
        int group = 0;
        // Sorts by name, then stably by size, so a run of one name and one size sits together; a
        // run ends where the name or the size changes.
        var x = vScans.foundFiles.OrderBy(f => f.FileName).ToList().OrderBy(f => f.FileSize).ToList();

        int i = 0;
        duplicateCount = 0;
        // Stops one short of the end because each step compares an item with the next one; a list
        // of zero or one file never enters the loop.
        while (i < checked(x.Count - 1))
        {
            // Check if there's at least two equal filenames in a row
            if (Operators.CompareString(x[i].FileName, x[checked(i + 1)].FileName, false) == 0 && x[i].FileSize == x[checked(i + 1)].FileSize)
            {
                string current_fName = x[i].FileName;
                long current_size = x[i].FileSize;
                // The first file of each group is not counted, so duplicateCount holds the extra
                // copies only: a group of three adds 2.
                bool del_parent = true;
                group = checked(group + 1);
                // Consumes the whole run of equal names, so the outer loop resumes at the first
                // file with a different name.
                do
                {
                    int z = i;
                    if (Operators.CompareString(x[z].Path, @"C:\Users\Public\Pictures\Sample Pictures", false) == 0)
                    {
                        x[z].RowState = FilesData.eRowState.Protect;
                    }

                    x[z].Group = group;
                    foundDuplicates.Add(x[z]);
                    if (!del_parent)
                    {
                        Interlocked.Increment(ref duplicateCount);
                    }

                    del_parent = false;
                    i = checked(i + 1);
                    // Ends the run at the end of the list, before x[i] is read past the last
                    // index.
                    if (i >= x.Count)
                    {
                        break;
                    }
                }
                while (Operators.CompareString(current_fName, x[i].FileName, false) == 0 && current_size == x[i].FileSize);
            }
            else
            {
                i = checked(i + 1);
            }
        }

        // Marks fixed positions in the combined list, not positions within a group.
        if (foundDuplicates.Count > 3)
        {
            foundDuplicates[0].RowState = FilesData.eRowState.Deleted;
            foundDuplicates[3].RowState = FilesData.eRowState.Deleted;
        }

        x = null;
        // Drops the scanner's list once it is grouped; a second pass over the same scan would find
        // it null.
        vScans.foundFiles = null;
    }

    private void DoHashBasedMatch()
    {
        int group = 0;
        // Only files that share a size with at least one other file get hashed, so unique sizes
        // cost no disk reads.
        var v = vScans.foundFiles.GroupBy(f => f.FileSize).Where(g => g.Count() > 1).SelectMany(g => g).OrderBy(f => f.FileSize).ToList();

        int vc = checked(v.Count - 1);
        int i = 0;
        while (i <= vc)
        {
            v[i].Hash = GetFileHash(v[i].FullPath);
            // Progress reaches i of Count, never 100%, since i stops at Count - 1.
            bw.ReportProgress(0, "Analyzing " + Conversions.ToString(i) + " of " + Conversions.ToString(v.Count) + " (" + string.Format("{0:0.00}", (double)i / (double)v.Count * 100.0) + "%)");
            i = checked(i + 1);
        }

        i = 0;
        // Runs of equal hashes are found only among neighbours, so the list is ordered by hash
        // within each size; a file that could not be read has no hash and joins no run.
        v = v.OrderBy(f => f.FileSize).ThenBy(f => f.Hash).ToList();
        while (i < checked(v.Count - 1))
        {
            if (v[i].Hash != null && Operators.CompareString(v[i].Hash, v[checked(i + 1)].Hash, false) == 0)
            {
                string current_HASH = v[i].Hash;
                bool del_parent = true;
                group = checked(group + 1);
                do
                {
                    int z = i;
                    v[z].Group = group;
                    foundDuplicates.Add(v[z]);
                    if (!del_parent)
                    {
                        Interlocked.Increment(ref duplicateCount);
                    }

                    del_parent = false;
                    i = checked(i + 1);
                    if (i >= v.Count)
                    {
                        break;
                    }
                }
                while (Operators.CompareString(current_HASH, v[i].Hash, false) == 0);
            }
            else
            {
                i = checked(i + 1);
            }
        }

        v = null;
        vScans.foundFiles = null;
    }

    private void bw_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        lblStatus.Text = Conversions.ToString(e.UserState);
        TotalLabel.Text = "Tot: " + Conversions.ToString(duplicateCount);
        lblTime.Text = string.Format("rt {0:N0} h {1:00} m {2:00} s", Math.Floor(stopwatch.Elapsed.TotalHours), stopwatch.Elapsed.Minutes, stopwatch.Elapsed.Seconds);
    }

    private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // Measure speed
        stopwatch.Stop();
        if (foundDuplicates.Count == 0)
        {
            Interaction.MsgBox("Nothing found", MsgBoxStyle.OkOnly);
        }

        var SortableSource = new SortableBindingList<FilesData>(foundDuplicates);
        Grid1.DataGridView1.DataSource = SortableSource;
        lblStatus.Text = "Done found " + Conversions.ToString(foundDuplicates.Count);
        TotalLabel.Text = "Tot: " + Conversions.ToString(duplicateCount);
        lblTime.Text = string.Format("rt {0:N0} h {1:00} m {2:00} s", Math.Floor(stopwatch.Elapsed.TotalHours), stopwatch.Elapsed.Minutes, stopwatch.Elapsed.Seconds);
        FlushMemory();
    }

    private string GetFileHash(string path)
    {
        try
        {
            string result;
            using (var inputStream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                var utf16 = new UnicodeEncoding();
                byte[] key = utf16.GetBytes("");

                using (var hmac = new HMACSHA1(key, useManagedSha1: true))
                    result = BitConverter.ToString(hmac.ComputeHash(inputStream));
            }

            // BitConverter writes bytes as "AB-CD-..."; removing the dashes leaves 40 hex digits
            // for a 20-byte digest.
            result = result.Replace("-", "");
            return result;
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            string result = null;
            ProjectData.ClearProjectError();
            return result;
        }
    }

    private void ToolStripDropDownButton1_Click(object sender, EventArgs e)
    {
        // Commits a checkbox edit still in progress so its Mark value is counted.
        Grid1.DataGridView1.EndEdit();
        var source = from x in foundDuplicates
                     select new {
                     x.FileName,
                     x.Mark };
        var source2 = from x in source
                      where x.Mark
                      select x;
        Interaction.MsgBox(source2.Count(), MsgBoxStyle.OkOnly);
    }

    private void lstpaths_StartClick()
    {
        stopwatch.Restart();
        vScans = new FolderScan.FolderScanner();
        var scanner = vScans;
        scanner.SetSearchPaths(lstpaths.GetPaths);
        scanner.SetAutoStart(lstpaths.SubFolders);
        scanner.StartScan();
        scanner = null;
        // The list is replaced after StartScan, so a scan that completes before this line would
        // add to the previous list.
        foundDuplicates = new List<FilesData>();
        Grid1.DataGridView1.DataSource = null;
    }

    [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize", CharSet = CharSet.Auto, SetLastError = true)]
    private static extern bool SetProcessWorkingSetSize(IntPtr p0, int p1, int p2);

    public void FlushMemory()
    {
        try
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // The working-set trim is a Windows NT call; elsewhere only the garbage collection
            // runs.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                SetProcessWorkingSetSize(Process.GetCurrentProcess().Handle, -1, -1);
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            ProjectData.ClearProjectError();
        }
    }
}
