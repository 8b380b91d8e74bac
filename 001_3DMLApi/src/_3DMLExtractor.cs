/*
 * Implements the COM extractor, which copies the part of a source 3DML database inside a 2D area
 * into a target SQLite database. Callers set Source3DML, Target3DML and the area. BeginExtraction
 * then opens the drivers and starts the asynchronous job along with a timer that polls progress
 * about every 100 ms. The job's continuation reports errors and completion. Events go to the
 * unmanaged sink built from EventsInterface when one is set, and to the managed events otherwise.
 * SynchronizationToken serves as the busy flag and is shared by the job, the progress calculation
 * and RequestAbort.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Timers;
using ThreeDML;
using ThreeDML.Db;

namespace _3DML.Api
{
    [Guid(GUIDS._3DMLExtractor)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(I3DMLExtractor))]
    [ComSourceInterfaces(typeof(I3DMLExtractorEvents))]
    [ComVisible(true)]
    public class _3DMLExtractor : ReferenceCountedObject, I3DMLExtractor
    {
        /// <summary>
        /// The unmanaged sink wrapper. When it is non-null it receives every event in place of the
        /// managed events.
        /// </summary>
        private _3DMLExtractorEvents _events;

        #region Delegates

        [ComVisible(false)]
        public delegate void OnProgressDelegate(double progress);

        [ComVisible(false)]
        public delegate void OnErrorDelegate(string error);

        #endregion
    
        #region Implementation of Events

        /// <summary>
        /// Starting each event with an empty handler means raising it never meets a null delegate.
        /// </summary>
        public event OnErrorDelegate OnError = (string a) => { };

        public event Action OnFinished = () => { };

        public event OnProgressDelegate OnProgress = (double a) => { };

        #endregion

        #region Implementation of Properties

        public string Source3DML
        {
            get;
            set;
        }

        public string Target3DML
        {
            get;
            set;
        }

        public long EventsInterface
        {
            set
            {
                // Zero clears the sink and falls back to the managed events. Any other value is
                // taken as a raw interface pointer, and its vtable is read at once.
                this._events = value == default(long) ? null : new _3DMLExtractorEvents(new IntPtr(value));
            }
        }

        /// <summary>
        /// Non-null only while an extraction runs. It holds the cancel flag and the progress status
        /// shared with the job.
        /// </summary>
        private SynchronizationToken SynchronizationToken
        {
            get;
            set;
        }

        #endregion

        private Box2D ExtractionArea
        {
            get;
            set;
        }

        #region Implementation of Public Methods

        public void SetExtractionArea(double minx, double miny, double maxx, double maxy)
        {
            this.ExtractionArea = new Box2D { MinX = minx, MinY = miny, MaxX = maxx, MaxY = maxy };
        }

        public void BeginExtraction()
        {
            // All three inputs must be set first. ExtractionArea stays null until
            // SetExtractionArea is called.
            if (string.IsNullOrEmpty(this.Source3DML)
                || string.IsNullOrEmpty(this.Target3DML)
                || this.ExtractionArea == null)
            {
                throw new InvalidOperationException("Extraction parameters are invalid");
            }

            // A live token means an extraction is still running, so a second concurrent start is
            // refused.
            if (this.SynchronizationToken != null)
            {
                throw new NotSupportedException();
            }

            this.SynchronizationToken = new SynchronizationToken();
            Timer progressTimer = null;
            try
            {
                DbDriver sourceDriver = null;
                // A source starting with http is opened through the SFS driver, and anything else
                // is opened as a SQLite file. Both are read-only, while the target is opened
                // writable.
                if (this.Source3DML.StartsWith("http"))
                {
                    sourceDriver = DbDriver.SFS(this.Source3DML, readOnly:true);
                }
                else
                {
                    sourceDriver = DbDriver.SQLite(this.Source3DML, readOnly:true);
                }

                DbDriver targetDriver = DbDriver.SQLite(this.Target3DML, readOnly:false);

                // invoke progress event
                progressTimer = new Timer(100) { Enabled = true, AutoReset = false };
                // With no SynchronizingObject set, Elapsed runs on a thread-pool thread, so
                // progress callbacks reach the sink on that thread and not on the caller's.
                progressTimer.Elapsed += (object s, ElapsedEventArgs e) =>
                    {
                        this.InvokeOnProgress(this.GetProgress());

                        // for performance reasons AutoReset is set to false and the timer is restarted here.
                        progressTimer.Start();
                    };

                progressTimer.Start();

                Extract3DML job = new Extract3DML(sourceDriver, targetDriver, this.ExtractionArea, synchronizationToken: this.SynchronizationToken);
                // ExecuteAsync returns before the work ends, so BeginExtraction returns once the
                // job is scheduled. The continuation runs whether the job succeeds, faults or is
                // canceled.
                job.ExecuteAsync().ContinueWith(t =>
                    {
                        progressTimer.Stop();
                        progressTimer.Dispose();
                        // Clearing the token before the handlers run allows BeginExtraction to be called again.
                        this.SynchronizationToken = null;

                        // Only the message of the first exception in the flattened set is
                        // reported. OnFinished still follows an error.
                        if (t.IsFaulted)
                        {
                            this.InvokeOnError(((AggregateException)t.Exception).Flatten().InnerException.Message);
                        }

                        this.InvokeOnFinished();
                    });
            }
            catch
            {
                // Reached only when setup or scheduling throws. The timer and token are released
                // so a later call can start again, and the exception goes back to the caller.
                if (progressTimer != null)
                {
                    progressTimer.Stop();
                    progressTimer.Dispose();
                }

                this.SynchronizationToken = null;
                throw;
            }
        }

        #endregion

        #region Implementation of Private Methods

        private void InvokeOnError(string error)
        {
            // The field is copied into a local so a concurrent EventsInterface change cannot null
            // it between the check and the call.
            var events = this._events;
            if (events != null)
            {
                events.OnError(error);
            }
            else
            {
                this.OnError(error);
            }
        }

        private void InvokeOnFinished()
        {
            var events = this._events;
            if (events != null)
            {
                events.OnFinished();
            }
            else
            {
                this.OnFinished();
            }
        }

        private void InvokeOnProgress(double val)
        {
            var events = this._events;
            if (events != null)
            {
                events.OnProgress(val);
            }
            else
            {
                this.OnProgress(val);
            }
        }

        /// <summary>
        /// Estimates progress as elapsed time divided by elapsed plus estimated remaining time. For
        /// example, 30 s elapsed with 90 s left gives 30 / 120 = 0.25.
        /// </summary>
        private double GetProgress()
        {
            if (this.SynchronizationToken == null)
            {
                return 0.0;
            }

            var timeLeft = this.SynchronizationToken.BuildProgressStatus.GetEstimatedTimeLeft();
            if (timeLeft == TimeSpan.MaxValue || this.SynchronizationToken.BuildProgressStatus.StartTime == DateTime.MinValue)
            {
                // timeLeft could not be calculated yet or startTime not update yet before usage => forbid division by zero
                return 0.0;
            }

            var duration = DateTime.Now.Subtract(this.SynchronizationToken.BuildProgressStatus.StartTime);
            var totalTime = timeLeft.TotalSeconds + duration.TotalSeconds;
            
            var progress = duration.TotalSeconds / totalTime;

            // The clamp keeps the result within [0, 1] even when the clock or the estimate gives a
            // negative or overlarge ratio.
            return Math.Max(0.0, Math.Min(progress, 1.0)); // just to be sure ...
        }

        #endregion

        #region Implementation of Public Methods

        public void RequestAbort()
        {
            // Only sets the flag that the running job reads, and the job decides when to stop.
            this.SynchronizationToken.CancelationRequested = true;
        }

        /// <summary>
        /// Opens the source by the same http/SQLite rule as BeginExtraction, takes the first
        /// project, and asks for mesh sizes inside the area lifted to 3D. Source3DML and
        /// ExtractionArea must be set, and First throws if the source holds no project.
        /// </summary>
        public long GetSizeEstimation()
        {
            DbDriver sourceDriver = null;
            if (this.Source3DML.StartsWith("http"))
            {
                sourceDriver = DbDriver.SFS(this.Source3DML, readOnly: true);
            }
            else
            {
                sourceDriver = DbDriver.SQLite(this.Source3DML, readOnly: true);
            }

            var projectRepository = new Project3DMLRepository(sourceDriver);
            var project = projectRepository.GetProjects().First();

            var reader = new MeshAndIndexDbReader(sourceDriver, project);
            return reader.GetMeshSizes(this.ExtractionArea.ToBox3D());
        }

        #endregion
    }
}
