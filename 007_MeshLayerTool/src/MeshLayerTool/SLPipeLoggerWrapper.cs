using System;
using System.IO;

namespace MeshLayerTool
{
    /// <summary>
    /// The tool's log: a line per message, with its time and severity, appended to a file.
    /// </summary>
    public class SLPipeLoggerWrapper
    {
        public enum Severity
        {
            Trace,
            Debug,
            Info,
            Message,
            Warning,
            Error,
        }

        readonly string logFile;
        Severity least = Severity.Info;

        public SLPipeLoggerWrapper(string logFile)
        {
            this.logFile = logFile;
            Directory.CreateDirectory(Path.GetDirectoryName(logFile));
        }

        /// <summary>Lets Trace and Debug messages through too.</summary>
        public void TurnOnDebugLog()
        {
            least = Severity.Trace;
        }

        public void Log(Severity severity, string message)
        {
            if (severity < least)
                return;
            lock (this)
                File.AppendAllText(logFile, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {severity,-7} {message}{Environment.NewLine}");
        }
    }
}
