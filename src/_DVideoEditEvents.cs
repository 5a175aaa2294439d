/*
 * Declares the dispatch event interface through which the control calls back into managed code,
 * together with one delegate per event whose parameters match that event's method.
 */
namespace VIDEOEDITLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Unlike the method interface, this event interface is not hidden.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("E050DEB5-639A-4730-80BC-A25AE602259D")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable)]
    public interface _DVideoEditEvents {
        [DispIdAttribute(1)]
        void Complete();

        [DispIdAttribute(2)]
        void Processing(double iCurPos, double iDuration);

        [DispIdAttribute(3)]
        void OnPlaying(double iCurrent);

        /// <summary>
        /// -600 and -601 are the standard DispIds for click and double-click.
        /// </summary>
        [DispIdAttribute(-600)]
        void Click();

        [DispIdAttribute(-601)]
        void DblClick();
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates from being exposed to COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DVideoEditEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _DVideoEditEvents_CompleteEventHandler();

    [ComVisible(false)]
    public delegate void _DVideoEditEvents_DblClickEventHandler();

    [ComVisible(false)]
    public delegate void _DVideoEditEvents_OnPlayingEventHandler(double iCurrent);

    [ComVisible(false)]
    public delegate void _DVideoEditEvents_ProcessingEventHandler(double iCurPos, double iDuration);
}
