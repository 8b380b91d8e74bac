/*
 * Event data for one upload item: ProgressEventArgs reports sizes, percentage and transfer rate;
 * ErrorEventArgs an error message; FinishEventArgs the resulting CatalogId. The item is identified
 * by UniqueId and RelativePath in all three.
 */
using System;

namespace RENNOTIA.UploadServiceAPI
{
    public class ProgressEventArgs : EventArgs
    {
        public int UniqueId { get; set; }
        public string RelativePath { get; set; }
        public long TotalSize { get; set; }
        public double PercentageDone { get; set; }
        public double KBps { get; set; }
        public long CurrentSize { get; set; }

    }

    public class ErrorEventArgs : EventArgs
    {
        public int UniqueId { get; set; }
        public string RelativePath { get; set; }
        public string LayerName { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class FinishEventArgs: EventArgs
    {
        public int UniqueId { get; set; }
        public string RelativePath { get; set; }
        public string LayerName { get; set; }
        public string CatalogId { get; set; }


    }
}
