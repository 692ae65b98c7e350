/*
 * Declares kernel32 entry points for finding, moving, copying and deleting files, creating and
 * removing directories and setting attributes, plus attribute bit constants. FindFirstFile opens a
 * search that returns a FindHandle and fills a ScanContext. FindNextFile reuses that handle and
 * context for each later entry. Releasing the handle closes the search through FindClose. Most
 * imports set SetLastError, so callers can read the Win32 error after a false return.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using Scanning;
using Win32Handles;

namespace Interop
{
    internal static class NativeMethods
    {

        #region MODULES

        #region Constants
        internal const int NoAttributes = 0x0;
        /// <summary>
        /// Equals Directory | Hidden, that is 0x10 | 0x2, for matching a directory that also
        /// carries the hidden bit.
        /// </summary>
        internal const int HiddenDirectory = 0x12;
        internal const int Hidden = 0x2;
        internal const int Directory = 0x10;
        /// <summary>
        /// Holds the same bit as Hidden.
        /// </summary>
        internal const int HiddenAttribute = 0x2;
        #endregion

        #region FILE

        [DllImport("kernel32.dll", EntryPoint = "FindFirstFile", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern FindHandle FindFirstFile(string p0, [In, Out] ScanContext p1);

        [DllImport("kernel32.dll", EntryPoint = "FindNextFile", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern bool FindNextFile(FindHandle p0, [In, Out, MarshalAs(UnmanagedType.LPStruct)] ScanContext p1);

        /// <summary>
        /// Takes a raw IntPtr because FindHandle.ReleaseHandle passes its stored handle here. The
        /// reliability contract lets it run inside a constrained execution region.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "FindClose"), ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        internal static extern bool FindClose(IntPtr p0);

        [DllImport("KERNEL32.DLL", EntryPoint = "MoveFileW", CharSet = CharSet.Unicode, ExactSpelling = true, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool MoveFile(string p0, string p1);

        [DllImport("KERNEL32.DLL", EntryPoint = "CopyFileW", CharSet = CharSet.Unicode, ExactSpelling = true, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern bool CopyFile(string p0, string p1, bool p2);
        #endregion

        #region DIRECTORY
        [DllImport("KERNEL32.dll", EntryPoint = "CreateDirectoryW", CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern bool CreateDirectory(string p0, uint p1);

        [DllImport("KERNEL32.dll", EntryPoint = "RemoveDirectoryW", CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern bool RemoveDirectory(string p0);
        #endregion

        #region DELETE
        [DllImport("KERNEL32.dll", EntryPoint = "DeleteFileW", CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern bool DeleteFile(string p0);
        #endregion

        #region ATTRIBUTES

        [DllImport("KERNEL32.dll", EntryPoint = "SetFileAttributesW", CharSet = CharSet.Unicode, ExactSpelling = true, CallingConvention = CallingConvention.StdCall, SetLastError = true)]
        public static extern bool SetFileAttributes(string p0, uint p1);
        #endregion

        #endregion

    }
}
