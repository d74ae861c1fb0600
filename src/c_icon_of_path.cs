/*
 * Turns a file path or special-folder id into a frozen WPF BitmapSource wrapped in an F# option,
 * returning None for the failures it catches instead of throwing. Thumbnails come through the
 * Windows API Code Pack shell wrapper. Icons come from SHGetFileInfo, either as an icon handle or
 * as an index into the shell's system image list read through the COM IImageList interface. The
 * icon methods share one pattern: obtain a native HICON, wrap it with Icon.FromHandle, convert it
 * in bitmap_source_of_icon, then dispose the wrapper and destroy the handle in nested finally
 * blocks. Freezing lets each result be used on threads other than the one that made it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;


using Microsoft.WindowsAPICodePack.Shell;
using WinShell = Microsoft.WindowsAPICodePack.Shell;

using System.IO;
using System.Windows.Media.Imaging;

using Microsoft.FSharp.Core;
using System.Windows;
using ShellLib;







namespace TaggerLibCSharp
{
    public class c_icon_of_path
    {
        private const int SHGFI_ICON = 0x000000100;     // get icon
        private const int SHGFI_SMALLICON = 0x000000001; // get small icon
        private const int SHGFI_LARGEICON = 0x000000000; // get large icon

        /// <summary>
        /// Image-list size ids passed to SHGetImageList: jumbo selects the largest system icons,
        /// extra large the next size down.
        /// </summary>
        private const int SHIL_JUMBO = 0x4;
        private const int SHIL_EXTRALARGE = 0x2;
        private static int MAX_PATH = 260;

        /// <summary>
        /// Bound by ordinal rather than by name; returns an HRESULT that is zero on success and
        /// hands back the image list as the interface asked for through riid.
        /// </summary>
        [DllImport("shell32.dll", EntryPoint = "#727", SetLastError = true)]
        private extern static int SHGetImageList(
                int iImageList,
                ref Guid riid,
                out IImageList ppv
                );

        /// <summary>
        /// Path-string overload used by the two path-based icon methods; a zero return means
        /// failure, which they turn into None.
        /// </summary>
        [DllImport("Shell32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern int SHGetFileInfo(string pszPath,
                                                int dwFileAttributes,
                                                ref SHFILEINFO psfi,
                                                int cbFileInfo,
                                                uint uFlags);

        /// <summary>
        /// Pointer overload, so an item id list (PIDL) can be passed when SHGFI_PIDL is set, as
        /// _SystemIcon does.
        /// </summary>
        [DllImport("Shell32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern int SHGetFileInfo(IntPtr pszPath,
                                                uint dwFileAttributes,
                                                ref SHFILEINFO psfi,
                                                int cbFileInfo,
                                                uint uFlags);

        /// <summary>
        /// Resolves a CSIDL special folder to a PIDL allocated with the COM task allocator, which
        /// the caller frees with Marshal.FreeCoTaskMem.
        /// </summary>
        [DllImport("shell32.dll", SetLastError = true)]
        private static extern int SHGetSpecialFolderLocation(IntPtr hwndOwner, int nFolder, ref IntPtr ppidl);

        /// <summary>
        /// Frees an icon handle created by the shell; the icon methods call it in finally blocks
        /// and throw Win32Exception when it returns false.
        /// </summary>
        [DllImport("user32", SetLastError = true)]
        public static extern bool DestroyIcon(IntPtr hIcon);


        /// <summary>
        /// Reads the shell thumbnail for the path with icons excluded and no image larger than the
        /// size asked for. On success it sets thumbFound to true and returns Some; on any caught
        /// failure it returns None and leaves thumbFound as it was.
        /// </summary>
        public static Microsoft.FSharp.Core.FSharpOption<System.Windows.Media.Imaging.BitmapSource> thumbnailOfPathDoesNotWorkWithPdfHtmlEcc(string path, bool tryThumbnailFirst, IconOrThumbSize iconOrThumbSize, ref bool thumbFound)
        {
            WinShell.ShellFile shellFile = null;
            try {
                // The path is trimmed first, so stray leading or trailing spaces do not make the
                // lookup fail; a path the shell cannot resolve ends in the outer ShellException or
                // FileNotFoundException handlers.
                shellFile = WinShell.ShellFile.FromFilePath(path.Trim());

                // neither will work for pdf, html, et cetera
                var shellThumbnail = shellFile.Thumbnail;
                shellThumbnail.AllowBiggerSize = false;
                shellThumbnail.FormatOption = ShellThumbnailFormatOption.ThumbnailOnly; // no icons


                try {
                    // Any failure while the bitmap is fetched lands in the handlers below, and
                    // each of them returns None.
                    var bitmapSource = getBitmapSource(iconOrThumbSize, shellThumbnail);
                    thumbFound = true;
                    return Microsoft.FSharp.Core.FSharpOption<BitmapSource>.Some(bitmapSource);
                }
                catch (System.InvalidOperationException)
                {
                    return Microsoft.FSharp.Core.FSharpOption<BitmapSource>.None;
                }
                catch (System.NotSupportedException)
                {
                    return Microsoft.FSharp.Core.FSharpOption<BitmapSource>.None;
                }
                catch (Microsoft.WindowsAPICodePack.Shell.ShellException)
                {
                    return Microsoft.FSharp.Core.FSharpOption<BitmapSource>.None;
                }
                catch (System.Exception)
                {
                    return Microsoft.FSharp.Core.FSharpOption<BitmapSource>.None;
                }
            }
            catch (Microsoft.WindowsAPICodePack.Shell.ShellException)
            {
                // thrown from ShellFile.FromFilePath
                return Microsoft.FSharp.Core.FSharpOption<BitmapSource>.None;
            }
            catch(System.IO.FileNotFoundException)
            {
                return Microsoft.FSharp.Core.FSharpOption<BitmapSource>.None;
            }
            finally
            {
                // Cleanup: the shell object holds native interfaces.
                shellFile?.Dispose();
            }
        }


        /// <summary>
        /// Maps the requested size to the matching thumbnail property, with Small also covering any
        /// value outside the four named ones, then freezes the bitmap so it can cross threads and
        /// can no longer be changed.
        /// </summary>
        private static System.Windows.Media.Imaging.BitmapSource getBitmapSource(IconOrThumbSize iconOrThumbSize, WinShell.ShellThumbnail thumb)
        {
            System.Windows.Media.Imaging.BitmapSource bitmapSource;
            if (iconOrThumbSize == IconOrThumbSize.ExtraLarge)
                bitmapSource = thumb.ExtraLargeBitmapSource;
            else if (iconOrThumbSize == IconOrThumbSize.Large)
                bitmapSource = thumb.LargeBitmapSource;
            else if (iconOrThumbSize == IconOrThumbSize.Medium)
                bitmapSource = thumb.MediumBitmapSource;
            else
                bitmapSource = thumb.SmallBitmapSource;

            bitmapSource.Freeze();
            return bitmapSource;
        }


        private static System.Windows.Media.Imaging.BitmapSource ConvertToBitmapImage(
        System.Drawing.Bitmap bitmap)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);

                System.Windows.Media.Imaging.BitmapImage bitmapImage = new System.Windows.Media.Imaging.BitmapImage();
                bitmapImage.BeginInit();
                bitmapImage.StreamSource = new MemoryStream(ms.ToArray());
                bitmapImage.EndInit();
                bitmapImage.Freeze();

                return bitmapImage;
            }
        }

        /// <summary>
        /// Converts an icon through its native handle into a frozen BitmapSource at the icon's own
        /// size (empty rect, default size options); any exception becomes None. It neither disposes
        /// the icon nor destroys its handle; the callers do both.
        /// </summary>
        private static Microsoft.FSharp.Core.FSharpOption<System.Windows.Media.Imaging.BitmapSource> bitmap_source_of_icon(System.Drawing.Icon ic)
        {
            try {
                var bmSource = System.Windows.Interop.Imaging.CreateBitmapSourceFromHIcon(ic.Handle, Int32Rect.Empty,
                    BitmapSizeOptions.FromEmptyOptions());
                bmSource.Freeze();
                return Microsoft.FSharp.Core.FSharpOption<System.Windows.Media.Imaging.BitmapSource>.Some(bmSource);
            }
            catch (Exception) {
                return Microsoft.FSharp.Core.FSharpOption<System.Windows.Media.Imaging.BitmapSource>.None;
            }
        }

        /// <summary>
        /// Gets the small or large shell icon of a special folder: resolves the CSIDL to a PIDL,
        /// asks SHGetFileInfo for the icon of that PIDL, converts it, then releases the icon
        /// wrapper, the icon handle and the PIDL in that order.
        /// </summary>
        public static Microsoft.FSharp.Core.FSharpOption<System.Windows.Media.Imaging.BitmapSource> _SystemIcon(bool small, ShellApi.CSIDL csidl)
        {
            IntPtr pidl = IntPtr.Zero;
            int hr1 = SHGetSpecialFolderLocation(IntPtr.Zero, (int)csidl, ref pidl);
            // The matching finally frees the PIDL even after an early return; if the lookup
            // failed, pidl stays zero and freeing zero does nothing.
            try
            {
                // Get icon for system folder
                SHFILEINFO shinfo = new SHFILEINFO();

                uint uFlags;
                uint SHGFI_PIDL = 0x000000008;
                // Combines SHGFI_PIDL (the first argument is a PIDL, not a path), SHGFI_ICON and
                // 0x10, the value this file names SHGFI_USEFILEATTRIBUTES in the other icon
                // methods; the size flag is added below.
                uint iconFlags = SHGFI_PIDL | SHGFI_ICON | 0x10;
                // SHGFI_LARGEICON is zero, so the large case only leaves the small bit clear: the
                // flags become 0x118 for large and 0x119 for small.
                if (!small)
                {
                    uFlags = iconFlags | SHGFI_LARGEICON;
                }
                else
                {
                    uFlags = iconFlags | SHGFI_SMALLICON;
                }

                int ret = SHGetFileInfo(pidl, 0, ref shinfo,
                    Marshal.SizeOf(typeof(SHFILEINFO)), uFlags);
                // A zero return means no icon was produced, so None is returned before the try
                // whose finally would destroy a handle; the outer finally still frees the PIDL.
                if (ret == 0)
                {
                    return Microsoft.FSharp.Core.FSharpOption<System.Windows.Media.Imaging.BitmapSource>.None;
                }
                try
                {
                    // The wrapper is disposed in the inner finally before the outer finally
                    // destroys the native handle, so nothing refers to the handle once it is gone.
                    var icon_pre = System.Drawing.Icon.FromHandle(shinfo.hIcon);

                    try
                    {
                        var bm_source = bitmap_source_of_icon(icon_pre);
                        if (Microsoft.FSharp.Core.FSharpOption<System.Windows.Media.Imaging.BitmapSource>.get_IsSome(bm_source))
                        {
                            var bitmapSource = bm_source.Value;
                            bitmapSource.Freeze();
                            return Microsoft.FSharp.Core.FSharpOption<System.Windows.Media.Imaging.BitmapSource>.Some(bitmapSource);
                        }
                        return Microsoft.FSharp.Core.FSharpOption<System.Windows.Media.Imaging.BitmapSource>.None;
                    }
                    finally
                    {
                        // Cleanup
                        icon_pre.Dispose();
                    }
                
                }
                catch(System.ArgumentException)
                {
                    // GDI+ does not support icons with an empty rectangle as the bounding box
                    return Microsoft.FSharp.Core.FSharpOption<System.Windows.Media.Imaging.BitmapSource>.None;
                }
                finally
                {
                    // Cleanup
                    bool ret2 = DestroyIcon(shinfo.hIcon);
                    // Win32Exception picks up the last Win32 error; thrown from a finally block,
                    // it replaces whatever value or exception was already leaving the method.
                    if (!ret2)
                    {
                        throw new Win32Exception();
                    }

                }
                
                
            }
            finally
            {
                // Cleanup
                Marshal.FreeCoTaskMem(pidl);
            }
        }


        /// <summary>
        /// Gets the shell icon for a file name, small or large, optionally with overlay badges.
        /// With checkDisk false, SHGFI_USEFILEATTRIBUTES makes the shell choose the icon from the
        /// name and the passed attributes (zero here) without opening the file, so the path need
        /// not exist.
        /// </summary>
        public static Microsoft.FSharp.Core.FSharpOption<System.Windows.Media.Imaging.BitmapSource> __icon_of_path(String FileName, bool small, bool checkDisk, bool addOverlay)
        {
            var shinfo = new SHFILEINFO();
            uint SHGFI_USEFILEATTRIBUTES = 0x000000010; // use passed dwFileAttribute
            uint SHGFI_ADDOVERLAYS = 0x000008000;
            uint uFlags;
            if (small)
            {
                uFlags = SHGFI_ICON | SHGFI_SMALLICON;
            }
            else
            {
                uFlags = SHGFI_ICON | SHGFI_LARGEICON;
            }
            if (!checkDisk)
                uFlags |= SHGFI_USEFILEATTRIBUTES;
            if (addOverlay)
                uFlags |= SHGFI_ADDOVERLAYS;

            // Get the file's icon
            int ret = SHGetFileInfo(FileName, 0, ref shinfo,
                            System.Runtime.InteropServices.Marshal.SizeOf(shinfo), uFlags);
            // A zero return means no handle was produced, so there is nothing to release.
            if (ret == 0)
            {
                return Microsoft.FSharp.Core.FSharpOption<System.Windows.Media.Imaging.BitmapSource>.None;
            }

            // The release order matches _SystemIcon: the wrapper is disposed in the inner finally,
            // then DestroyIcon frees the handle in the outer finally, which also runs when the
            // ArgumentException handler returns None.
            try
            {
                //Icon.FromHandle does not own the handle; you are responsible for destroying that handle.
                var icon_pre = System.Drawing.Icon.FromHandle(shinfo.hIcon);
                try
                {
                    var bm_source = bitmap_source_of_icon(icon_pre);
                    if (Microsoft.FSharp.Core.FSharpOption<System.Windows.Media.Imaging.BitmapSource>.get_IsSome(bm_source))
                    {
                        var bitmapSource = bm_source.Value;
                        bitmapSource.Freeze();
                        return Microsoft.FSharp.Core.FSharpOption<System.Windows.Media.Imaging.BitmapSource>.Some(bitmapSource);
                    }
                    return Microsoft.FSharp.Core.FSharpOption<System.Windows.Media.Imaging.BitmapSource>.None;
                }
                finally
                {
                    // Cleanup
                    icon_pre.Dispose();
                }
            }
            catch (System.ArgumentException)
            {
                // GDI+ does not support icons with an empty rectangle as the bounding box
                return Microsoft.FSharp.Core.FSharpOption<System.Windows.Media.Imaging.BitmapSource>.None;
            }
            finally
            {
                // Cleanup
                // "Because the handle object does not own the handle, you are responsible for destroying the handle"
                bool ret2 = DestroyIcon(shinfo.hIcon);
                // As in _SystemIcon, a failed destroy throws and overrides the value being
                // returned.
                if (!ret2)
                {
                    throw new Win32Exception();
                }

            }
        }

        /// <summary>
        /// Gets a jumbo or extra-large icon by asking SHGetFileInfo only for the file's index in
        /// the system image list, then fetching that image from the matching IImageList as a new
        /// icon handle. The first call creates no HICON, so only the handle from GetIcon needs
        /// destroying.
        /// </summary>
        public static Microsoft.FSharp.Core.FSharpOption<System.Windows.Media.Imaging.BitmapSource> __icon_of_path_large(String FileName, bool jumbo, bool checkDisk)
        {
            SHFILEINFO shinfo = new SHFILEINFO();
            uint SHGFI_USEFILEATTRIBUTES = 0x000000010; // use passed dwFileAttribute
            uint SHGFI_SYSICONINDEX = 0x000004000;	// get system icon index
            int FILE_ATTRIBUTE_NORMAL = 128;
            // With SHGFI_SYSICONINDEX and no SHGFI_ICON, the return value is the system image list
            // handle, nonzero on success, and shinfo.iIcon receives the index.
            uint uFlags = SHGFI_SYSICONINDEX;
            if (!checkDisk)
                uFlags |= SHGFI_USEFILEATTRIBUTES;

            // The normal-file attribute is consulted only when checkDisk is false; a name with no
            // file behind it then gets the icon of an ordinary file of its type.
            int fileInfoRet = SHGetFileInfo(FileName, FILE_ATTRIBUTE_NORMAL, ref shinfo, Marshal.SizeOf(shinfo), uFlags);
            if (fileInfoRet == 0)
            {
                return Microsoft.FSharp.Core.FSharpOption<System.Windows.Media.Imaging.BitmapSource>.None;
            }
            int index = shinfo.iIcon;
            // IID of IImageList, the same value as the Guid on the interface declared below, so
            // SHGetImageList returns that interface.
            Guid imageListGuid = new Guid("46EB5926-582E-4017-9FDF-E8998DAA0950");

            // Get the system image list icon:
            IImageList iml;

            // Jumbo is always better resolution than ExtraLarge
            int requestedSize;
            // For example, jumbo true passes 4 and jumbo false passes 2 as the image list id.
            if (jumbo)
                requestedSize = SHIL_JUMBO;
            else
                requestedSize = SHIL_EXTRALARGE;

            try
            {
                int hr = SHGetImageList(requestedSize, ref imageListGuid, out iml);
                // A nonzero HRESULT means no list was obtained, so iml is never used on that path.
                if (hr != 0)
                {
                    return Microsoft.FSharp.Core.FSharpOption<System.Windows.Media.Imaging.BitmapSource>.None;
                }
                // ILD_TRANSPARENT draws the image through its mask, keeping the background
                // transparent in the resulting icon.
                int ILD_TRANSPARENT = 1;
                IntPtr img_ptr = IntPtr.Zero;
                // The returned HRESULT is not checked. If GetIcon fails, img_ptr stays zero,
                // Icon.FromHandle throws ArgumentException and there is no icon to destroy.
                hr = iml.GetIcon(index, ILD_TRANSPARENT, ref img_ptr);

                try
                {
                    var img = System.Drawing.Icon.FromHandle(img_ptr);

                    try
                    {
                        var bm_source = bitmap_source_of_icon(img);
                        if (Microsoft.FSharp.Core.FSharpOption<System.Windows.Media.Imaging.BitmapSource>.get_IsSome(bm_source))
                        {
                            var bitmapSource = bm_source.Value;
                            bitmapSource.Freeze();
                            return Microsoft.FSharp.Core.FSharpOption<System.Windows.Media.Imaging.BitmapSource>.Some(bitmapSource);
                        }
                        return Microsoft.FSharp.Core.FSharpOption<System.Windows.Media.Imaging.BitmapSource>.None;
                    }
                    finally
                    {
                        // Cleanup
                        img.Dispose();
                    }

                }
                catch(System.ArgumentException)
                {
                    // GDI+ does not support icons with an empty rectangle as the bounding box
                    return Microsoft.FSharp.Core.FSharpOption<System.Windows.Media.Imaging.BitmapSource>.None;
                }
                finally
                {
                    // Cleanup
                    bool ret = img_ptr == IntPtr.Zero || DestroyIcon(img_ptr);
                    // A zero img_ptr short-circuits to true, so a GetIcon that produced nothing
                    // neither calls DestroyIcon nor throws Win32Exception.
                    if (!ret)
                    {
                        throw new Win32Exception();
                    }
                    // The GetIcon copy returned is the responsibility of the caller to release, call DestroyIcon to release
                }
            }
            // thrown when the image list does not support the IImageList interface (E_NOINTERFACE)
            catch (System.InvalidCastException)
            {
                return Microsoft.FSharp.Core.FSharpOption<System.Windows.Media.Imaging.BitmapSource>.None;
            }
        }	//method
  


        /// <summary>
        /// Native IMAGEINFO record passed by reference to GetImageInfo; C# structs default to
        /// sequential layout, and the native side reads the fields in this order.
        /// </summary>
        private struct IMAGEINFO
        {
            public IntPtr hbmImage;
            public IntPtr hbmMask;
            public Int32 Unused1;
            public Int32 Unused2;
            public RECT rcImage;
        }

        /// <summary>
        /// Argument block for IImageList.Draw, laid out field for field like the native
        /// IMAGELISTDRAWPARAMS.
        /// </summary>
        private struct IMAGELISTDRAWPARAMS
        {
            public Int32 cbSize;
            public IntPtr himl;
            public Int32 i;
            public IntPtr hdcDst;
            public Int32 x;
            public Int32 y;
            public Int32 cx;
            public Int32 cy;
            public Int32 xBitmap;        // x offest from the upperleft of bitmap
            public Int32 yBitmap;        // y offset from the upperleft of bitmap
            public Int32 rgbBk;
            public Int32 rgbFg;
            public Int32 fStyle;
            public Int32 dwRop;
            public Int32 fState;
            public Int32 Frame;
            public Int32 crEffect;
        }

        /// <summary>
        /// COM import of the shell IImageList; calls go through vtable slots by position, so the
        /// methods must stay in the native interface's order even if unused. PreserveSig keeps each
        /// HRESULT as the int result instead of turning failures into exceptions.
        /// </summary>
        [ComImport, Guid("46EB5926-582E-4017-9FDF-E8998DAA0950"),
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        interface IImageList
        {
            [PreserveSig]
            int Add(
                IntPtr hbmImage,
                IntPtr hbmMask,
                ref int pi);

            [PreserveSig]
            int ReplaceIcon(
                int i,
                IntPtr hicon,
                ref int pi);

            [PreserveSig]
            int SetOverlayImage(
                int iImage,
                int iOverlay);

            [PreserveSig]
            int Replace(
                int i,
                IntPtr hbmImage,
                IntPtr hbmMask);

            [PreserveSig]
            int AddMasked(
                IntPtr hbmImage,
                int crMask,
                ref int pi);

            [PreserveSig]
            int Draw(
                ref IMAGELISTDRAWPARAMS pimldp);

            [PreserveSig]
            int Remove(
                int i);
            /// <summary>
            /// Used by __icon_of_path_large; on success picon receives a new icon handle for image
            /// i.
            /// </summary>
            [PreserveSig]
            int GetIcon(
                int i,
                int flags,
                ref IntPtr picon);

            [PreserveSig]
            int GetImageInfo(
                int i,
                ref IMAGEINFO pImageInfo);

            [PreserveSig]
            int Copy(
                int iDst,
                IImageList punkSrc,
                int iSrc,
                int uFlags);

            [PreserveSig]
            int Merge(
                int i1,
                IImageList punk2,
                int i2,
                int dx,
                int dy,
                ref Guid riid,
                ref IntPtr ppv);

            [PreserveSig]
            int Clone(
                ref Guid riid,
                ref IntPtr ppv);

            [PreserveSig]
            int GetImageRect(
                int i,
                ref RECT prc);

            [PreserveSig]
            int GetIconSize(
                ref int cx,
                ref int cy);

            [PreserveSig]
            int SetIconSize(
                int cx,
                int cy);

            [PreserveSig]
            int GetImageCount(
                ref int pi);

            [PreserveSig]
            int SetImageCount(
                int uNewCount);

            [PreserveSig]
            int SetBkColor(
                int clrBk,
                ref int pclr);

            [PreserveSig]
            int GetBkColor(
                ref int pclr);

            [PreserveSig]
            int BeginDrag(
                int iTrack,
                int dxHotspot,
                int dyHotspot);

            [PreserveSig]
            int EndDrag();

            [PreserveSig]
            int DragEnter(
                IntPtr hwndLock,
                int x,
                int y);

            [PreserveSig]
            int DragLeave(
                IntPtr hwndLock);

            [PreserveSig]
            int DragMove(
                int x,
                int y);

            [PreserveSig]
            int SetDragCursorImage(
                ref IImageList punk,
                int iDrag,
                int dxHotspot,
                int dyHotspot);

            [PreserveSig]
            int DragShowNolock(
                int fShow);

            [PreserveSig]
            int GetDragImage(
                ref POINT ppt,
                ref POINT pptHotspot,
                ref Guid riid,
                ref IntPtr ppv);

            [PreserveSig]
            int GetItemFlags(
                int i,
                ref Int32 dwFlags);

            [PreserveSig]
            int GetOverlayImage(
                int iOverlay,
                ref int piIndex);
        };


        /// <summary>
        /// Passed to thumbnailOfPathDoesNotWorkWithPdfHtmlEcc to choose which thumbnail size
        /// property is read.
        /// </summary>
        public enum IconOrThumbSize
        {
            Small,
            Medium,
            Large,
            ExtraLarge
        }

        public struct pair // just a convienient container for 2 vals not like a proper pair
        {
            public System.Drawing.Icon icon { get; set; }
            public IntPtr iconHandleToDestroy { get; set; }
        }

        /// <summary>
        /// Must match the native SHFILEINFO: sequential layout, Auto charset to use the same string
        /// width as the SHGetFileInfo imports, and inline buffers of 256 and 80 characters;
        /// Marshal.SizeOf of it is passed as cbFileInfo.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        public struct SHFILEINFO
        {
            /// <summary>
            /// Filled only when SHGFI_ICON is requested, and the caller then owns the handle and
            /// must destroy it.
            /// </summary>
            public IntPtr hIcon;
            /// <summary>
            /// Index into the system image list, read by __icon_of_path_large.
            /// </summary>
            public int iIcon;
            public uint dwAttributes;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
            public string szDisplayName;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
            public string szTypeName;
        }
    }
}
