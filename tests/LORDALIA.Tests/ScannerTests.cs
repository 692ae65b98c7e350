using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using FolderScan;
using Xunit;

namespace LORDALIA.Tests
{
    public class ScannerTests
    {
        private readonly string root = Ui.NewFolder();

        public ScannerTests()
        {
            Write(@"a.txt", 10, new DateTime(2020, 1, 1));
            Write(@"b.jpg", 2000, new DateTime(2021, 6, 1));
            Write(@".hidden", 5, new DateTime(2021, 6, 1));
            Write(@"sub\c.txt", 10, new DateTime(2022, 3, 1));
            Write(@"skip\d.txt", 10, new DateTime(2022, 3, 1));
        }

        private void Write(string name, int size, DateTime lastWrite)
        {
            string path = root + name;
            Directory.CreateDirectory(Path.GetDirectoryName(path.Replace('\\', '/')));
            File.WriteAllBytes(path, new byte[size]);
            File.SetLastWriteTime(path, lastWrite);
        }

        private FolderScanner Scan(Action<FolderScanner> setup, List<string> statuses = null)
        {
            var scanner = new FolderScanner();
            scanner.SetSearchPaths(new List<string> { root });
            scanner.SetAutoStart(true);
            setup(scanner);
            var done = new ManualResetEventSlim();
            scanner.Completed += () => done.Set();
            scanner.StatusChanged += (ref string status) => statuses?.Add(status);
            scanner.StartScan();
            Assert.True(done.Wait(10000));
            return scanner;
        }

        private string Found(Action<FolderScanner> setup)
        {
            return string.Join(" ", Scan(setup).foundFiles.Select(f => f.FileName + f.Ext).OrderBy(n => n));
        }

        [Fact]
        public void WalksTheTreeAndDescribesEachFile()
        {
            var statuses = new List<string>();
            var scanner = Scan(s => { }, statuses);
            Assert.Equal(4, scanner.resultCount);
            var b = scanner.foundFiles.Single(f => f.Ext == ".jpg");
            Assert.Equal("b", b.FileName);
            Assert.Equal(2000, b.FileSize);
            Assert.Equal(new DateTime(2021, 6, 1), b.DateTime);
            Assert.Equal(root, b.Path);
            Assert.Equal(root + "b.jpg", b.FullPath);
            Assert.Equal(root + @"sub\", scanner.foundFiles.Single(f => f.FileName == "c").Path);
            Assert.Contains(root + @"sub\", statuses);
        }

        [Fact]
        public void SubFoldersAndHiddenFilesOnlyWhenAsked()
        {
            Assert.Equal("a.txt b.jpg", Found(s => s.SetAutoStart(false)));
            Assert.Equal(".hidden a.txt b.jpg c.txt d.txt", Found(s => s.SetVerbose(true)));
        }

        [Fact]
        public void MasksAndExcludedFoldersLeaveFilesOut()
        {
            Assert.Equal("a.txt c.txt d.txt", Found(s => s.SetCommandLine("*.TXT")));
            Assert.Equal("b.jpg c.txt", Found(s => s.SetCommandLine("b.*; c.tx?")));
            Assert.Equal("a.txt c.txt", Found(s => { s.SetIgnoreText("*.jpg"); s.SetSelectedFolders(new List<string> { root + "skip" }); }));
        }

        [Fact]
        public void SizeAndDateRanges()
        {
            Assert.Equal("b.jpg", Found(s => { s.SetBytesScanned(100); s.SetItemCount(5000); }));
            Assert.Equal("b.jpg", Found(s => { s.SetFilter(FolderScanner.ScanFilter.Custom); s.SetStartTime(new DateTime(2021, 1, 1)); s.SetLastRun(new DateTime(2021, 12, 31)); }));
        }

        [Fact]
        public void MissingFolderIsSkippedWithoutEndingTheScan()
        {
            Assert.Equal("a.txt b.jpg c.txt d.txt", Found(s => s.SetSearchPaths(new List<string> { root + @"missing\", root })));
        }
    }
}
