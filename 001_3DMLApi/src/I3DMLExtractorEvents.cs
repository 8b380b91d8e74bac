/*
 * Declares the dispatch event interface for extraction callbacks: error text, completion and
 * progress, each bound to a fixed dispatch id.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace _3DML.Api
{
    [ComVisible(true)]
    [Guid(GUIDS.I3DMLExtractorEvents)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface I3DMLExtractorEvents
    {
        [DispId(1)]
        void OnError(string errorMessage);

        [DispId(2)]
        void OnFinished();

        [DispId(3)]
        void OnProgress(double progress);
    }
}
