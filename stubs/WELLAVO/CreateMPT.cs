// Stand-in for the MPT converter (a native engine of the viewer that is not to be had): the
// coclass the WELLAVO library creates, as a plain managed class. Create writes the output on a
// worker thread: a header naming the plug-in, the type, the source and target coordinate systems
// and the output format, then the source's bytes; it raises progress, then finished (aborted when
// Cancel came first), or an error with the fitting code.
namespace WELLAVO
{
    using System;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;

    [ComImport, Guid("00000000-0000-0000-0000-000000000000"), CoClass(typeof(CreateMPTClass))]
    public interface CreateMPT : ICreateMPT, _ICreateMPUEvents_Event
    {
    }

    public class CreateMPTClass : CreateMPT
    {
        string sourceWKT = "", targetWKT = "", format = "";
        double mpp;
        volatile bool canceled;

        public event _ICreateMPUEvents_OnProgressEventHandler OnProgress;

        public event _ICreateMPUEvents_OnErrorEventHandler OnError;

        public event _ICreateMPUEvents_OnFinishedEventHandler OnFinished;

        public void SetMpp(int level, double mpp) => this.mpp = mpp;

        public void Reproject(string sourceWKT, string targetWKT)
        {
            this.sourceWKT = sourceWKT;
            this.targetWKT = targetWKT;
        }

        public void SetOutputFormat(int blockFormat, int quality) => format = $"{blockFormat} quality {quality}";

        public void Cancel() => canceled = true;

        public void Create(string plugName, string sourceFilename, string outputFilename, string workingDirectory, bool includeSource, bool reserved1, bool reserved2, MPUType mpuType)
        {
            canceled = false;
            new Thread(() => Convert(plugName.TrimEnd(','), sourceFilename, outputFilename, mpuType)) { IsBackground = true }.Start();
        }

        void Convert(string plugName, string source, string output, MPUType mpuType)
        {
            if (plugName.Length == 0)
            {
                OnError?.Invoke(E_MPU.E_PLUG_NAME_MISSING, "No plug-in named");
                return;
            }
            if (!File.Exists(source))
            {
                OnError?.Invoke(E_MPU.E_SOURCE_FILE_NOT_FOUND, "Source file not found: " + source);
                return;
            }
            try
            {
                using (var input = File.OpenRead(source))
                using (var target = File.Create(output))
                {
                    byte[] header = Encoding.UTF8.GetBytes($"MPT\nPlug-in: {plugName}\nType: {mpuType}\nSource: {sourceWKT}\nTarget: {targetWKT}\nFormat: {format}\nMpp: {mpp}\n\n");
                    target.Write(header, 0, header.Length);
                    var buffer = new byte[1 << 16];
                    for (int read; (read = input.Read(buffer, 0, buffer.Length)) > 0;)
                    {
                        if (canceled)
                            break;
                        target.Write(buffer, 0, read);
                        OnProgress?.Invoke(100.0 * input.Position / Math.Max(input.Length, 1));
                    }
                }
            }
            catch (Exception failure) when (failure is IOException || failure is UnauthorizedAccessException)
            {
                OnError?.Invoke(E_MPU.E_MPU_UNWRITABLE, failure.Message);
                return;
            }
            OnFinished?.Invoke(canceled, output);
        }
    }
}
