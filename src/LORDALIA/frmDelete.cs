using System.ComponentModel;

using Interop;

using Microsoft.VisualBasic.FileIO;

namespace LORDALIA
{
    /// <summary>Deletes the marked files permanently or to the recycle bin.</summary>
    public class frmDelete : frmFileWork
    {
        internal bool DeletePermanent;

        protected override string JobName => DeletePermanent ? "Delete permanently" : "Send to Recycle Bin";

        protected override bool WorkOn(FilesData row)
        {
            if (DeletePermanent)
            {
                if (!NativeMethods.DeleteFile(row.FullPath))
                    throw new Win32Exception();
            }
            else
            {
                FileSystem.DeleteFile(row.FullPath, UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);
            }
            return true;
        }
    }
}
