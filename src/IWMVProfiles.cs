namespace VIDEOEDITLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of the Windows Media profile list.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("9BB6D8E1-75C6-4BCD-B270-51334D189268")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface IWMVProfiles {
        /// <summary>
        /// Returns the index of the profile with the given name, or -1 when there is none.
        /// </summary>
        [DispIdAttribute(2)]
        [PreserveSigAttribute()]
        short FindWMVProfile([MarshalAs(UnmanagedType.BStr)] string strProfile);

        [DispIdAttribute(3)]
        [PreserveSigAttribute()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FindWMVProfileDesc(short index);

        [DispIdAttribute(4)]
        [PreserveSigAttribute()]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FindWMVProfileName(short index);

        [DispIdAttribute(5)]
        [PreserveSigAttribute()]
        bool IsAudioOnly(short iIndex);
    }

    /// <summary>
    /// Coclass interface of the profile list: <c>new WMVProfiles()</c> creates a WMVProfilesClass.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("9BB6D8E1-75C6-4BCD-B270-51334D189268")]
    [CoClassAttribute(typeof(WMVProfilesClass))]
    public interface WMVProfiles : IWMVProfiles {
    }
}
