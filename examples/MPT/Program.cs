// Example for the MPT wrapper and the native helper calls (002): creates an MPT from the image
// given, twice; sets, reads and clears a session property with a change handler attached; lists
// the data files of a data folder through the viewer's tool assist.
// Usage: MPT <image> [data folder name] [path pattern]   (writes <image>.mpt and <image>-2.mpt)
namespace MPTExample
{
    using System;
    using System.IO;
    using System.Threading;
    using JalvoRio;
    using TerraExplorerX;
    using WELLAVO;

    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Usage: MPT <image> [data folder name] [path pattern]");
                return 1;
            }
            string image = Path.GetFullPath(args[0]);
            var converter = new DotNetWELLAVO7(new SGWorld70());
            var done = new AutoResetEvent(false);
            int shown = -1;
            converter.OnProgress += percent => { if ((int)percent / 25 != shown) Console.WriteLine($"progress {shown = (int)percent / 25 * 25} %"); };
            converter.OnError += (code, text) => { Console.WriteLine($"error {code}: {text}"); done.Set(); };
            converter.OnFinished += (aborted, output) => { Console.WriteLine($"finished {output}{(aborted ? " (aborted)" : "")}"); done.Set(); };
            foreach (string output in new[] { Path.ChangeExtension(image, ".mpt"), Path.ChangeExtension(image, null) + "-2.mpt" })
            {
                shown = -1;
                bool started;
                try
                {
                    // The wrapper frees itself only after its finished handlers, so the next call is
                    // retried for a while until it is taken.
                    started = SpinWait.SpinUntil(() => converter.CreateAnMPT(image, output, "gdal", MPUType.MpuType_Image), 5000);
                    Console.WriteLine($"converting to {output}: started {started}");
                }
                catch (FileNotFoundException missing)
                {
                    Console.WriteLine($"error: {missing.Message}");
                    return 1;
                }
                if (!started)
                    return 1;
                done.WaitOne();
            }

            using (var session = new SessionManagerInterop("example"))
            {
                SessionManagerInterop.PropertyEventHandler changed = name => Console.WriteLine($"{name} is now '{session.GetPropertyValue(name)}'");
                session.AttachPropertyEvent("Color", changed);
                session.SetPropertyValue("Color", "red");
                Console.WriteLine($"Color reads '{session.GetPropertyValue("Color")}'");
                session.ClearPropertyValue("Color");
                session.DetachPropertyEvent("Color", changed);
            }

            string folder = args.Length > 1 ? args[1] : "SGSConnection", pattern = args.Length > 2 ? args[2] : @"\.[Dd][Ll][Ll]$";
            string walked = ToolAssistInterop.LoopOverAllData(folder, pattern, path => Console.WriteLine($"data file {path}"), false);
            Console.WriteLine($"data folders walked: {(walked == "" ? "none" : walked)}");
            return 0;
        }
    }
}
