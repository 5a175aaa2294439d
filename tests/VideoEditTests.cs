/*
 * Exercises the video editing control through its generated interop classes, one xUnit fact per
 * job. Each test builds its own control and temporary folder in the constructor and removes the
 * folder in Dispose. Export and playback tests observe the control through its Processing,
 * OnPlaying and Complete events. The click tests drive the last-created control object directly to
 * raise events. A shared helper then checks that handlers added through either the class or the
 * coclass interface can be removed again.
 */
namespace VIDEOEDITLib.Tests {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using VIDEOEDITLib.Stubs;
    using Xunit;

    /// <summary>
    /// One test a job of the control, through <c>new VideoEditClass()</c> with the stand-in
    /// registered, then the event provider's rules. The stand-in's state is shared, so the tests
    /// run one at a time in this one class. data/ holds 2 s of 25 fps 160x120 video (clip.avi, its
    /// header alone) and 3 s of silence (tone.wav).
    /// </summary>
    public class VideoEditTests : IDisposable {
        /// <summary>
        /// xUnit creates a new instance for every fact, so each test gets its own uniquely named
        /// folder and never sees another test's output files.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly VideoEditClass editor;
        private readonly string avi, wav;

        /// <summary>
        /// Registration must come before the control is constructed on the line after the folder is
        /// created; otherwise the control is not created through the registered object.
        /// </summary>
        public VideoEditTests() {
            StandInRegistration.Register();
            Directory.CreateDirectory(dir);
            editor = new VideoEditClass();
            // The data folder is found next to the test assembly rather than the working
            // directory, so the tests do not depend on where the runner is started.
            string data = Path.Combine(Path.GetDirectoryName(typeof(VideoEditTests).Assembly.Location), "data");
            avi = Path.Combine(data, "clip.avi");
            wav = Path.Combine(data, "tone.wav");
        }

        /// <summary>
        /// Deletes recursively, because most tests leave several files behind.
        /// </summary>
        public void Dispose() {
            Directory.Delete(dir, true);
        }

        private string Temp(string name) {
            return Path.Combine(dir, name);
        }

        [Fact]
        public void TimelineFromClips() {
            Assert.True(editor.AddVideo(avi, 0, 2, 0));
            Assert.True(editor.AddVideoWithTran(avi, 0.5, 2, 0, 3, 0.5));
            Assert.True(editor.AddAudio(wav, 0, 3));
            Assert.True(editor.AddAudioWithTran(wav, 1, 3, 0.5));
            Assert.Equal(5.0, editor.GetTotalDuration(), 6);
        }

        [Fact]
        public void MultiTrackEditingAndEffects() {
            Assert.True(editor.MultiTrackAddFirstVideo(1, avi, 0, 2, 0, 255));
            Assert.True(editor.MultiTrackAddNextVideo(1, avi, 0, 2, 0, 128));
            Assert.True(editor.MultiTrackAddFirstAudio(2, wav, 0, 3));
            Assert.True(editor.MultiTrackAddNextAudio(2, wav, 0, 2.5));
            Assert.True(editor.AddEffect(1, 7, 0, 1, "a", "b", "c", "d"));
            Assert.True(editor.AddPicInPicEffect(1, 0, 1, 10, 10, 80, 60));
            Assert.True(editor.AddKeyTransparentEffect(1, 0, 1, 0x00FF00));
            Assert.True(editor.AddVideoMixingEffect(1, 1, 2));
            Assert.True(editor.AdjustAudioVolume(2, 0, 1, 0, 100));
            editor.AudioPitchChangeKey(2);
            // Track 1 holds 2 + 2 = 4 s of video and track 2 holds 3 + 2.5 = 5.5 s of audio, so
            // the total is that of the longest track, 5.5 s.
            Assert.Equal(5.5, editor.GetTotalDuration(), 6);
        }

