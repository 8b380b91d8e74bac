namespace WELLAVO
{
    /// <summary>
    /// The MPT converter, with the members the library calls; its class is created as CreateMPT.
    /// </summary>
    public interface ICreateMPT
    {
        void SetMpp(int level, double mpp);

        void Reproject(string sourceWKT, string targetWKT);

        void SetOutputFormat(int blockFormat, int quality);

        void Create(string plugName, string sourceFilename, string outputFilename, string workingDirectory, bool includeSource, bool reserved1, bool reserved2, MPUType mpuType);

        void Cancel();
    }

    /// <summary>
    /// The converter's events: progress in percent, an error, and the end of a conversion.
    /// </summary>
    public interface _ICreateMPUEvents_Event
    {
        event _ICreateMPUEvents_OnProgressEventHandler OnProgress;

        event _ICreateMPUEvents_OnErrorEventHandler OnError;

        event _ICreateMPUEvents_OnFinishedEventHandler OnFinished;
    }
}
