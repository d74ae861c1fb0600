/*
 * Declares kernel32 imports for adding a global atom, opening a file or device, sending it a
 * device control code and closing the handle. All logic stays with the callers, who must pair each
 * opened handle with CloseHandle.
 */
namespace TaggerLibCSharp
{

    using System;
    using System.Runtime.InteropServices;

    public class kernel32
    {
        [DllImport("Kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern System.UInt16 GlobalAddAtom([MarshalAs(UnmanagedType.LPTStr)] string lpString);


        /// <summary>
        /// On failure this returns INVALID_HANDLE_VALUE (-1), not zero; SetLastError lets
        /// Marshal.GetLastWin32Error report why.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern System.IntPtr CreateFile(
            string lpFileName,
            System.UInt32 dwDesiredAccess,
            System.UInt32 dwShareMode,
            System.IntPtr lpSecurityAttributes,
            System.UInt32 dwCreationDisposition,
            System.UInt32 dwFlagsAndAttributes,
            System.IntPtr hTemplateFile);

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool CloseHandle(System.IntPtr hObject);

        /// <summary>
        /// Nonzero means success; lpBytesReturned gives how many bytes were written to the output
        /// buffer.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern int DeviceIoControl(System.IntPtr hDevice,
            int dwIoControlCode,
            System.IntPtr lpInBuffer,
            int nInBufferSize,
            System.IntPtr lpOutBuffer,
            int nOutBufferSize,
            out int lpBytesReturned,
            System.IntPtr lpOverlapped);
    }
}
