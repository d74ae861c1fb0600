using System;
using System.Runtime.InteropServices;

namespace ShellLib
{
    /// <summary>
    /// Member order must match the native vtable, since COM dispatches by slot position, not by
    /// name.
    /// </summary>
    [ComImportAttribute(), GuidAttribute("9CC22886-DC8E-11d2-B1D0-00C04F8EEB3E"),
    InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFolderFilter
    {
        /// <summary>
        /// PreserveSig keeps the raw HRESULT: S_OK shows the item, S_FALSE hides it, so the value
        /// is returned rather than thrown.
        /// </summary>
        [PreserveSig]
        int ShouldShow([MarshalAs(UnmanagedType.Interface)] object psf,
                       IntPtr pidlFolder, IntPtr pidlItem);

        /// <summary>
        /// Called by the shell before enumerating pidlFolder; the out flags limit which kinds of
        /// items are enumerated.
        /// </summary>
        [PreserveSig]
        int GetEnumFlags([MarshalAs(UnmanagedType.Interface)] object psf,
                         IntPtr pidlFolder, IntPtr phwnd, out uint pgrfFlags);
    }

    /// <summary>
    /// COM task allocator; pidls returned by IShellFolder methods are freed through Free on this
    /// interface.
    /// </summary>
    [ComImportAttribute(), GuidAttribute("00000002-0000-0000-C000-000000000046"),
InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMalloc
    {
        /// <summary>
        /// Returns IntPtr.Zero when the allocation fails; no exception is raised because of
        /// PreserveSig.
        /// </summary>
        [PreserveSig]
        IntPtr Alloc(uint cb);

        /// <summary>
        /// A zero pv behaves like Alloc; on failure the original block is left valid and must still
        /// be freed.
        /// </summary>
        [PreserveSig]
        IntPtr Realloc(IntPtr pv, uint cb);

        /// <summary>
        /// Free must receive only blocks from this allocator, such as pidls returned by
        /// ParseDisplayName or EnumObjects.
        /// </summary>
        [PreserveSig]
        void Free(IntPtr pv);

        /// <summary>
        /// Size of a block returned by Alloc or Realloc, in bytes.
        /// </summary>
        [PreserveSig]
        uint GetSize(IntPtr pv);

        /// <summary>
        /// Returns 1 if this allocator owns the block, 0 if not, and -1 if it cannot tell.
        /// </summary>
        [PreserveSig]
        short DidAlloc(IntPtr pv);

        /// <summary>
        /// Only a hint to compact the heap; no block already handed out is moved or freed.
        /// </summary>
        [PreserveSig]
        void HeapMinimize();
    }

    /// <summary>
    /// Friendly wrapper around IShellFolder COM interface
    /// </summary>
    // http://msdn.microsoft.com/library/default.asp?url=/library/en-us/shellcc/platform/shell/reference/ifaces/ishellfolder/ishellfolder.asp

    [ComImportAttribute(), GuidAttribute("000214E6-0000-0000-C000-000000000046"),
  InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IShellFolder
    {
        /// <summary>
        /// Translates a file object's (item's) display name into an item identifier 
        /// list. Also returns the attributes of the object if requested.
        /// </summary>
        // http://msdn.microsoft.com/library/default.asp?url=/library/en-us/shellcc/platform/shell/reference/ifaces/ishellfolder/parsedisplayname.asp
        [PreserveSig]
        int ParseDisplayName(
          IntPtr hwnd,
          IntPtr pbc,
          [MarshalAs(UnmanagedType.LPWStr)] string pszDisplayName,
          ref uint pchEaten,
          out IntPtr ppidl,
          ref uint pdwAttributes);


        /// <summary>
        /// Allows a client to determine the contents of a folder by creating an item 
        /// identifier enumeration object and returning its IEnumIDList interface.
        /// </summary>
        /// <returns>
        /// S_OK if successful, or an error value otherwise. 
        /// If no objects were enumerated, *ppenumIDList is set to NULL.
        /// </returns>
        // http://msdn.microsoft.com/library/default.asp?url=/library/en-us/shellcc/platform/shell/reference/ifaces/ishellfolder/enumobjects.asp
        [PreserveSig]
        int EnumObjects(IntPtr hwnd, int grfFlags, out IntPtr ppenumIDList);

        /// <summary>
        /// Retrieves an IShellFolder object for a subfolder.
        /// </summary>
        /// <returns>
        /// Returns S_OK if successful, or an OLE-defined error result otherwise. 
        /// If the method cannot create the object, *ppv is NULL.
        /// </returns>
        // http://msdn.microsoft.com/library/default.asp?url=/library/en-us/shellcc/platform/shell/reference/ifaces/ishellfolder/bindtoobject.asp
        [PreserveSig]
        int BindToObject(
          IntPtr pidl,
          IntPtr pbc,
          ref Guid riid,
          out IntPtr ppv);

        /// <summary>
        /// Requests a pointer to an object's storage interface.
        /// </summary>
        // http://msdn.microsoft.com/library/default.asp?url=/library/en-us/shellcc/platform/shell/reference/ifaces/ishellfolder/bindtostorage.asp
        [PreserveSig]
        int BindToStorage(
          IntPtr pidl,
          IntPtr pbc,
          ref Guid riid,
          out IntPtr ppv);

        /// <summary>
        /// Determines the relative order of two file objects or folders, 
        /// given their item identifier lists. Return value: If this method is successful, 
        /// the CODE field of the HRESULT contains one of the following values 
        /// (the code can be retrieved using the helper function GetHResultCode):
        ///	Negative A negative return value indicates that the first item should precede 
        /// second item (pidl1 &lt; pidl2).
        ///	Positive A positive return value indicates that the first item should follow 
        /// second item (pidl1 &gt; pidl2).
        ///	Zero A return value of zero indicates that the two items are the same (pidl1 = pidl2). 
        /// </summary>
        /// <returns>
        /// If this method is successful, the CODE field of the 
        /// HRESULT contains one of the following values 
        /// (the code can be retrieved using the helper function GetHResultCode):
        /// </returns>
        // http://msdn.microsoft.com/library/default.asp?url=/library/en-us/shellcc/platform/shell/reference/ifaces/ishellfolder/comparei_ds.asp
        [PreserveSig]
        int CompareIDs(
          int lParam,
          IntPtr pidl1,
          IntPtr pidl2);

        /// <summary>
        /// Requests an object that can be used to obtain information from or interact 
        /// with a folder object.
        /// </summary>
        // http://msdn.microsoft.com/library/default.asp?url=/library/en-us/shellcc/platform/shell/reference/ifaces/ishellfolder/createviewobject.asp
        [PreserveSig]
        int CreateViewObject(
          IntPtr hwndOwner,
          ref Guid riid,
          out IntPtr ppv);

        /// <summary>
        /// Retrieves the attributes of one or more file objects or subfolders.
        /// </summary>
        // http://msdn.microsoft.com/library/default.asp?url=/library/en-us/shellcc/platform/shell/reference/ifaces/ishellfolder/getattributesof.asp
        [PreserveSig]
        int GetAttributesOf(
          uint cidl,
          [MarshalAs(UnmanagedType.LPArray,
            SizeParamIndex = 0)] IntPtr[] apidl,
          ref uint rgfInOut);

        /// <summary>
        /// Retrieves an OLE interface that can be used to carry out actions on the 
        /// specified file objects or folders.
        /// </summary>
        // http://msdn.microsoft.com/library/default.asp?url=/library/en-us/shellcc/platform/shell/reference/ifaces/ishellfolder/getuiobjectof.asp
        [PreserveSig]
        int GetUIObjectOf(
          IntPtr hwndOwner,
          uint cidl,
          [MarshalAs(UnmanagedType.LPArray,
            SizeParamIndex = 1)] IntPtr[] apidl,
          ref Guid riid,
          ref uint rgfReserved,
          out IntPtr ppv);

        /// <summary>
        /// Retrieves the display name for the specified file object or subfolder.
        /// </summary>
        // http://msdn.microsoft.com/library/default.asp?url=/library/en-us/shellcc/platform/shell/reference/ifaces/ishellfolder/getdisplaynameof.asp
        [PreserveSig]
        int GetDisplayNameOf(
          IntPtr pidl,
          uint uFlags,
          out ShellApi.STRRET pName);

        /// <summary>
        /// Sets the display name of a file object or subfolder, changing the 
        /// item identifier in the process.
        /// </summary>
        [PreserveSig]
        int SetNameOf(
          IntPtr hwnd,
          IntPtr pidl,
          [MarshalAs(UnmanagedType.LPWStr)] string pszName,
          uint uFlags,
          out IntPtr ppidlOut);
    }
}
