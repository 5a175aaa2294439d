// Stand-in for the native video editing control, which is a whole editing engine and renderer
// that Linux cannot have: it lets the project's code run here and does no video work. It keeps
// the timeline, effects, overlays and subtitles it is given, reads RIFF headers (WAVE, AVI) for
// durations and sizes, and writes plain files in place of real output. Save writes an AVI that
// holds only its header; the stand-in has no encoders, so Save2MP3, Save2WMA and GetAudioStream
// write PCM WAVE like Save2Wave, all of it silence. Frames are blank bitmaps.
namespace VIDEOEDITLib.Stubs {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Text;
    using System.Text.RegularExpressions;

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class VideoEditStandIn : _DVideoEdit, _DVideoEditEvents_Event, IConnectionPointContainer, IConnectionPoint {
        private sealed class Media {
            public double Duration, FrameRate;
            public short Width, Height;
        }

        private sealed class Clip {
            public double Start, Stop;
            public Media Media;
            public object[] Options;
        }

        private sealed class Cue {
            public double Start, Stop;
            public string Text;
        }

        private readonly Dictionary<int, List<Clip>> videoTracks = new Dictionary<int, List<Clip>>();
        private readonly Dictionary<int, List<Clip>> audioTracks = new Dictionary<int, List<Clip>>();
        private readonly List<object[]> effects = new List<object[]>();
        private readonly List<object[]> overlays = new List<object[]>();
        private readonly Dictionary<string, object[]> overlayStyle = new Dictionary<string, object[]>();
        private readonly Dictionary<string, object[]> subTitleStyle = new Dictionary<string, object[]>();
        private readonly Dictionary<string, object[]> settings = new Dictionary<string, object[]>();
        private readonly List<Cue> srtCues = new List<Cue>();
        private List<Cue> subTitles = new List<Cue>();
        private readonly Dictionary<int, _DVideoEditEvents> sinks = new Dictionary<int, _DVideoEditEvents>();
        private _DVideoEditEvents_Event events;
        private int lastCookie, lastHandle;
        private double position;
        private bool playing, cancelled;

        /// <summary>
        /// Stands for the user clicking the control's video window, once or twice.
        /// </summary>
        public void ClickVideoWindow(bool twice) {
            Raise(s => { if (twice) s.DblClick(); else s.Click(); });
        }

        // Media files

        private static Media Probe(string file) {
            try {
                using (BinaryReader r = new BinaryReader(File.OpenRead(file))) {
                    if (Tag(r) != "RIFF") {
                        return null;
                    }
                    r.ReadInt32();
                    Tag(r);
                    int bytesPerSecond = 0;
                    while (r.BaseStream.Position + 8 <= r.BaseStream.Length) {
                        string id = Tag(r);
                        uint size = r.ReadUInt32();
                        long next = r.BaseStream.Position + size + (size & 1);
                        if (id == "LIST") {
                            Tag(r);
                            continue;
                        }
                        if (id == "fmt ") {
                            r.ReadBytes(8);
                            bytesPerSecond = r.ReadInt32();
                        } else if (id == "data" && bytesPerSecond > 0) {
                            return new Media { Duration = (double)size / bytesPerSecond };
                        } else if (id == "avih") {
                            int microSecPerFrame = r.ReadInt32();
                            r.ReadBytes(12);
                            int frames = r.ReadInt32();
                            r.ReadBytes(12);
                            return new Media {
                                Duration = frames * (double)microSecPerFrame / 1e6, FrameRate = 1e6 / microSecPerFrame,
                                Width = (short)r.ReadInt32(), Height = (short)r.ReadInt32()
                            };
                        }
                        r.BaseStream.Position = next;
                    }
                }
            } catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException) {
            }
            return null;
        }

        private static string Tag(BinaryReader r) {
            return Encoding.ASCII.GetString(r.ReadBytes(4));
        }

        /// <summary>
        /// Strings go out as ASCII, shorts as 16 bits and ints as 32 bits, little-endian.
        /// </summary>
        private static byte[] Bytes(params object[] parts) {
            MemoryStream m = new MemoryStream();
            BinaryWriter w = new BinaryWriter(m);
            foreach (object p in parts) {
                if (p is string) {
                    w.Write(Encoding.ASCII.GetBytes((string)p));
                } else if (p is short) {
                    w.Write((short)p);
                } else {
                    w.Write((int)p);
                }
            }
            return m.ToArray();
        }

