using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Interop;
using LORDALIA;
using Scanning;
using Win32Handles;

namespace FolderScan
{
    /// <summary>
    /// Walks the search folders on a background thread through FindFirstFile/FindNextFile and
    /// collects the files that pass the filters into foundFiles.
    /// </summary>
    internal class FolderScanner
    {
        public delegate void CompletedHandler();

        public delegate void StatusChangedHandler(ref string status);

        public event CompletedHandler Completed;

        public event StatusChangedHandler StatusChanged;

        public enum ScanFilter
        {
            None,
            Custom
        }

        private const int SystemAttribute = 0x4;

        public List<FilesData> foundFiles = new List<FilesData>();
        public int resultCount;

        private ScanFilter filter = ScanFilter.None;
        private DateTime dateFrom;
        private DateTime dateTo;
        private bool sizeRange;
        private long minSize;
        private long maxSize;
        private bool includeSystemFiles;
        private bool includeSystemFolders;
        private bool includeHidden;
        private List<string> searchPaths = new List<string>();
        private bool subFolders;
        private Regex fileMask;
        private Regex ignoreMask;
        private List<string> excludedFolders = new List<string>();

        public void SetFilter(ScanFilter value) => filter = value;

        public void SetStartTime(DateTime value) => dateFrom = value;

        public void SetLastRun(DateTime value) => dateTo = value;

        public void SetBytesScanned(long value)
        {
            sizeRange = true;
            minSize = value;
        }

        public void SetItemCount(long value)
        {
            sizeRange = true;
            maxSize = value;
        }

        public void SetIncludeSystemFiles(bool value) => includeSystemFiles = value;

        public void SetAddMode(bool value) => includeSystemFolders = value;

        public void SetVerbose(bool value) => includeHidden = value;

        public void SetSearchPaths(List<string> value) => searchPaths = value;

        public void SetAutoStart(bool value) => subFolders = value;

        public void SetCommandLine(string value) => fileMask = ToRegex(value);

        public void SetIgnoreText(string value) => ignoreMask = ToRegex(value);

        public void SetSelectedFolders(List<string> value) => excludedFolders = value;

        public void StartScan()
        {
            new Thread(Scan) { IsBackground = true }.Start();
        }

        /// <summary>
        /// A mask is ";"-separated wildcard patterns such as "*.jpg;a?c.*"; an empty mask means
        /// every file and is kept as null.
        /// </summary>
        private static Regex ToRegex(string mask)
        {
            var patterns = (mask ?? "").Split(';').Select(p => p.Trim()).Where(p => p.Length > 0).ToList();
            if (patterns.Count == 0)
            {
                return null;
            }
            return new Regex("^(" + string.Join("|", patterns.Select(p => Regex.Escape(p).Replace(@"\*", ".*").Replace(@"\?", "."))) + ")$", RegexOptions.IgnoreCase);
        }

        private void Scan()
        {
            foreach (string path in searchPaths)
            {
                ScanFolder(path.EndsWith(@"\") ? path : path + @"\");
            }
            resultCount = foundFiles.Count;
            Completed?.Invoke();
        }

        private void ScanFolder(string folder)
        {
            if (excludedFolders.Any(x => folder.StartsWith(x.EndsWith(@"\") ? x : x + @"\", StringComparison.OrdinalIgnoreCase)))
            {
                return;
            }
            string status = folder;
            StatusChanged?.Invoke(ref status);
            var subFolderList = new List<string>();
            var data = new ScanContext();
            using (FindHandle handle = NativeMethods.FindFirstFile(folder + "*.*", data))
            {
                if (handle.IsInvalid)
                {
                    return;
                }
                do
                {
                    string name = data.cFileName;
                    bool hidden = (data.dwFileAttributes & NativeMethods.Hidden) != 0;
                    bool system = (data.dwFileAttributes & SystemAttribute) != 0;
                    if ((data.dwFileAttributes & NativeMethods.Directory) != 0)
                    {
                        if (name != "." && name != ".." && (includeSystemFolders || !system))
                        {
                            subFolderList.Add(folder + name + @"\");
                        }
                    }
                    else if ((includeHidden || !hidden) && (includeSystemFiles || !system))
                    {
                        AddFile(folder, name, data);
                    }
                }
                while (NativeMethods.FindNextFile(handle, data));
            }
            if (subFolders)
            {
                foreach (string subFolder in subFolderList)
                {
                    ScanFolder(subFolder);
                }
            }
        }

        private void AddFile(string folder, string name, ScanContext data)
        {
            if ((fileMask != null && !fileMask.IsMatch(name)) || (ignoreMask != null && ignoreMask.IsMatch(name)))
            {
                return;
            }
            long size = ((long)data.nFileSizeHigh << 32) | data.nFileSizeLow;
            DateTime lastWrite = DateTime.FromFileTime(((long)(uint)data.ftLastWriteTime.dwHighDateTime << 32) | (uint)data.ftLastWriteTime.dwLowDateTime);
            if (sizeRange && (size < minSize || size > maxSize))
            {
                return;
            }
            if (filter == ScanFilter.Custom && (lastWrite.Date < dateFrom.Date || lastWrite.Date > dateTo.Date))
            {
                return;
            }
            int dot = name.LastIndexOf('.');
            foundFiles.Add(new FilesData
            {
                FileName = dot > 0 ? name.Substring(0, dot) : name,
                Ext = dot > 0 ? name.Substring(dot) : "",
                FileSize = size,
                DateTime = lastWrite,
                Path = folder,
                FullPath = folder + name
            });
        }
    }
}
