using System;
using System.Runtime.InteropServices;

namespace ShellLib
{
    public class ShellApi
    {
        /// <summary>
        /// Special folder ids for SHGetSpecialFolderLocation.
        /// </summary>
        public enum CSIDL
        {
            CSIDL_FAVORITES = 0x0006,
            CSIDL_DRIVES = 0x0011,
        }

        /// <summary>
        /// Display name returned by IShellFolder.GetDisplayNameOf: uType tells which member of the
        /// union that follows it holds the name.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct STRRET
        {
            public uint uType;
            public STRRETUnion u;
        }

        /// <summary>
        /// The native union of pOleStr, uOffset and the 260-byte cStr; its alignment follows the
        /// pointer, as in the native struct.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Size = 260)]
        public struct STRRETUnion
        {
            [FieldOffset(0)]
            public IntPtr pOleStr;
            [FieldOffset(0)]
            public uint uOffset;
        }
    }
}