        public bool IsFileExisting(string strFile) {
            return File.Exists(strFile);
        }

        public double GetFileDuration(string strFileName) {
            Media m = Probe(strFileName);
            return m == null ? 0 : m.Duration;
        }

        public short GetFileWidth(string strFileName) {
            Media m = Probe(strFileName);
            return m == null ? (short)0 : m.Width;
        }

        public short GetFileHeight(string strFileName) {
            Media m = Probe(strFileName);
            return m == null ? (short)0 : m.Height;
        }

        public double GetFileFrameRate(string strFileName) {
            Media m = Probe(strFileName);
            return m == null ? 0 : m.FrameRate;
        }

        // Timeline and effects

        /// <summary>
        /// first: true starts the track anew, false needs the track started, null appends.
        /// </summary>
        private static bool AddClip(Dictionary<int, List<Clip>> tracks, int track, bool? first, string file, double start, double stop, params object[] options) {
            Media media = Probe(file);
            List<Clip> clips;
            if (media == null || start < 0 || start >= stop || (first == false && !tracks.ContainsKey(track))) {
                return false;
            }
            if (first == true || !tracks.TryGetValue(track, out clips)) {
                tracks[track] = clips = new List<Clip>();
            }
            clips.Add(new Clip { Start = start, Stop = stop, Media = media, Options = options });
            return true;
        }

        public bool AddVideo(string strFile, double iVideoStart, double iVideoStop, short iStretchMode) {
            return AddClip(videoTracks, 0, null, strFile, iVideoStart, iVideoStop, iStretchMode);
        }

        public bool AddVideoWithTran(string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iInsertTranID, double iTranDuration) {
            return AddClip(videoTracks, 0, null, strFile, iVideoStart, iVideoStop, iStretchMode, iInsertTranID, iTranDuration);
        }

        public bool AddAudio(string strFile, double iAudioStart, double iAudioStop) {
            return AddClip(audioTracks, 0, null, strFile, iAudioStart, iAudioStop);
        }

        public bool AddAudioWithTran(string strFile, double iAudioStart, double iAudioStop, double iTranDuration) {
            return AddClip(audioTracks, 0, null, strFile, iAudioStart, iAudioStop, iTranDuration);
        }

        public bool MultiTrackAddFirstVideo(short iTrackIndex, string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iAlphaValue) {
            return AddClip(videoTracks, iTrackIndex, true, strFile, iVideoStart, iVideoStop, iStretchMode, iAlphaValue);
        }

        public bool MultiTrackAddNextVideo(short iTrackIndex, string strFile, double iVideoStart, double iVideoStop, short iStretchMode, short iAlphaValue) {
            return AddClip(videoTracks, iTrackIndex, false, strFile, iVideoStart, iVideoStop, iStretchMode, iAlphaValue);
        }

        public bool MultiTrackAddFirstAudio(short iAudioTrack, string strFile, double iAudioStart, double iAudioStop) {
            return AddClip(audioTracks, iAudioTrack, true, strFile, iAudioStart, iAudioStop);
        }

        public bool MultiTrackAddNextAudio(short iAudioTrack, string strFile, double iAudioStart, double iAudioStop) {
            return AddClip(audioTracks, iAudioTrack, false, strFile, iAudioStart, iAudioStop);
        }

        public double GetTotalDuration() {
            return videoTracks.Values.Concat(audioTracks.Values).Select(t => t.Sum(c => c.Stop - c.Start)).DefaultIfEmpty(0).Max();
        }

        private bool Effect(Dictionary<int, List<Clip>> tracks, short track, double start, double stop, params object[] effect) {
            if (!tracks.ContainsKey(track) || start >= stop) {
                return false;
            }
            effects.Add(effect);
            return true;
        }

        public bool AddEffect(short iVideoTrack, int iEffectID, double iStart, double iStop, string strParam1, string strParam2, string strParam3, string strParam4) {
            return Effect(videoTracks, iVideoTrack, iStart, iStop, "effect", iVideoTrack, iEffectID, iStart, iStop, strParam1, strParam2, strParam3, strParam4);
        }

