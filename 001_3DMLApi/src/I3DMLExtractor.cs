/*
 * Declares the COM dual interface for copying part of a source 3DML into a target. Callers set
 * both paths and an area, optionally an events pointer, then start or abort extraction, or ask for
 * a size estimate.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace _3DML.Api
{
    [Guid(GUIDS.I3DMLExtractor)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface I3DMLExtractor
    {
        string Source3DML
        {
            get;
            set;
        }

        string Target3DML
        {
            get;
            set;
        }

        /// <summary>
        /// External events
        /// </summary>
        long EventsInterface{ set; }

        void SetExtractionArea(double minx, double miny, double maxx, double maxy);
        void BeginExtraction();

        /// <summary>
        /// Request abort of non-UI operations and processes
        /// </summary>
        void RequestAbort();

        long GetSizeEstimation();
    }
}
