using System;

namespace LORDALIA
{
    /// <summary>
    /// One folder of a duplicate-folders result.
    /// </summary>
    [Serializable]
    public class FoldersData
    {
        public bool Mark { get; set; }

        public string Name { get; set; }

        public string FullPath { get; set; }

        public long FileSize { get; set; }

        public DateTime DateTime { get; set; }

        public int Group { get; set; }

        public FilesData.eRowState RowState { get; set; }
    }
}
