#pragma warning disable 1591

namespace VIDEOEDITLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Video Editing Control Class
    /// </summary>
    [ComImport]
    [Guid("57D9AF4C-23BA-47EC-A40B-2DA79641B285")]
    [TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(_DVideoEditEvents))]
    public class VideoEditClass : _DVideoEdit, VideoEdit, _DVideoEditEvents_Event
    {
        /// <summary>
        /// Save to output file
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern bool Save([MarshalAs(UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Cancel save
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        public virtual extern void Cancel();

        /// <summary>
        /// Get Video file duration
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern double GetFileDuration([MarshalAs(UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Get total duration
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        public virtual extern double GetTotalDuration();

        /// <summary>
        /// Preview movie in video control
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern bool Preview();

        /// <summary>
        /// Add Audio or MP3 file
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern bool AddAudio([MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);

        /// <summary>
        /// Add video/avi file 
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern bool AddVideo([MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode);

        /// <summary>
        /// Get file height property
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        public virtual extern short GetFileHeight([MarshalAs(UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Get file width property
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        public virtual extern short GetFileWidth([MarshalAs(UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Get file fps property
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        public virtual extern double GetFileFrameRate([MarshalAs(UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Reset control
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        public virtual extern void InitControl();

        /// <summary>
        /// Stop 
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        public virtual extern void Stop();

        /// <summary>
        /// Save to WMA
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        public virtual extern bool Save2WMA([MarshalAs(UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Pause
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(61)]
        public virtual extern void Pause();

        /// <summary>
        /// Play
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(62)]
        public virtual extern void Play();

        /// <summary>
        /// Save to WAVE
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(63)]
        public virtual extern bool Save2Wave([MarshalAs(UnmanagedType.BStr)] string strOutputFile, short iChannels, int iSamplesPerSec, short iBitsPerSample);

        /// <summary>
        /// Convert Compound file(not audio only) to a single audio file 
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(64)]
        public virtual extern bool GetAudioStream([MarshalAs(UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// Get Frame to HBITMAP
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(65)]
        public virtual extern int GetFrame2HBitmap([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond);

        /// <summary>
        /// Get Frame to Picture
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(66)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern stdole.StdPicture GetFrame2Picture([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond);

        /// <summary>
        /// Get Fast Frame by size to HBITMAP
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(67)]
        public virtual extern int GetFrameBySize2HBitmap([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, int iWidth, int iHeight);

        /// <summary>
        /// Get Fast Frame by size to Picture
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(68)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern stdole.StdPicture GetFrameBySize2Picture([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, int iWidth, int iHeight);

        /// <summary>
        /// Get Frame to Image File
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(69)]
        public virtual extern bool GetFrame([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, [MarshalAs(UnmanagedType.BStr)] string strImageFile, short iOutputFileType);

        /// <summary>
        /// Release memory of Picture
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(70)]
        public virtual extern void ReleasePictureBox([MarshalAs(UnmanagedType.Interface)] stdole.StdPicture pic);

        /// <summary>
        /// Get Fast Frame by size to Image File
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(71)]
        public virtual extern bool GetFrameBySize([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, [MarshalAs(UnmanagedType.BStr)] string strImageFile, int iWidth, int iHeight, short iOutputFileType);

        /// <summary>
        /// Set play Position
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(72)]
        public virtual extern void SetPos(double fPos);

        /// <summary>
        /// Get Current Position
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(73)]
        public virtual extern double GetPos();

        /// <summary>
        /// Save to MP3 with detail options
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(74)]
        public virtual extern bool Save2MP3([MarshalAs(UnmanagedType.BStr)] string strOutputFile, int iMP3SampleRate, short iMP3BitRate);

        /// <summary>
        /// Add Video with Transition
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(75)]
        public virtual extern bool AddVideoWithTran([MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iInsertTranID, double iTranDuration);

        /// <summary>
        /// Add Audio with Transition
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(76)]
        public virtual extern bool AddAudioWithTran([MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop, double iTranDuration);

        /// <summary>
        /// Set overlay display State,Must be called before add
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(77)]
        public virtual extern void OverlaySetState(short iType);

        /// <summary>
        /// Set overlay display font, Must be called before add
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(78)]
        public virtual extern void OverlaySetFont([MarshalAs(UnmanagedType.BStr)] string strFontName, short iFontSize, short iStyle);

        /// <summary>
        /// Set overlay display fore color, Must be called before add
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(79)]
        public virtual extern void OverlaySetTextColor(short iRed, short iGreen, short iBlue, short iAlpha);

        /// <summary>
        /// Set overlay display have shadow effect, Must be called before add
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(80)]
        public virtual extern void OverlaySetTextShadow(bool bValue);

        /// <summary>
        /// Set overlay display scroll speed ,Must be called before add
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(81)]
        public virtual extern void OverlaySetSpeed(short iPixelPerFrame);

        /// <summary>
        /// Add Image to overlay display
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(82)]
        public virtual extern bool OverlayAddImage([MarshalAs(UnmanagedType.BStr)] string strImage, int iXPos, int iYPos, short iTranR, short iTranG, short iTranB, double iStartTime, double iEndTime, bool bFade);

        /// <summary>
        /// Add Text to overlay display
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(83)]
        public virtual extern bool OverlayAddText([MarshalAs(UnmanagedType.BStr)] string strText, int iXPos, int iYPos, double iStartTime, double iEndTime, bool bFade);

        /// <summary>
        /// Remove all added(image and text) to overlay display
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(84)]
        public virtual extern void OverlayDelAll();

        /// <summary>
        /// Set overlay display horz or vert scroll, Must be called before add
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(85)]
        public virtual extern void OverlaySetTextScrollDir(short iType);

        /// <summary>
        /// Set overlay display back color, Must be called before add
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(86)]
        public virtual extern void OverlaySetTextBgColor(short iRed, short iGreen, short iBlue, short iAlpha);

        /// <summary>
        /// Resize control
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(87)]
        public virtual extern void ResizeControl(short iWidth, short iHeight);

        /// <summary>
        /// Set no UI video window caption
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(88)]
        public virtual extern bool NoUIVideoWndCaption([MarshalAs(UnmanagedType.BStr)] string strCaption);

        /// <summary>
        /// Set no UI video window pos
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(89)]
        public virtual extern bool NoUISetVideoWndPos(int iLeft, int iTop, int iWidth, int iHeight);

        /// <summary>
        /// Set no UI video window style. ***Must be called before preview or save***
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(90)]
        public virtual extern bool NoUISetVideoWndStyle(short iStyle);

        /// <summary>
        /// Check file isExisting
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(91)]
        public virtual extern bool IsFileExisting([MarshalAs(UnmanagedType.BStr)] string strFile);

        /// <summary>
        /// Set Enable/Disable sync video when convert
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(92)]
        public virtual extern void NoUIPreviewWhenConvert(bool bShowVideoWnd);

        /// <summary>
        /// Init single server license
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(93)]
        public virtual extern void InitSingleServerLicense([MarshalAs(UnmanagedType.BStr)] string strSerialNo);

        /// <summary>
        /// Set sub title style options
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(94)]
        public virtual extern void SubTitleSetFont([MarshalAs(UnmanagedType.BStr)] string strFontName, short iFontSize, MYFONTWEIGHT iFontWeight, bool bItalic, bool bUnderline, int iCharSet);

        /// <summary>
        /// Set sub title style options
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(95)]
        public virtual extern void SubTitleSetTextColor(short iRed, short iGreen, short iBlue, short iAlpha);

        /// <summary>
        /// Set sub title style options
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(96)]
        public virtual extern void SubTitleSetTopPos(short iTopPos);

        /// <summary>
        /// Set sub title style options
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(97)]
        public virtual extern void SubTitleSetBgColor(short iRed, short iGreen, short iBlue, short iAlpha);

        /// <summary>
        /// Set sub title style options
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(98)]
        public virtual extern void SubTitleSetShadow(bool bEnable);

        /// <summary>
        /// Set sub title style options
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(99)]
        public virtual extern void SubTitleSetShadowColor(short iRed, short iGreen, short iBlue, short iAlpha);

        /// <summary>
        /// Load sub title file
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(100)]
        public virtual extern bool SubTitleLoadFile([MarshalAs(UnmanagedType.BStr)] string strSubTitleFile);

        /// <summary>
        /// Make sub title file
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(101)]
        public virtual extern void SRTMakerAddSubTitle(double iStartTime, double iStopTime, [MarshalAs(UnmanagedType.BStr)] string strText);

        /// <summary>
        /// Save sub title file
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(102)]
        public virtual extern void SRTMakerSave([MarshalAs(UnmanagedType.BStr)] string strSRTFile);

        /// <summary>
        /// Clear sub title maker
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(103)]
        public virtual extern void SRTMakerClear();

        /// <summary>
        /// Adjust Audio Pitch key
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(104)]
        public virtual extern void AudioPitchChangeKey(short iKey);

        /// <summary>
        /// Enable sub title background
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(105)]
        public virtual extern void SubTitleSetBg(bool bEnable);

        /// <summary>
        /// Adjust Audio Volume
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(106)]
        public virtual extern bool AdjustAudioVolume(short iAudioTrack, double iStartTime, double iStopTime, double iVolumeStart, double iVolumeStop);

        /// <summary>
        /// Add picture in picture effect
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(107)]
        public virtual extern bool AddPicInPicEffect(short iVideoTrack, double iStartTime, double iStopTime, int iOffsetX, int iOffsetY, int iWidth, int iHeight);

        /// <summary>
        /// Set Key Transparent Effect
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(108)]
        public virtual extern bool AddKeyTransparentEffect(short iVideoTrack, double iStartTime, double iStopTime, [ComAliasName("stdole.OLE_COLOR")] uint clrTranColor);

        /// <summary>
        /// add first video of video track
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(109)]
        public virtual extern bool MultiTrackAddFirstVideo(short iTrackIndex, [MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iAlphaValue);

        /// <summary>
        /// add next video of video track
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(110)]
        public virtual extern bool MultiTrackAddNextVideo(short iTrackIndex, [MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iAlphaValue);

        /// <summary>
        /// add Video Mixing blend effect
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(111)]
        public virtual extern bool AddVideoMixingEffect(short iVideoTrack, double iStartTime, double iStopTime);

        /// <summary>
        /// add first audio of audio track
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(112)]
        public virtual extern bool MultiTrackAddFirstAudio(short iAudioTrack, [MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);

        /// <summary>
        /// add next audio of audio track
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(113)]
        public virtual extern bool MultiTrackAddNextAudio(short iAudioTrack, [MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);

        /// <summary>
        /// add effect
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(114)]
        public virtual extern bool AddEffect(short iVideoTrack, int iEffectID, double iStart, double iStop, [MarshalAs(UnmanagedType.BStr)] string strParam1, [MarshalAs(UnmanagedType.BStr)] string strParam2, [MarshalAs(UnmanagedType.BStr)] string strParam3, [MarshalAs(UnmanagedType.BStr)] string strParam4);

        /// <summary>
        /// for about box 
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();

        /// <summary>
        /// Raised when a save or playback is complete
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVideoEditEvents_CompleteEventHandler Complete;

        /// <summary>
        /// Raised with the current position and the total duration while saving
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVideoEditEvents_ProcessingEventHandler Processing;

        /// <summary>
        /// Raised with the current position while playing
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVideoEditEvents_OnPlayingEventHandler OnPlaying;

        /// <summary>
        /// Raised when the video window is clicked
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVideoEditEvents_ClickEventHandler Click;

        /// <summary>
        /// Raised when the video window is double-clicked
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DVideoEditEvents_DblClickEventHandler DblClick;
    }

    /// <summary>WindowsMediaProfile</summary>
    [ComImport]
    [Guid("51F9D109-B50D-48B9-ACB3-C950CA24EBFA")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class WMVProfilesClass : IWMVProfiles, WMVProfiles
    {
        /// <summary>
        /// Get WMVProfile Index
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern short FindWMVProfile([MarshalAs(UnmanagedType.BStr)] string strProfile);

        /// <summary>
        /// Get WMVProfile Description
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FindWMVProfileDesc(short index);

        /// <summary>
        /// Get WMVProfile Display Name
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string FindWMVProfileName(short index);

        /// <summary>
        /// Is Audio Only
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern bool IsAudioOnly(short iIndex);
    }
}
#pragma warning restore 1591