        [Fact]
        public void ExportWithProgress() {
            List<double> progress = new List<double>();
            int completed = 0;
            // Each report is stored as a fraction of the whole, so the expected values do not
            // depend on the time unit.
            editor.Processing += (position, total) => progress.Add(position / total);
            editor.Complete += () => completed++;
            editor.AddVideo(avi, 0, 2, 0);
            editor.AddAudio(wav, 0, 3);

            Assert.True(editor.Save(Temp("out.avi")));
            // The output lasts as long as its longest source: 3 s of audio against 2 s of video.
            Assert.Equal(3.0, editor.GetFileDuration(Temp("out.avi")), 6);
            Assert.Equal(160, editor.GetFileWidth(Temp("out.avi")));
            // With a 3 s output, three reports are expected at 1, 2 and 3 s, giving fractions 1/3,
            // 2/3 and 1.
            Assert.Equal(new[] { 1 / 3.0, 2 / 3.0, 1 }, progress);
            Assert.Equal(1, completed);
            Assert.True(editor.Save2Wave(Temp("out.wav"), 2, 8000, 16));
            Assert.True(editor.Save2MP3(Temp("out.mp3"), 22050, 128));
            Assert.True(editor.Save2WMA(Temp("out.wma")));
            Assert.True(editor.GetAudioStream(Temp("out.audio")));
            foreach (string output in new[] { "out.wav", "out.mp3", "out.wma", "out.audio" }) {
                Assert.Equal(3.0, editor.GetFileDuration(Temp(output)), 6);
            }
            // Complete fires once per export, so the first save plus the four audio exports make
            // 5.
            Assert.Equal(5, completed);
        }

        [Fact]
        public void CancelStopsExport() {
            int completed = 0;
            // Cancelling inside the first progress report must make the export fail, leave no file
            // and raise no Complete.
            editor.Processing += (position, total) => editor.Cancel();
            editor.Complete += () => completed++;
            editor.AddAudio(wav, 0, 3);

            Assert.False(editor.Save2Wave(Temp("out.wav"), 1, 8000, 16));
            Assert.False(File.Exists(Temp("out.wav")));
            Assert.Equal(0, completed);
        }

        [Fact]
        public void PreviewAndPlayback() {
            List<double> playing = new List<double>();
            int completed = 0;
            editor.OnPlaying += position => {
                playing.Add(position);
                if (position == 2) {
                    editor.Pause();
                }
            };
            editor.Complete += () => completed++;
            editor.ResizeControl(320, 240);
            Assert.True(editor.NoUIVideoWndCaption("preview"));
            Assert.True(editor.NoUISetVideoWndPos(0, 0, 320, 240));
            Assert.True(editor.NoUISetVideoWndStyle(1));
            editor.NoUIPreviewWhenConvert(true);
            // Preview fails while the timeline is empty; it succeeds once audio has been added.
            Assert.False(editor.Preview());
            editor.AddAudio(wav, 0, 3);

            Assert.True(editor.Preview());
            Assert.Equal(2.0, editor.GetPos());
            Assert.Equal(0, completed);
            editor.Play();
            // Play is expected to report each whole second of the 3 s clip and then raise Complete
            // once.
            Assert.Equal(new[] { 1.0, 2, 3 }, playing);
            Assert.Equal(1, completed);
            editor.Stop();
            // Stop rewinds to 0, and SetPos moves the position to an exact time.
            Assert.Equal(0.0, editor.GetPos());
            editor.SetPos(1.5);
            Assert.Equal(1.5, editor.GetPos());
        }

        [Fact]
        public void ProbeMediaFiles() {
            Assert.True(editor.IsFileExisting(avi));
            Assert.False(editor.IsFileExisting(Temp("none.avi")));
            Assert.Equal(2.0, editor.GetFileDuration(avi), 6);
            Assert.Equal(3.0, editor.GetFileDuration(wav), 6);
            Assert.Equal(160, editor.GetFileWidth(avi));
            Assert.Equal(120, editor.GetFileHeight(avi));
            Assert.Equal(25.0, editor.GetFileFrameRate(avi), 6);
        }

