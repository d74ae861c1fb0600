/*
 * Wraps the user32 SendMessage call so a caller can start an interactive window resize from a
 * chosen edge or corner. It also declares a plain struct of two strings and a length.
 */
using System;

namespace TaggerLibCSharp
{
    using System.Runtime.InteropServices;

    public class Native
    {
        [DllImport("user32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        static extern IntPtr SendMessage(IntPtr hWnd, UInt32 Msg, IntPtr wParam, IntPtr lParam);

        const Int32 WM_SYSCOMMAND = 274;

        public enum ResizeDirection
        {
            Left = 1,
            Right = 2,
            Top = 3,
            TopLeft = 4,
            TopRight = 5,
            Bottom = 6,
            BottomLeft = 7,
            BottomRight = 8,
        }

        public static void ResizeWindow(IntPtr hwnd, ResizeDirection direction)
        {
            // wParam is the size system command 61440 (0xF000) plus the direction, e.g.
            // BottomRight (8) gives 61448; lParam is unused and passed as zero.
            SendMessage(hwnd, WM_SYSCOMMAND, (IntPtr)(61440 + (int)direction), IntPtr.Zero);
        }


        public struct CopyDataStruct
        {
            public string ID;
            public int Length;
            public string Data;
        }


    }



}
