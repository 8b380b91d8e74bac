/*
 * Acts as the COM class factory for the extractor. Each CreateInstance call builds a new extractor
 * and returns its I3DMLExtractor pointer. It refuses aggregation, and LockServer does nothing.
 */
using System;
using System.Runtime.InteropServices;
namespace _3DML.Api
{
    internal class _3DMLExtractorClassFactory : IClassFactory
    {
        #region IClassFactory Members
        public int CreateInstance(IntPtr pUnkOuter, ref Guid riid, out IntPtr ppvObject)
        {
            ppvObject = IntPtr.Zero;
            if (pUnkOuter != IntPtr.Zero)
                Marshal.ThrowExceptionForHR(unchecked((int)0x80040110));
            // The extractor class id, the I3DMLExtractor id, IDispatch and IUnknown all yield the
            // same I3DMLExtractor pointer. Any other id raises an exception rather than returning
            // a failure code.
            if (riid == new Guid(GUIDS._3DMLExtractor) ||
                riid == new Guid(GUIDS.I3DMLExtractor) ||
                riid == new Guid("{00020400-0000-0000-C000-000000000046}") || // IDispatch
                riid == new Guid("{00000000-0000-0000-C000-000000000046}")) // IUnknown
                ppvObject = Marshal.GetComInterfaceForObject(new _3DMLExtractor(), typeof(I3DMLExtractor));
            else
                Marshal.ThrowExceptionForHR(unchecked((int)0x80004002));
            return 0; // S_OK
        }
        public int LockServer(bool fLock)
        {
            return 0; // S_OK
        }
        #endregion
    }
}
