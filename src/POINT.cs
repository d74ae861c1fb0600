namespace TaggerLibCSharp
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Win32 POINT: two 32-bit coordinates, in this order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct POINT
    {
        public int x;
        public int y;
    };
}