        public bool AddPicInPicEffect(short iVideoTrack, double iStartTime, double iStopTime, int iOffsetX, int iOffsetY, int iWidth, int iHeight) {
            return Effect(videoTracks, iVideoTrack, iStartTime, iStopTime, "pip", iVideoTrack, iStartTime, iStopTime, iOffsetX, iOffsetY, iWidth, iHeight);
        }

        public bool AddKeyTransparentEffect(short iVideoTrack, double iStartTime, double iStopTime, uint clrTranColor) {
            return Effect(videoTracks, iVideoTrack, iStartTime, iStopTime, "key", iVideoTrack, iStartTime, iStopTime, clrTranColor);
        }

        public bool AddVideoMixingEffect(short iVideoTrack, double iStartTime, double iStopTime) {
            return Effect(videoTracks, iVideoTrack, iStartTime, iStopTime, "mixing", iVideoTrack, iStartTime, iStopTime);
        }

        public bool AdjustAudioVolume(short iAudioTrack, double iStartTime, double iStopTime, double iVolumeStart, double iVolumeStop) {
            return Effect(audioTracks, iAudioTrack, iStartTime, iStopTime, "volume", iAudioTrack, iStartTime, iStopTime, iVolumeStart, iVolumeStop);
        }

        public void AudioPitchChangeKey(short iKey) {
            settings["pitch"] = new object[] { iKey };
        }

        // Export

        /// <summary>
        /// Writes the header, then the data as zeros a step at a time, one step for each second
        /// of timeline or less, raising Processing after each step.
        /// </summary>
        private bool Export(string file, byte[] header, long dataBytes) {
            double total = GetTotalDuration();
            if (total <= 0) {
                return false;
            }
            cancelled = false;
            int steps = (int)Math.Ceiling(total);
            using (FileStream f = File.Create(file)) {
                f.Write(header, 0, header.Length);
                for (int i = 1; i <= steps && !cancelled; i++) {
                    f.SetLength(header.Length + dataBytes * i / steps);
                    Raise(s => s.Processing(total * i / steps, total));
                }
            }
            if (cancelled) {
                File.Delete(file);
                return false;
            }
            Raise(s => s.Complete());
            return true;
        }

        public bool Save(string strFileName) {
            Clip first = videoTracks.OrderBy(t => t.Key).SelectMany(t => t.Value).FirstOrDefault();
            Media m = first == null || first.Media.FrameRate <= 0 ? new Media { FrameRate = 25 } : first.Media;
            int microSecPerFrame = (int)Math.Round(1e6 / m.FrameRate);
            int frames = (int)Math.Round(GetTotalDuration() * 1e6 / microSecPerFrame);
            return Export(strFileName, Bytes("RIFF", 92, "AVI ", "LIST", 68, "hdrl", "avih", 56, microSecPerFrame, 0, 0, 0, frames, 0, 1, 0,
                (int)m.Width, (int)m.Height, 0, 0, 0, 0, "LIST", 4, "movi"), 0);
        }

        public bool Save2Wave(string strOutputFile, short iChannels, int iSamplesPerSec, short iBitsPerSample) {
            int blockAlign = iChannels * iBitsPerSample / 8;
            long data = (long)Math.Round(GetTotalDuration() * iSamplesPerSec) * blockAlign;
            return Export(strOutputFile, Bytes("RIFF", (int)(36 + data), "WAVEfmt ", 16, (short)1, iChannels, iSamplesPerSec,
                iSamplesPerSec * blockAlign, (short)blockAlign, iBitsPerSample, "data", (int)data), data);
        }

        public bool Save2MP3(string strOutputFile, int iMP3SampleRate, short iMP3BitRate) {
            return Save2Wave(strOutputFile, 2, iMP3SampleRate, 16);
        }

        public bool Save2WMA(string strFileName) {
            return Save2Wave(strFileName, 2, 44100, 16);
        }

        public bool GetAudioStream(string strFileName) {
            return Save2Wave(strFileName, 2, 44100, 16);
        }

        public void Cancel() {
            cancelled = true;
        }

        public void NoUIPreviewWhenConvert(bool bShowVideoWnd) {
            settings["previewWhenConvert"] = new object[] { bShowVideoWnd };
        }

