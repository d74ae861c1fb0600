/*
 * Opens the Windows shell Properties dialog for a file path. It does this by calling
 * ShellExecuteEx from shell32 through P/Invoke with the properties verb.
 */
namespace TaggerLibCSharp
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using Microsoft.FSharp.Core;

    public class file_properties
    {
        /// <summary>
        /// Mirrors the Win32 SHELLEXECUTEINFO layout field by field. Sequential layout and
        /// CharSet.Auto let the marshaller pass the strings as platform-default character pointers.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct SHELLEXECUTEINFO
        {
            public int cbSize;
            public uint fMask;
            public IntPtr hwnd;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpVerb;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpFile;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpParameters;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpDirectory;
            public int nShow;
            public IntPtr hInstApp;
            public int lpIDList;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string lpClass;
            public IntPtr hkeyClass;
            public int dwHotKey;
            public IntPtr hIcon;
            public IntPtr hProcess;
        }
        /// <summary>
        /// Makes the shell run the verb through the item's context-menu handlers, which is how the
        /// properties verb is reached.
        /// </summary>
        private const int SEE_MASK_INVOKEIDLIST = 12;

        [DllImport("shell32", CharSet=CharSet.Auto, SetLastError=true)]
        private static extern int ShellExecuteEx(ref SHELLEXECUTEINFO lpExecInfo);

        public static void show_properties_for_file(string filename)
        {
            SHELLEXECUTEINFO info = new SHELLEXECUTEINFO();
            // ShellExecuteEx checks cbSize against the structure size it expects, so this must be
            // set before the call.
            info.cbSize = Marshal.SizeOf<SHELLEXECUTEINFO>(info);
            info.fMask = SEE_MASK_INVOKEIDLIST;
            info.lpVerb = "properties";
            info.lpFile = filename;
            // Fields left unset keep their defaults, so hwnd is zero and nShow is 0.
            ShellExecuteEx(ref info);
        }
    }
}
