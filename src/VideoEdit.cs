namespace VIDEOEDITLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the video editing control: <c>new VideoEdit()</c> creates a
    /// VideoEditClass and hands back its dispatch interface together with its events.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("68F9B425-6EA2-4365-A956-83B5A396EBBF")]
    [CoClassAttribute(typeof(VideoEditClass))]
    public interface VideoEdit : _DVideoEdit, _DVideoEditEvents_Event {
    }
}