        [Fact]
        public void GrabFrames() {
            Assert.True(editor.GetFrame(avi, 1, Temp("frame.bmp"), 0));
            // A 24-bit BMP has a 54-byte header (14 for the file, 40 for the info) and 160 px × 3
            // bytes = 480 bytes per row, over 120 rows.
            Assert.Equal(54 + 480 * 120, new FileInfo(Temp("frame.bmp")).Length);
            Assert.True(editor.GetFrameBySize(avi, 1, Temp("small.bmp"), 10, 10, 0));
            // A 10 px row needs 30 bytes, padded to the next multiple of 4, which is 32, over 10
            // rows.
            Assert.Equal(54 + 32 * 10, new FileInfo(Temp("small.bmp")).Length);
            Assert.False(editor.GetFrame(avi, 3, Temp("late.bmp"), 0));
            Assert.NotEqual(0, editor.GetFrame2HBitmap(avi, 1));
            Assert.NotEqual(0, editor.GetFrameBySize2HBitmap(avi, 1, 10, 10));

            stdole.StdPicture picture = editor.GetFrame2Picture(avi, 1);
            Assert.Equal(1, picture.Type);
            // The width is converted from pixels at 96 per inch to HIMETRIC (2540 per inch) with
            // integer division: 160 × 2540 / 96 = 4233.
            Assert.Equal(160 * 2540 / 96, picture.Width);
            Assert.NotEqual(0, picture.Handle);
            Assert.Equal(10 * 2540 / 96, editor.GetFrameBySize2Picture(avi, 1, 10, 10).Height);
            // Releasing the picture clears its handle to 0.
            editor.ReleasePictureBox(picture);
            Assert.Equal(0, picture.Handle);
        }

        [Fact]
        public void Overlays() {
            editor.OverlaySetState(1);
            editor.OverlaySetFont("Arial", 12, 0);
            editor.OverlaySetTextColor(255, 255, 255, 255);
            editor.OverlaySetTextShadow(true);
            editor.OverlaySetSpeed(2);
            editor.OverlaySetTextScrollDir(1);
            editor.OverlaySetTextBgColor(0, 0, 0, 128);
            Assert.True(editor.OverlayAddText("title", 10, 10, 0, 2, true));
            // This call differs from the previous one only in the fourth argument, 2 instead of 0,
            // and is expected to fail.
            Assert.False(editor.OverlayAddText("title", 10, 10, 2, 2, true));
            // A grabbed frame is reused as the image file for the overlay.
            editor.GetFrame(avi, 0, Temp("logo.bmp"), 0);
            Assert.True(editor.OverlayAddImage(Temp("logo.bmp"), 0, 0, 0, 0, 0, 0, 2, false));
            editor.OverlayDelAll();
        }

        [Fact]
        public void Subtitles() {
            editor.SubTitleSetFont("Arial", 20, MYFONTWEIGHT.FW_BOLD, false, false, 0);
            editor.SubTitleSetTextColor(255, 255, 0, 255);
            editor.SubTitleSetTopPos(200);
            editor.SubTitleSetBgColor(0, 0, 0, 128);
            editor.SubTitleSetBg(true);
            editor.SubTitleSetShadow(true);
            editor.SubTitleSetShadowColor(0, 0, 0, 255);
            File.WriteAllText(Temp("cues.srt"), "1\r\n00:00:01,000 --> 00:00:02,500\r\nHello\r\n\r\n");
            File.WriteAllText(Temp("empty.srt"), "");
            Assert.True(editor.SubTitleLoadFile(Temp("cues.srt")));
            // A subtitle file with no cues is rejected.
            Assert.False(editor.SubTitleLoadFile(Temp("empty.srt")));
        }

        [Fact]
        public void SrtMaker() {
            editor.SRTMakerAddSubTitle(1, 2.5, "Hello");
            // 3661.25 s is 1 h, 1 min, 1 s and 250 ms, written as 01:01:01,250.
            editor.SRTMakerAddSubTitle(3661.25, 3662, "Bye");
            editor.SRTMakerSave(Temp("made.srt"));
            // Cues are numbered from 1 in the order they were added, with CRLF line ends and a
            // blank line after each cue.
            Assert.Equal("1\r\n00:00:01,000 --> 00:00:02,500\r\nHello\r\n\r\n2\r\n01:01:01,250 --> 01:01:02,000\r\nBye\r\n\r\n", File.ReadAllText(Temp("made.srt")));
            editor.SRTMakerClear();
            editor.SRTMakerSave(Temp("made.srt"));
            // After clearing, saving writes an empty file rather than keeping the old cues.
            Assert.Equal("", File.ReadAllText(Temp("made.srt")));
        }

