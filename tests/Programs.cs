// The programs' forms, the viewer's settings and the native stores are one per process.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Suite.Tests {
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Text.RegularExpressions;
    using System.Threading;

    /// <summary>Starts the suite's programs as a user would, and looks at their windows.</summary>
    static class Programs {
        public static string Folder => Path.GetDirectoryName(typeof(Programs).Assembly.Location);

        public static Process Start(string program, string arguments) {
            var info = new ProcessStartInfo("mono", $"\"{Path.Combine(Folder, program)}\" {arguments}") { UseShellExecute = false, WorkingDirectory = Folder };
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            return Process.Start(info);
        }

        /// <summary>The map state of the top-level window with that title, once it has settled.</summary>
        public static string WaitForWindow(string title) {
            for (int tries = 0; tries < 60 && MapState(title) == null; tries++)
                Thread.Sleep(500);
            Thread.Sleep(2000);
            return MapState(title) ?? throw new TimeoutException($"No window titled {title}");
        }

        static string MapState(string title) {
            var info = new ProcessStartInfo("xwininfo", $"-name \"{title}\"") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process xwininfo = Process.Start(info)) {
                Match state = Regex.Match(xwininfo.StandardOutput.ReadToEnd(), @"Map State: (\w+)");
                xwininfo.WaitForExit();
                return state.Success ? state.Groups[1].Value : null;
            }
        }
    }
}
