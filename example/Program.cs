// Joins the video (.avi) and audio (.wav) files named on the command line into one timeline and
// saves it to the file named last, printing the durations and the progress.
using System;
using VIDEOEDITLib;
using VIDEOEDITLib.Stubs;

internal static class Program {
    private static int Main(string[] args) {
        if (args.Length < 2) {
            Console.Error.WriteLine("usage: example CLIP.avi|CLIP.wav ... OUTPUT.avi");
            return 2;
        }
        // The host's part: installing the native control registers it; here the stand-in is registered.
        StandInRegistration.Register();

        VideoEditClass editor = new VideoEditClass();
        editor.Processing += (position, total) => Console.WriteLine("processing {0:0.00} of {1:0.00} s", position, total);
        editor.Complete += () => Console.WriteLine("complete");
        for (int i = 0; i < args.Length - 1; i++) {
            double duration = editor.GetFileDuration(args[i]);
            bool added = args[i].EndsWith(".wav", StringComparison.OrdinalIgnoreCase)
                ? editor.AddAudio(args[i], 0, duration)
                : editor.AddVideo(args[i], 0, duration, 0);
            Console.WriteLine("{0}: {1:0.00} s, {2}", args[i], duration, added ? "added" : "refused");
        }
        Console.WriteLine("timeline: {0:0.00} s", editor.GetTotalDuration());

        string output = args[args.Length - 1];
        if (!editor.Save(output)) {
            Console.WriteLine("not saved");
            return 1;
        }
        Console.WriteLine("saved {0}: {1:0.00} s", output, editor.GetFileDuration(output));
        return 0;
    }
}