        // Preview and playback

        public bool Preview() {
            if (GetTotalDuration() <= 0) {
                return false;
            }
            position = 0;
            Play();
            return true;
        }

        /// <summary>
        /// Plays to the end at once, raising OnPlaying for each second of timeline.
        /// </summary>
        public void Play() {
            double total = GetTotalDuration();
            playing = true;
            while (playing && position < total) {
                position = Math.Min(Math.Floor(position) + 1, total);
                Raise(s => s.OnPlaying(position));
            }
            if (playing) {
                playing = false;
                Raise(s => s.Complete());
            }
        }

        public void Pause() {
            playing = false;
        }

        public void Stop() {
            playing = false;
            position = 0;
        }

        public void SetPos(double fPos) {
            position = Math.Max(0, Math.Min(fPos, GetTotalDuration()));
        }

        public double GetPos() {
            return position;
        }

        public void ResizeControl(short iWidth, short iHeight) {
            settings["size"] = new object[] { iWidth, iHeight };
        }

        public bool NoUIVideoWndCaption(string strCaption) {
            settings["caption"] = new object[] { strCaption };
            return true;
        }

        public bool NoUISetVideoWndPos(int iLeft, int iTop, int iWidth, int iHeight) {
            if (iWidth < 1 || iHeight < 1) {
                return false;
            }
            settings["position"] = new object[] { iLeft, iTop, iWidth, iHeight };
            return true;
        }

        public bool NoUISetVideoWndStyle(short iStyle) {
            settings["style"] = new object[] { iStyle };
            return true;
        }

        // Frames

        /// <summary>
        /// The media of a file with video that lasts at least to the second given, else null.
        /// </summary>
        private static Media Frame(string file, double second) {
            Media m = Probe(file);
            return m != null && m.Width > 0 && m.Height > 0 && second >= 0 && second <= m.Duration ? m : null;
        }

        private static bool WriteBitmap(string file, int width, int height) {
            int stride = (width * 3 + 3) & ~3;
            byte[] header = Bytes("BM", 54 + stride * height, 0, 54, 40, width, height, (short)1, (short)24, 0, stride * height, 2835, 2835, 0, 0);
            using (FileStream f = File.Create(file)) {
                f.Write(header, 0, header.Length);
                f.SetLength(header.Length + stride * height);
            }
            return true;
        }

        public bool GetFrame(string strInputFile, double iSecond, string strImageFile, short iOutputFileType) {
            Media m = Frame(strInputFile, iSecond);
            return m != null && WriteBitmap(strImageFile, m.Width, m.Height);
        }

        public bool GetFrameBySize(string strInputFile, double iSecond, string strImageFile, int iWidth, int iHeight, short iOutputFileType) {
            return Frame(strInputFile, iSecond) != null && WriteBitmap(strImageFile, iWidth, iHeight);
        }

        public int GetFrame2HBitmap(string strInputFile, double iSecond) {
            return Frame(strInputFile, iSecond) == null ? 0 : ++lastHandle;
        }

        public int GetFrameBySize2HBitmap(string strInputFile, double iSecond, int iWidth, int iHeight) {
            return GetFrame2HBitmap(strInputFile, iSecond);
        }

        public stdole.StdPicture GetFrame2Picture(string strInputFile, double iSecond) {
            Media m = Frame(strInputFile, iSecond);
            return m == null ? null : new PictureStandIn(++lastHandle, m.Width, m.Height);
        }

        public stdole.StdPicture GetFrameBySize2Picture(string strInputFile, double iSecond, int iWidth, int iHeight) {
            return Frame(strInputFile, iSecond) == null ? null : new PictureStandIn(++lastHandle, iWidth, iHeight);
        }

        public void ReleasePictureBox(stdole.StdPicture pic) {
            PictureStandIn p = pic as PictureStandIn;
            if (p != null) {
                p.Handle = 0;
            }
        }

        // Overlays

        private bool Overlay(bool valid, params object[] item) {
            if (valid) {
                overlays.Add(item.Concat(new object[] { new Dictionary<string, object[]>(overlayStyle) }).ToArray());
            }
            return valid;
        }

