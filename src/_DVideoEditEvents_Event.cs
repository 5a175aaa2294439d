namespace VIDEOEDITLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// The events of _DVideoEditEvents as .NET events. Adding or removing a handler goes to
    /// _DVideoEditEvents_EventProvider, which connects a sink to the control's connection point.
    /// The Guid is that of the source interface, by which the runtime asks the control for it.
    /// </summary>
    [ComEventInterfaceAttribute(typeof(_DVideoEditEvents), typeof(_DVideoEditEvents_EventProvider))]
    [ComVisibleAttribute(false)]
    [GuidAttribute("E050DEB5-639A-4730-80BC-A25AE602259D")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden)]
    public interface _DVideoEditEvents_Event {
        event _DVideoEditEvents_CompleteEventHandler Complete;

        event _DVideoEditEvents_ProcessingEventHandler Processing;

        event _DVideoEditEvents_OnPlayingEventHandler OnPlaying;

        event _DVideoEditEvents_ClickEventHandler Click;

        event _DVideoEditEvents_DblClickEventHandler DblClick;
    }
}
