// Stand-ins for the Windows Media profile list of the video editing control and for the OLE
// picture its frame calls return; see VideoEditStandIn.cs.
namespace VIDEOEDITLib.Stubs {
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class WMVProfilesStandIn : IWMVProfiles {
        /// <summary>
        /// Name and description of a few Windows Media system profiles; the audio profiles have no video.
        /// </summary>
        private static readonly string[][] profiles = {
            new[] { "Windows Media Video 8 for Local Area Network (384 Kbps)", "Video 320x240 at 30 fps with stereo audio, for a local network" },
            new[] { "Windows Media Video 8 for Broadband (NTSC, 700 Kbps)", "Video 640x480 at 30 fps with stereo audio, for broadband" },
            new[] { "Windows Media Video 8 for Dial-up Modem (No audio, 56 Kbps)", "Video 160x120 at 15 fps without audio, for a modem" },
            new[] { "Windows Media Audio 8 for Dial-up Modem (Mono, 28.8 Kbps)", "Mono audio at 22 kHz, for a modem" },
            new[] { "Windows Media Audio 8 for ISDN (Better than CD quality, 64 Kbps)", "Stereo audio at 44 kHz, for ISDN" },
        };

        public short FindWMVProfile(string strProfile) {
            return (short)Array.FindIndex(profiles, p => p[0] == strProfile);
        }

        public string FindWMVProfileDesc(short index) {
            return index >= 0 && index < profiles.Length ? profiles[index][1] : "";
        }

        public string FindWMVProfileName(short index) {
            return index >= 0 && index < profiles.Length ? profiles[index][0] : "";
        }

        public bool IsAudioOnly(short iIndex) {
            return FindWMVProfileName(iIndex).StartsWith("Windows Media Audio", StringComparison.Ordinal);
        }
    }

    /// <summary>
    /// A picture of a frame: its handle, type 1 (bitmap) and size in HIMETRIC. It draws nothing.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class PictureStandIn : stdole.StdPicture {
        public PictureStandIn(int handle, int width, int height) {
            Handle = handle;
            Width = width * 2540 / 96;
            Height = height * 2540 / 96;
        }

        public int Handle { get; set; }

        public int hPal { get; set; }

        public short Type {
            get { return 1; }
        }

        public int Width { get; private set; }

        public int Height { get; private set; }

        public void Render(int hdc, int x, int y, int cx, int cy, int xSrc, int ySrc, int cxSrc, int cySrc, IntPtr prcWBounds) {
        }
    }
}
