using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace FolderSync
{
    /// <summary>
    /// Collects the folders under the search folders (all levels when sub-folders are included)
    /// on a background thread, then raises Finished.
    /// </summary>
    internal class FolderScanner
    {
        public delegate void ScanCompletedHandler();

        public delegate void StatusChangedHandler(ref string status);

        public event ScanCompletedHandler Finished;

        public event StatusChangedHandler StatusChanged;

        public List<string> Folders = new List<string>();

        private List<string> searchFolders = new List<string>();
        private bool subFolders;

        public void SetSearchFolders(List<string> value) => searchFolders = value;

        public void SetAutoStart(bool value) => subFolders = value;

        public void RegisterPaths()
        {
            new Thread(() =>
            {
                foreach (string folder in searchFolders)
                {
                    AddFolders(folder);
                }
                Finished?.Invoke();
            }) { IsBackground = true }.Start();
        }

        private void AddFolders(string folder)
        {
            string status = folder;
            StatusChanged?.Invoke(ref status);
            string[] children;
            try
            {
                children = Directory.GetDirectories(folder);
            }
            catch (Exception)
            {
                return;
            }
            foreach (string name in children)
            {
                // The search folders end in "\", which Mono keeps before its own "/"; one separator joins.
                string child = folder.TrimEnd('\\', '/') + Path.DirectorySeparatorChar + Path.GetFileName(name);
                Folders.Add(child);
                if (subFolders)
                {
                    AddFolders(child);
                }
            }
        }
    }
}
