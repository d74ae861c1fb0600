namespace TaggerLibCSharp
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Win32 RECT: the edges in the native order left, top, right, bottom.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    };
}
