/*
 * Handler shapes for MPU creation: errors carry an E_MPU code and text, completion an abort flag
 * and file name, progress a percentage.
 */
namespace WELLAVO
{
    using System.Runtime.InteropServices;

    public delegate void _ICreateMPUEvents_OnErrorEventHandler(E_MPU errorCode, [MarshalAs(UnmanagedType.BStr)] string errorString);

    public delegate void _ICreateMPUEvents_OnFinishedEventHandler(bool aborted, [MarshalAs(UnmanagedType.BStr)] string outputFilename);

    public delegate void _ICreateMPUEvents_OnProgressEventHandler(double Percent);
}
