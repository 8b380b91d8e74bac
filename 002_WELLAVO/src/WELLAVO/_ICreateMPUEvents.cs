namespace WELLAVO
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Receives an E_MPU code together with its message, marshaled from a COM BSTR.
    /// </summary>
    [TypeIdentifier("eab73fcf-e636-435e-98b2-a74d630fc03b", "WELLAVO._ICreateMPUEvents_OnErrorEventHandler")]
    public delegate void _ICreateMPUEvents_OnErrorEventHandler(E_MPU errorCode, [MarshalAs(UnmanagedType.BStr)] string errorString);

    /// <summary>
    /// Reports whether the job was aborted and the output file name.
    /// </summary>
    [TypeIdentifier("eab73fcf-e636-435e-98b2-a74d630fc03b", "WELLAVO._ICreateMPUEvents_OnFinishedEventHandler")]
    public delegate void _ICreateMPUEvents_OnFinishedEventHandler(bool aborted, [MarshalAs(UnmanagedType.BStr)] string outputFilename);

    [TypeIdentifier("eab73fcf-e636-435e-98b2-a74d630fc03b", "WELLAVO._ICreateMPUEvents_OnProgressEventHandler")]
    public delegate void _ICreateMPUEvents_OnProgressEventHandler(double Percent);
}