        public void OverlaySetState(short iType) {
            overlayStyle["state"] = new object[] { iType };
        }

        public void OverlaySetFont(string strFontName, short iFontSize, short iStyle) {
            overlayStyle["font"] = new object[] { strFontName, iFontSize, iStyle };
        }

        public void OverlaySetTextColor(short iRed, short iGreen, short iBlue, short iAlpha) {
            overlayStyle["color"] = new object[] { iRed, iGreen, iBlue, iAlpha };
        }

        public void OverlaySetTextShadow(bool bValue) {
            overlayStyle["shadow"] = new object[] { bValue };
        }

        public void OverlaySetSpeed(short iPixelPerFrame) {
            overlayStyle["speed"] = new object[] { iPixelPerFrame };
        }

        public void OverlaySetTextScrollDir(short iType) {
            overlayStyle["scroll"] = new object[] { iType };
        }

        public void OverlaySetTextBgColor(short iRed, short iGreen, short iBlue, short iAlpha) {
            overlayStyle["bgColor"] = new object[] { iRed, iGreen, iBlue, iAlpha };
        }

        public bool OverlayAddText(string strText, int iXPos, int iYPos, double iStartTime, double iEndTime, bool bFade) {
            return Overlay(!string.IsNullOrEmpty(strText) && iStartTime < iEndTime, strText, iXPos, iYPos, iStartTime, iEndTime, bFade);
        }

        public bool OverlayAddImage(string strImage, int iXPos, int iYPos, short iTranR, short iTranG, short iTranB, double iStartTime, double iEndTime, bool bFade) {
            return Overlay(File.Exists(strImage) && iStartTime < iEndTime, strImage, iXPos, iYPos, iTranR, iTranG, iTranB, iStartTime, iEndTime, bFade);
        }

        public void OverlayDelAll() {
            overlays.Clear();
        }

        // Subtitles and the SRT maker

        public void SubTitleSetFont(string strFontName, short iFontSize, MYFONTWEIGHT iFontWeight, bool bItalic, bool bUnderline, int iCharSet) {
            subTitleStyle["font"] = new object[] { strFontName, iFontSize, iFontWeight, bItalic, bUnderline, iCharSet };
        }

        public void SubTitleSetTextColor(short iRed, short iGreen, short iBlue, short iAlpha) {
            subTitleStyle["color"] = new object[] { iRed, iGreen, iBlue, iAlpha };
        }

        public void SubTitleSetTopPos(short iTopPos) {
            subTitleStyle["top"] = new object[] { iTopPos };
        }

        public void SubTitleSetBgColor(short iRed, short iGreen, short iBlue, short iAlpha) {
            subTitleStyle["bgColor"] = new object[] { iRed, iGreen, iBlue, iAlpha };
        }

        public void SubTitleSetBg(bool bEnable) {
            subTitleStyle["bg"] = new object[] { bEnable };
        }

        public void SubTitleSetShadow(bool bEnable) {
            subTitleStyle["shadow"] = new object[] { bEnable };
        }

        public void SubTitleSetShadowColor(short iRed, short iGreen, short iBlue, short iAlpha) {
            subTitleStyle["shadowColor"] = new object[] { iRed, iGreen, iBlue, iAlpha };
        }

        public bool SubTitleLoadFile(string strSubTitleFile) {
            if (!File.Exists(strSubTitleFile)) {
                return false;
            }
            const string time = @"(\d+):(\d\d):(\d\d),(\d{3})";
            List<Cue> cues = new List<Cue>();
            foreach (Match m in Regex.Matches(File.ReadAllText(strSubTitleFile).Replace("\r", ""), time + " --> " + time + @"\n((?:.+\n?)*)")) {
                cues.Add(new Cue { Start = Seconds(m, 1), Stop = Seconds(m, 5), Text = m.Groups[9].Value.TrimEnd('\n') });
            }
            if (cues.Count == 0) {
                return false;
            }
            subTitles = cues;
            return true;
        }

        private static double Seconds(Match m, int group) {
            Func<int, int> n = i => int.Parse(m.Groups[group + i].Value);
            return n(0) * 3600 + n(1) * 60 + n(2) + n(3) / 1000.0;
        }

