/*
 * Declares the managed dispatch interface of a COM control, so that C# code can call the control's
 * methods by name. Every call goes through IDispatch and is routed by the DispId on each member,
 * not by the member's position in the interface, so the numbers must keep matching the control.
 * String arguments travel as BSTRs, and picture arguments and results travel as COM interface
 * pointers.
 */
namespace VIDEOEDITLib {
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport means the runtime never implements this interface itself. The GUID below is what a
    /// cast of the COM object to this type asks for, so changing it makes such casts fail. FHidden
    /// keeps the interface out of type browsers, and FDispatchable marks it as callable through
    /// IDispatch.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("68F9B425-6EA2-4365-A956-83B5A396EBBF")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface _DVideoEdit {
        /// <summary>
        /// The DispIds run without gaps from 48 here to 114 at AddEffect, in declaration order,
        /// plus the standard -552 at the end. PreserveSig keeps each signature exactly as written,
        /// so the declared return type is the value the call yields to C#.
        /// </summary>
        [DispIdAttribute(48)]
        [PreserveSigAttribute()]
        bool Save([MarshalAs(UnmanagedType.BStr)] string strFileName);

        [DispIdAttribute(49)]
        [PreserveSigAttribute()]
        void Cancel();

        [DispIdAttribute(50)]
        [PreserveSigAttribute()]
        double GetFileDuration([MarshalAs(UnmanagedType.BStr)] string strFileName);

        [DispIdAttribute(51)]
        [PreserveSigAttribute()]
        double GetTotalDuration();

        [DispIdAttribute(52)]
        [PreserveSigAttribute()]
        bool Preview();

