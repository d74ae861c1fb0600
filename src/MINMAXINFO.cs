/*
 * Holds window size and position limits as five POINT fields, in the field order of the Win32
 * MINMAXINFO structure.
 */
namespace TaggerLibCSharp
{

    // http://msdn.microsoft.com/library/default.asp?url=/library/en-us/winui/winui/windowsuserinterface/windowing/windows/windowreference/windowmessages/wm_gettingminmaxinfo.asp
    public struct MINMAXINFO
    {
        /// <summary>
        /// Reserved slot, kept so the later fields stay at their native offsets.
        /// </summary>
        public POINT ptReserved;

        public POINT ptMaxSize;

        public POINT ptMaxPosition;

        public POINT ptMinTrackSize;

        public POINT ptMaxTrackSize;
    };
}
