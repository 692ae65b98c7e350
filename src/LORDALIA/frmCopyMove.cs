using System.ComponentModel;

using Interop;

namespace LORDALIA
{
    /// <summary>Copies or moves the marked files into txtLocation, never over a file already there.</summary>
    public class frmCopyMove : frmFileWork
    {
        internal string txtLocation;
        internal bool MoveFiles;

        protected override string JobName => MoveFiles ? "Move" : "Copy";

        protected override bool WorkOn(FilesData row)
        {
            string target = txtLocation + "\\" + row.FileName + row.Ext;
            if (!(MoveFiles ? NativeMethods.MoveFile(row.FullPath, target) : NativeMethods.CopyFile(row.FullPath, target, true)))
                throw new Win32Exception();
            // A copied row stays as it was.
            return MoveFiles;
        }
    }
}
