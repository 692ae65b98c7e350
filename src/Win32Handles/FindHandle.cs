/*
 * Wraps a search handle returned by FindFirstFile. Both 0 and -1 count as invalid, and releasing a
 * valid handle calls FindClose on it.
 */
using System.Security.Permissions;
using Interop;
using Microsoft.Win32.SafeHandles;

namespace Win32Handles
{
    internal sealed class FindHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        [SecurityPermission(SecurityAction.LinkDemand, UnmanagedCode = true)]
        internal FindHandle()
            : base(true)
        {
        }

        protected override bool ReleaseHandle()
        {
            return NativeMethods.FindClose(handle);
        }
    }
}
