using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace MeshLayerTool
{
    /// <summary>
    /// The converter processes a tool has started; they are ended when the tool exits.
    /// </summary>
    public class Job
    {
        readonly List<Process> processes = new List<Process>();

        public Job()
        {
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => EndAll();
        }

        internal void Add(Process process)
        {
            lock (processes)
                processes.Add(process);
        }

        void EndAll()
        {
            lock (processes)
                foreach (var process in processes)
                    try
                    {
                        if (!process.HasExited)
                            process.Kill();
                    }
                    catch (InvalidOperationException)
                    {
                        // It had ended already.
                    }
        }
    }

    /// <summary>
    /// Runs one of the converter programs that lie beside the tool, passing on each line it
    /// writes, and its end.
    /// </summary>
    public class RunMLExportExe
    {
        public class RunMLExportResult
        {
            public int ExitCode { get; set; }

            public bool IsSuccess { get; set; }
        }

        readonly Job job;
        readonly string exePath;
        Process process;

        public event Action<string> OnStdOutMessage;

        public event Action<string> OnStdErrMessage;

        public event Action<RunMLExportResult> OnCompleted;

        public RunMLExportExe(Job job, string exeFileName)
        {
            this.job = job;
            exePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exeFileName);
        }

        public bool IsRunning() => process != null && !process.HasExited;

        /// <summary>Ends the program; OnCompleted still follows.</summary>
        public void Stop()
        {
            if (IsRunning())
                process.Kill();
        }

        public void RunExternalExe(string args)
        {
            // A .NET program runs under Mono where there is no Windows to run it.
            bool mono = Environment.OSVersion.Platform == PlatformID.Unix;
            var info = new ProcessStartInfo(mono ? "mono" : exePath, mono ? $"\"{exePath}\" {args}" : args)
            {
                UseShellExecute = false,
                CreateNoWindow = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            process = new Process { StartInfo = info, EnableRaisingEvents = true };
            process.OutputDataReceived += (sender, e) => { if (e.Data != null) OnStdOutMessage?.Invoke(e.Data); };
            process.ErrorDataReceived += (sender, e) => { if (e.Data != null) OnStdErrMessage?.Invoke(e.Data); };
            process.Exited += (sender, e) =>
            {
                var ended = (Process)sender;
                // Waits for the last lines before the end is reported.
                ended.WaitForExit();
                OnCompleted?.Invoke(new RunMLExportResult { ExitCode = ended.ExitCode, IsSuccess = ended.ExitCode == 0 });
            };
            process.Start();
            job.Add(process);
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
        }
    }
}