        /// <summary>
        /// The start and stop positions are doubles, and the same double-based timing is used by
        /// every other range argument here.
        /// </summary>
        [DispIdAttribute(53)]
        [PreserveSigAttribute()]
        bool AddAudio([MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);

        /// <summary>
        /// AddVideo takes the same file and range arguments as AddAudio, plus a stretch mode passed
        /// as a short.
        /// </summary>
        [DispIdAttribute(54)]
        [PreserveSigAttribute()]
        bool AddVideo([MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode);

        [DispIdAttribute(55)]
        [PreserveSigAttribute()]
        short GetFileHeight([MarshalAs(UnmanagedType.BStr)] string strFileName);

        [DispIdAttribute(56)]
        [PreserveSigAttribute()]
        short GetFileWidth([MarshalAs(UnmanagedType.BStr)] string strFileName);

        [DispIdAttribute(57)]
        [PreserveSigAttribute()]
        double GetFileFrameRate([MarshalAs(UnmanagedType.BStr)] string strFileName);

        [DispIdAttribute(58)]
        [PreserveSigAttribute()]
        void InitControl();

        [DispIdAttribute(59)]
        [PreserveSigAttribute()]
        void Stop();

        /// <summary>
        /// Each save method takes its output path as a BSTR and reports its outcome as a bool.
        /// </summary>
        [DispIdAttribute(60)]
        [PreserveSigAttribute()]
        bool Save2WMA([MarshalAs(UnmanagedType.BStr)] string strFileName);

        [DispIdAttribute(61)]
        [PreserveSigAttribute()]
        void Pause();

        [DispIdAttribute(62)]
        [PreserveSigAttribute()]
        void Play();

        /// <summary>
        /// The channel count and bits per sample are shorts, while the sample rate is an int, so
        /// sample rates above 32767 fit.
        /// </summary>
        [DispIdAttribute(63)]
        [PreserveSigAttribute()]
        bool Save2Wave([MarshalAs(UnmanagedType.BStr)] string strOutputFile, short iChannels, int iSamplesPerSec, short iBitsPerSample);

        [DispIdAttribute(64)]
        [PreserveSigAttribute()]
        bool GetAudioStream([MarshalAs(UnmanagedType.BStr)] string strFileName);

        /// <summary>
        /// The result is a plain 32-bit int rather than a pointer-sized type.
        /// </summary>
        [DispIdAttribute(65)]
        [PreserveSigAttribute()]
        int GetFrame2HBitmap([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond);

        /// <summary>
        /// The picture comes back as a COM interface pointer wrapped in a StdPicture.
        /// ReleasePictureBox, at DispId 70, takes this same type.
        /// </summary>
        [DispIdAttribute(66)]
        [PreserveSigAttribute()]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.StdPicture GetFrame2Picture([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond);

        [DispIdAttribute(67)]
        [PreserveSigAttribute()]
        int GetFrameBySize2HBitmap([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, int iWidth, int iHeight);

        [DispIdAttribute(68)]
        [PreserveSigAttribute()]
        [return: MarshalAs(UnmanagedType.Interface)]
        stdole.StdPicture GetFrameBySize2Picture([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, int iWidth, int iHeight);

        /// <summary>
        /// This method has two BSTR arguments, an input path and an image path, followed by an
        /// output file type passed as a short.
        /// </summary>
        [DispIdAttribute(69)]
        [PreserveSigAttribute()]
        bool GetFrame([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, [MarshalAs(UnmanagedType.BStr)] string strImageFile, short iOutputFileType);

        /// <summary>
        /// The picture is marshaled as an interface pointer, matching what GetFrame2Picture and
        /// GetFrameBySize2Picture return.
        /// </summary>
        [DispIdAttribute(70)]
        [PreserveSigAttribute()]
        void ReleasePictureBox([MarshalAs(UnmanagedType.Interface)] stdole.StdPicture pic);

        /// <summary>
        /// This variant takes int width and height arguments, whereas ResizeControl takes its sizes
        /// as shorts.
        /// </summary>
        [DispIdAttribute(71)]
        [PreserveSigAttribute()]
        bool GetFrameBySize([MarshalAs(UnmanagedType.BStr)] string strInputFile, double iSecond, [MarshalAs(UnmanagedType.BStr)] string strImageFile, int iWidth, int iHeight, short iOutputFileType);

        /// <summary>
        /// SetPos and GetPos exchange the same position value as a double.
        /// </summary>
        [DispIdAttribute(72)]
        [PreserveSigAttribute()]
        void SetPos(double fPos);

        [DispIdAttribute(73)]
        [PreserveSigAttribute()]
        double GetPos();

        [DispIdAttribute(74)]
        [PreserveSigAttribute()]
        bool Save2MP3([MarshalAs(UnmanagedType.BStr)] string strOutputFile, int iMP3SampleRate, short iMP3BitRate);

        /// <summary>
        /// This method extends AddVideo with a transition ID passed as a short and a transition
        /// duration passed as a double.
        /// </summary>
        [DispIdAttribute(75)]
        [PreserveSigAttribute()]
        bool AddVideoWithTran([MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iInsertTranID, double iTranDuration);

        [DispIdAttribute(76)]
        [PreserveSigAttribute()]
        bool AddAudioWithTran([MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop, double iTranDuration);

        [DispIdAttribute(77)]
        [PreserveSigAttribute()]
        void OverlaySetState(short iType);

        [DispIdAttribute(78)]
        [PreserveSigAttribute()]
        void OverlaySetFont([MarshalAs(UnmanagedType.BStr)] string strFontName, short iFontSize, short iStyle);

        /// <summary>
        /// Each colour is passed as four separate shorts for red, green, blue and alpha, not as one
        /// packed value. The text background and subtitle colour setters use the same layout.
        /// </summary>
        [DispIdAttribute(79)]
        [PreserveSigAttribute()]
        void OverlaySetTextColor(short iRed, short iGreen, short iBlue, short iAlpha);

        [DispIdAttribute(80)]
        [PreserveSigAttribute()]
        void OverlaySetTextShadow(bool bValue);

        [DispIdAttribute(81)]
        [PreserveSigAttribute()]
        void OverlaySetSpeed(short iPixelPerFrame);

        /// <summary>
        /// The three shorts after the position give the red, green and blue components of the
        /// transparent colour. The method then takes a time range and a fade flag.
        /// </summary>
        [DispIdAttribute(82)]
        [PreserveSigAttribute()]
        bool OverlayAddImage([MarshalAs(UnmanagedType.BStr)] string strImage, int iXPos, int iYPos, short iTranR, short iTranG, short iTranB, double iStartTime, double iEndTime, bool bFade);

        [DispIdAttribute(83)]
        [PreserveSigAttribute()]
        bool OverlayAddText([MarshalAs(UnmanagedType.BStr)] string strText, int iXPos, int iYPos, double iStartTime, double iEndTime, bool bFade);

        [DispIdAttribute(84)]
        [PreserveSigAttribute()]
        void OverlayDelAll();

        [DispIdAttribute(85)]
        [PreserveSigAttribute()]
        void OverlaySetTextScrollDir(short iType);

        [DispIdAttribute(86)]
        [PreserveSigAttribute()]
        void OverlaySetTextBgColor(short iRed, short iGreen, short iBlue, short iAlpha);

        [DispIdAttribute(87)]
        [PreserveSigAttribute()]
        void ResizeControl(short iWidth, short iHeight);

        [DispIdAttribute(88)]
        [PreserveSigAttribute()]
        bool NoUIVideoWndCaption([MarshalAs(UnmanagedType.BStr)] string strCaption);

        [DispIdAttribute(89)]
        [PreserveSigAttribute()]
        bool NoUISetVideoWndPos(int iLeft, int iTop, int iWidth, int iHeight);

        [DispIdAttribute(90)]
        [PreserveSigAttribute()]
        bool NoUISetVideoWndStyle(short iStyle);

        [DispIdAttribute(91)]
        [PreserveSigAttribute()]
        bool IsFileExisting([MarshalAs(UnmanagedType.BStr)] string strFile);

        [DispIdAttribute(92)]
        [PreserveSigAttribute()]
        void NoUIPreviewWhenConvert(bool bShowVideoWnd);

        [DispIdAttribute(93)]
        [PreserveSigAttribute()]
        void InitSingleServerLicense([MarshalAs(UnmanagedType.BStr)] string strSerialNo);

        /// <summary>
        /// The weight is passed as a MYFONTWEIGHT enum and marshaled as its underlying integer. The
        /// character set is passed as an int.
        /// </summary>
        [DispIdAttribute(94)]
        [PreserveSigAttribute()]
        void SubTitleSetFont([MarshalAs(UnmanagedType.BStr)] string strFontName, short iFontSize, MYFONTWEIGHT iFontWeight, bool bItalic, bool bUnderline, int iCharSet);

        [DispIdAttribute(95)]
        [PreserveSigAttribute()]
        void SubTitleSetTextColor(short iRed, short iGreen, short iBlue, short iAlpha);

        [DispIdAttribute(96)]
        [PreserveSigAttribute()]
        void SubTitleSetTopPos(short iTopPos);

        [DispIdAttribute(97)]
        [PreserveSigAttribute()]
        void SubTitleSetBgColor(short iRed, short iGreen, short iBlue, short iAlpha);

        [DispIdAttribute(98)]
        [PreserveSigAttribute()]
        void SubTitleSetShadow(bool bEnable);

        [DispIdAttribute(99)]
        [PreserveSigAttribute()]
        void SubTitleSetShadowColor(short iRed, short iGreen, short iBlue, short iAlpha);

        [DispIdAttribute(100)]
        [PreserveSigAttribute()]
        bool SubTitleLoadFile([MarshalAs(UnmanagedType.BStr)] string strSubTitleFile);

        /// <summary>
        /// Each call passes one subtitle as a time range plus a BSTR of text.
        /// </summary>
        [DispIdAttribute(101)]
        [PreserveSigAttribute()]
        void SRTMakerAddSubTitle(double iStartTime, double iStopTime, [MarshalAs(UnmanagedType.BStr)] string strText);

        [DispIdAttribute(102)]
        [PreserveSigAttribute()]
        void SRTMakerSave([MarshalAs(UnmanagedType.BStr)] string strSRTFile);

        [DispIdAttribute(103)]
        [PreserveSigAttribute()]
        void SRTMakerClear();

        [DispIdAttribute(104)]
        [PreserveSigAttribute()]
        void AudioPitchChangeKey(short iKey);

        [DispIdAttribute(105)]
        [PreserveSigAttribute()]
        void SubTitleSetBg(bool bEnable);

        /// <summary>
        /// The volume arguments are doubles given at both ends of the time range on the chosen
        /// audio track.
        /// </summary>
        [DispIdAttribute(106)]
        [PreserveSigAttribute()]
        bool AdjustAudioVolume(short iAudioTrack, double iStartTime, double iStopTime, double iVolumeStart, double iVolumeStop);

        [DispIdAttribute(107)]
        [PreserveSigAttribute()]
        bool AddPicInPicEffect(short iVideoTrack, double iStartTime, double iStopTime, int iOffsetX, int iOffsetY, int iWidth, int iHeight);

        /// <summary>
        /// ComAliasName only records that the value is an OLE_COLOR in the type library. On the C#
        /// side it is a plain uint, unlike the four-short colours used elsewhere.
        /// </summary>
        [DispIdAttribute(108)]
        [PreserveSigAttribute()]
        bool AddKeyTransparentEffect(short iVideoTrack, double iStartTime, double iStopTime, [ComAliasNameAttribute("stdole.OLE_COLOR")] uint clrTranColor);

        /// <summary>
        /// The First and Next variants have identical signatures: a track index, a file, a time
        /// range, a stretch mode and an alpha value, all but the file and range being shorts.
        /// </summary>
        [DispIdAttribute(109)]
        [PreserveSigAttribute()]
        bool MultiTrackAddFirstVideo(short iTrackIndex, [MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iAlphaValue);

        [DispIdAttribute(110)]
        [PreserveSigAttribute()]
        bool MultiTrackAddNextVideo(short iTrackIndex, [MarshalAs(UnmanagedType.BStr)] string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iAlphaValue);

        [DispIdAttribute(111)]
        [PreserveSigAttribute()]
        bool AddVideoMixingEffect(short iVideoTrack, double iStartTime, double iStopTime);

        /// <summary>
        /// The audio First and Next variants mirror the video ones but drop the stretch and alpha
        /// arguments.
        /// </summary>
        [DispIdAttribute(112)]
        [PreserveSigAttribute()]
        bool MultiTrackAddFirstAudio(short iAudioTrack, [MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);

        [DispIdAttribute(113)]
        [PreserveSigAttribute()]
        bool MultiTrackAddNextAudio(short iAudioTrack, [MarshalAs(UnmanagedType.BStr)] string strFile, double iAudioStart, double iAudioStop);

        /// <summary>
        /// All four parameter strings are marshaled as BSTRs whether or not the effect uses them.
        /// </summary>
        [DispIdAttribute(114)]
        [PreserveSigAttribute()]
        bool AddEffect(short iVideoTrack, int iEffectID, double iStart, double iStop, [MarshalAs(UnmanagedType.BStr)] string strParam1, [MarshalAs(UnmanagedType.BStr)] string strParam2, [MarshalAs(UnmanagedType.BStr)] string strParam3, [MarshalAs(UnmanagedType.BStr)] string strParam4);

        /// <summary>
        /// -552 is the standard DispId for a control's About box, outside the 48 to 114 range used
        /// above.
        /// </summary>
        [DispIdAttribute(-552)]
        [PreserveSigAttribute()]
        void AboutBox();
    }
}