        [Fact]
        public void WmvProfiles() {
            WMVProfilesClass profiles = new WMVProfilesClass();
            const string audio = "Windows Media Audio 8 for Dial-up Modem (Mono, 28.8 Kbps)";
            short index = profiles.FindWMVProfile(audio);
            Assert.Equal(audio, profiles.FindWMVProfileName(index));
            Assert.NotEqual("", profiles.FindWMVProfileDesc(index));
            Assert.True(profiles.IsAudioOnly(index));
            Assert.False(profiles.IsAudioOnly(0));
            // An unknown profile name gives index -1.
            Assert.Equal(-1, profiles.FindWMVProfile("none"));
        }

        [Fact]
        public void ControlSetUp() {
            int clicks = 0, doubleClicks = 0;
            editor.Click += () => clicks++;
            editor.DblClick += () => doubleClicks++;
            // false raises Click and true raises DblClick, so each counter ends at exactly 1.
            StandInRegistration.LastCreated.ClickVideoWindow(false);
            StandInRegistration.LastCreated.ClickVideoWindow(true);
            Assert.Equal(1, clicks);
            Assert.Equal(1, doubleClicks);

            editor.InitSingleServerLicense("0000-0000");
            editor.AddAudio(wav, 0, 3);
            // InitControl clears the timeline, so the audio added just before it no longer counts
            // towards the duration.
            editor.InitControl();
            Assert.Equal(0.0, editor.GetTotalDuration());
            // The console is captured to read the about text and restored in finally, so later
            // tests do not write into this StringWriter even if AboutBox throws.
            TextWriter console = Console.Out;
            StringWriter about = new StringWriter();
            Console.SetOut(about);
            try {
                editor.AboutBox();
            } finally {
                Console.SetOut(console);
            }
            Assert.Contains("stand-in", about.ToString(), StringComparison.OrdinalIgnoreCase);
        }

        [Fact]
        public void CoclassInterfaceGivesTheSameResults() {
            // The coclass interface can be constructed directly and must give the same answers as
            // the class.
            VideoEdit coclass = new VideoEdit();
            Assert.True(coclass.AddAudio(wav, 0, 3));
            Assert.Equal(3.0, coclass.GetTotalDuration(), 6);
            Assert.Equal(120, coclass.GetFileHeight(avi));
            Assert.False(coclass.IsFileExisting(Temp("none.avi")));
            WMVProfiles profiles = new WMVProfiles();
            Assert.Equal(new WMVProfilesClass().FindWMVProfileName(1), profiles.FindWMVProfileName(1));
            // Looking up the name stored at index 1 must return index 1 again.
            Assert.Equal(1, profiles.FindWMVProfile(profiles.FindWMVProfileName(1)));
        }

        [Fact]
        public void EventHandlersAddAndRemove() {
            // AddAndRemove reads the last-created control, so each control has to be constructed
            // just before its call.
            VideoEditClass byClass = new VideoEditClass();
            AddAndRemove(h => byClass.Click += h, h => byClass.Click -= h);
            VideoEdit byCoclass = new VideoEdit();
            AddAndRemove(h => byCoclass.Click += h, h => byCoclass.Click -= h);
        }

        /// <summary>
        /// Two handlers both run; after removing one only the other runs; after removing both none.
        /// </summary>
        private static void AddAndRemove(Action<_DVideoEditEvents_ClickEventHandler> add, Action<_DVideoEditEvents_ClickEventHandler> remove) {
            // This is the control behind the object whose events the delegates subscribe to,
            // because it was created most recently.
            VideoEditStandIn control = StandInRegistration.LastCreated;
            List<string> ran = new List<string>();
            // The delegates are kept in locals because removal needs the same instances that were
            // added.
            _DVideoEditEvents_ClickEventHandler first = () => ran.Add("first");
            _DVideoEditEvents_ClickEventHandler second = () => ran.Add("second");
            add(first);
            add(second);
            control.ClickVideoWindow(false);
            // Handlers are expected to run in the order they were added.
            Assert.Equal(new[] { "first", "second" }, ran);

            ran.Clear();
            remove(first);
            control.ClickVideoWindow(false);
            Assert.Equal(new[] { "second" }, ran);

            ran.Clear();
            remove(second);
            control.ClickVideoWindow(false);
            Assert.Empty(ran);
        }
    }
}
