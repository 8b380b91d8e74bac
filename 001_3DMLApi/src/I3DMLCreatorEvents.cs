/*
 * Declares the dispatch event interface a creator reports through: error and warning text,
 * completion and a progress value, each bound to a fixed dispatch id.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace _3DML.Api
{
    [ComVisible(true)]
    [Guid(GUIDS.I3DMLCreatorEvents)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface I3DMLCreatorEvents
    {
        [DispId(1)]
        void OnError(string errorMessage);

        [DispId(2)]
        void OnFinished();

        [DispId(3)]
        void OnProgress(double progress);

        [DispId(4)]
        void OnWarning(string errorMessage);
    }
}