        private static string Time(double seconds) {
            TimeSpan t = TimeSpan.FromMilliseconds(Math.Round(seconds * 1000));
            return string.Format("{0:00}:{1:00}:{2:00},{3:000}", (int)t.TotalHours, t.Minutes, t.Seconds, t.Milliseconds);
        }

        public void SRTMakerAddSubTitle(double iStartTime, double iStopTime, string strText) {
            srtCues.Add(new Cue { Start = iStartTime, Stop = iStopTime, Text = strText });
        }

        public void SRTMakerSave(string strSRTFile) {
            StringBuilder s = new StringBuilder();
            for (int i = 0; i < srtCues.Count; i++) {
                s.AppendFormat("{0}\r\n{1} --> {2}\r\n{3}\r\n\r\n", i + 1, Time(srtCues[i].Start), Time(srtCues[i].Stop), srtCues[i].Text);
            }
            File.WriteAllText(strSRTFile, s.ToString());
        }

        public void SRTMakerClear() {
            srtCues.Clear();
        }

        // Control set-up

        public void InitControl() {
            videoTracks.Clear();
            audioTracks.Clear();
            overlayStyle.Clear();
            subTitleStyle.Clear();
            settings.Clear();
            effects.Clear();
            overlays.Clear();
            subTitles.Clear();
            srtCues.Clear();
            position = 0;
            playing = false;
        }

        public void InitSingleServerLicense(string strSerialNo) {
            // The stand-in accepts no serial: it stays unlicensed whatever it is given.
        }

        public void AboutBox() {
            Console.WriteLine("Stand-in for the video editing control (VIDEOEDITLib stubs/): no engine, no renderer, unlicensed.");
        }

        // Events, carried by the project's own event provider as the runtime does on Windows

        private _DVideoEditEvents_Event Events {
            get {
                if (events == null) {
                    ComEventInterfaceAttribute a = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DVideoEditEvents_Event), typeof(ComEventInterfaceAttribute));
                    events = (_DVideoEditEvents_Event)Activator.CreateInstance(a.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
                }
                return events;
            }
        }

        event _DVideoEditEvents_CompleteEventHandler _DVideoEditEvents_Event.Complete {
            add { Events.Complete += value; }
            remove { Events.Complete -= value; }
        }

        event _DVideoEditEvents_ProcessingEventHandler _DVideoEditEvents_Event.Processing {
            add { Events.Processing += value; }
            remove { Events.Processing -= value; }
        }

        event _DVideoEditEvents_OnPlayingEventHandler _DVideoEditEvents_Event.OnPlaying {
            add { Events.OnPlaying += value; }
            remove { Events.OnPlaying -= value; }
        }

        event _DVideoEditEvents_ClickEventHandler _DVideoEditEvents_Event.Click {
            add { Events.Click += value; }
            remove { Events.Click -= value; }
        }

        event _DVideoEditEvents_DblClickEventHandler _DVideoEditEvents_Event.DblClick {
            add { Events.DblClick += value; }
            remove { Events.DblClick -= value; }
        }

        private void Raise(Action<_DVideoEditEvents> call) {
            foreach (_DVideoEditEvents sink in sinks.Values.ToList()) {
                call(sink);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) {
            // Any other interface gives null here without an error. COM's FindConnectionPoint
            // instead fails with CONNECT_E_NOCONNECTION.
            ppCP = riid == typeof(_DVideoEditEvents).GUID ? this : null;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID) {
            pIID = typeof(_DVideoEditEvents).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) {
            ppCPC = this;
        }

        /// <summary>
        /// Cookies start at 1 and count up, so none is ever zero.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie) {
            pdwCookie = ++lastCookie;
            // The sink is cast without a check, so one that lacks _DVideoEditEvents throws
            // InvalidCastException. COM's Advise instead fails with CONNECT_E_CANNOTCONNECT. A
            // duplicate cookie cannot arise, because each one is new.
            sinks.Add(pdwCookie, (_DVideoEditEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie) {
            // An unknown cookie is ignored here, whereas COM's Unadvise fails with
            // CONNECT_E_NOCONNECTION.
            sinks.Remove(dwCookie);
        }

        public void EnumConnections(out IEnumConnections ppEnum) {
            throw new NotImplementedException();
        }
    }
}
