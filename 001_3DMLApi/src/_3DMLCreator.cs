/*
 * Collects model, mesh, BIM and classification data sources into one Create3DML job, then runs
 * that job asynchronously and reports progress, warnings, errors and completion. A caller sets the
 * properties and adds sources, then calls BeginCreation, which validates the job, creates the
 * SynchronizationToken the job shares, and starts a one-second progress timer. The token also
 * serves as the "running" flag: ValidateAndPrepare refuses to start while it is set, RequestAbort
 * sets cancellation on it, GetProgress reads timing from it, and the task continuation clears it.
 * Notifications go to a native events sink when one is set, and otherwise to the .NET events.
 */
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Repository.Hierarchy;
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Linq;
using ThreeDML;
using ThreeDML.FeatureLayer;
using System.Timers;
using System.IO;
using UIBase;
using UIBase.SmartGridIdentification;
using Microsoft.Win32;

namespace _3DML.Api
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients see only I3DMLCreator, and I3DMLCreatorEvents is
    /// exposed as the connection-point source interface.
    /// </summary>
    [ComVisible(true)]
    [Guid("0951E2A2-0D43-4A6D-BD90-3B6FB41DEE60"),
     ClassInterface(ClassInterfaceType.None), 
     ComDefaultInterface(typeof(I3DMLCreator)),
     ComSourceInterfaces (typeof (I3DMLCreatorEvents))]
    public class _3DMLCreator : ReferenceCountedObject, I3DMLCreator
    {
        /// <summary>
        /// The Type of a converter's message line: Warning and above are logged, Error fails the run.
        /// </summary>
        [ComVisible(false)]
        public enum LogMessageType
        {
            Warning = 3,
            Error = 4,
        }

        [ComVisible(false)]
        public delegate void OnErrorDelegate(string error);

        [ComVisible(false)]
        public delegate void OnProgressDelegate(double progress);

        /// <summary>
        /// Each event starts with an empty handler, so the Invoke methods can raise it without a
        /// null check even when nobody has subscribed.
        /// </summary>
        public event OnErrorDelegate OnError = delegate { };

        public event Action OnFinished = delegate { };

        public event OnProgressDelegate OnProgress = delegate { };

        public event OnErrorDelegate OnWarning = delegate { };
        /// <summary>
        /// The single job that every property and Add method writes into; BeginCreation runs this
        /// same instance.
        /// </summary>
        private Create3DML CreatorJob = new Create3DML();
        /// <summary>
        /// When this is non-null, the Invoke methods send notifications here instead of to the .NET
        /// events.
        /// </summary>
        private _3DMLCreatorEvents _events = null;

        static _3DMLCreator()
        {
            // Configure logger
            // -----------------------------------------------------------------
            Logger.ConfigureLog4Net();

            // Install custom appender
            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository();
            // Checks the root appenders first so a second _3DMLLoggerAppender is never added if
            // one is already installed.
            if (!hierarchy.Root.Appenders.Cast<IAppender>().Any(a => a is _3DMLLoggerAppender))
            {
                _3DMLLoggerAppender appender = new _3DMLLoggerAppender();
                // log4net requires ActivateOptions before an appender is attached and used.
                appender.ActivateOptions();
                hierarchy.Root.AddAppender(appender);
            }
        }

        public UIBase.Projection GetMeshProjection(string MeshPath)
        {
            return Create3DML.GetMeshProjection(MeshPath);
        }
        public string ProjectionWKT
        {
            get { return CreatorJob.Projection.WKT; }
            // The WKT text is parsed into a new Projection; ValidateAndPrepare later replaces an
            // Unknown projection with 4326.
            set { CreatorJob.Projection = new Projection(value); }
        }

        public string Description
        {
            get { return CreatorJob.Description; }
            set { CreatorJob.Description = value; }
        }

        public string ProjectName
        {
            get { return CreatorJob.ProjectName; }
            set { CreatorJob.ProjectName = value; }
        }

        public long EventsInterface
        {
            set
            {
                // The long carries a native interface pointer; passing 0 clears the sink so the
                // .NET events are used again.
                _events = value != 0 ? new _3DMLCreatorEvents((IntPtr)value) : null;
            }
        }

        /// <summary>
        /// Add a data source to the creation process
        /// </summary>
        /// <param name="title">The title of the data source</param>
        /// <param name="path">The full path of the model on local disk</param>
        /// <param name="projectionWKT">The WKT of the projection to use, if not specified, will default to the file project</param>
        public int AddDataSource(string title, string path, string modelPath, string projectionWKT = null, string altitudeOffset = null,
            string scaleX = null, string scaleY = null, string scaleZ = null, string yaw = null, string pitch = null, string roll = null,
            dynamic sgworldForTerrainRelativeAltitude = null, bool useZValue = false, AltitudeUnitTypeCode zValueUnitsCode = AltitudeUnitTypeCode.Meters)
        {
            // Same as AddDataSourceEx, but with no X/Y offsets and no additional parameters.
            return AddModelsDataSource(title, path, modelPath, projectionWKT, null, null, altitudeOffset, scaleX, scaleY, scaleZ, yaw,
                pitch, roll, sgworldForTerrainRelativeAltitude, useZValue, zValueUnitsCode);
        }

        public int AddDataSourceEx(string title, string path, string modelPath, string projectionWKT = null, string xOffset = null, string yOffset = null, string altitudeOffset = null,
            string scaleX = null, string scaleY = null, string scaleZ = null, string yaw = null, string pitch = null, string roll = null, dynamic sgworldForTerrainRelativeAltitude = null,
            bool useZValue = false, AltitudeUnitTypeCode zValueUnitsCode = AltitudeUnitTypeCode.Meters, object[] additionalParameters = null)
        {
            return AddModelsDataSource(title, path, modelPath, projectionWKT, xOffset, yOffset, altitudeOffset, scaleX, scaleY, scaleZ, yaw,
                pitch, roll, sgworldForTerrainRelativeAltitude, useZValue, zValueUnitsCode, additionalParameters);
        }

        private int AddModelsDataSource(string title, string path, string modelPath, string projectionWKT = null, string xOffset = null, string yOffset = null, string altitudeOffset = null,
           string scaleX = null, string scaleY = null, string scaleZ = null, string yaw = null, string pitch = null, string roll = null, dynamic sgworldForTerrainRelativeAltitude = null,
           bool useZValue = false, AltitudeUnitTypeCode zValueUnitsCode = AltitudeUnitTypeCode.Meters, object[] additionalParameters = null)
        {
            // Stays null unless a terrain object is supplied, in which case altitudes are resolved
            // through TEAltitudeService.
            IAltitudeService altitudeService2 = null;

            if (sgworldForTerrainRelativeAltitude != null)
            {
                // A boxed Int32 works as a flag: -1 looks the world object up in the running
                // object table, 0 means no terrain, and any other object is used as it is.
                if (sgworldForTerrainRelativeAltitude.GetType() == typeof(Int32) && sgworldForTerrainRelativeAltitude == -1)
                    sgworldForTerrainRelativeAltitude = UIBase.ROTHelper.GetSGWorldFromROT(new Guid("01F65968-A33F-4806-8300-A3DDB6B03A45"), new Guid("3A4F9199-65A8-11D5-85C1-0001023952C1"));
                else if (sgworldForTerrainRelativeAltitude.GetType() == typeof(Int32) && sgworldForTerrainRelativeAltitude == 0)
                    sgworldForTerrainRelativeAltitude = null;
            }

            if (sgworldForTerrainRelativeAltitude != null)
                altitudeService2 = new TEAltitudeService(sgworldForTerrainRelativeAltitude);

            // A blank or whitespace WKT becomes a null projection. The method returns the new
            // count, so the third source added returns 3, while RemoveDataSource takes the
            // zero-based position, which here is 2.
            CreatorJob.ModelsLayersSources.Add(new DataSourceModels(title, path, string.IsNullOrWhiteSpace(projectionWKT) ? null : new Projection(projectionWKT), modelPath, altitudeOffset, xOffset, yOffset, scaleX, scaleY, scaleZ, yaw, pitch, roll, altitudeService2, useZValue, zValueUnitsCode, additionalParameters));
            return CreatorJob.ModelsLayersSources.Count;
        }

        public void AddMeshDataSource(string title, string path, string projectionWKT = null)
        {
            CreatorJob.MeshLayerSources.Add(new DataSourceMesh(path, title,
                string.IsNullOrWhiteSpace(projectionWKT) ? null : new Projection(projectionWKT)));
        }
        
        /// <summary>
        /// Add BIM point Cloud data source
        /// </summary>
        /// <param name="title">will be used as feature name</param>
        /// <param name="path">file path</param>
        /// <param name="CsWKT">well known annotation</param>
        /// <param name="xOffset">to apply on x values</param>
        /// <param name="yOffset">to apply in y values</param>
        /// <param name="altitudeOffset">to apply on z values </param>
        /// <param name="scale">scal to apply</param>
        /// <param name="palettePath">colors palette</param>
        public int AddBIMDataSource(string title, string path, string CsWKT, double xOffset = 0d, double yOffset = 0d, double altitudeOffset = 0d, double scale = 1d, dynamic sgworldForTerrainRelativeAltitude = null,
            AltitudeUnitTypeCode zValueUnitsCode = AltitudeUnitTypeCode.Meters, string palettePath = null)
        {
            // Invariant culture always writes '.' as the decimal separator, so 1.5 becomes "1.5"
            // and not "1,5" under a culture that uses commas.
            string scale_str = scale.ToString(CultureInfo.InvariantCulture);
            string xOffset_str = xOffset.ToString(CultureInfo.InvariantCulture);
            string yOffset_str = yOffset.ToString(CultureInfo.InvariantCulture);

            // Additional parameters
            object[] additionalParameters = null;
            if (!string.IsNullOrEmpty(palettePath))
            {
                additionalParameters = new object[] { palettePath };
            }

            // The literal "[ModelPath]" is the model path. The single scale applies to X, Y and Z,
            // yaw, pitch and roll are left null, and useZValue stays false.
            return AddModelsDataSource(title, path, "[ModelPath]",
                CsWKT, xOffset_str, yOffset_str, altitudeOffset.ToString(CultureInfo.InvariantCulture), scale_str, scale_str, scale_str,
                sgworldForTerrainRelativeAltitude: sgworldForTerrainRelativeAltitude, zValueUnitsCode: zValueUnitsCode, additionalParameters: additionalParameters);
        }

        public LayerPivot? GetLayerPivot(string path, double UnitScale = 1.0)
        {
            // The parser is disposed when the using block ends. An empty name is passed to
            // GetPivot, and null is returned when the layer has no pivot.
            using (IFeatureLayerParser fdr = FeatureLayerParser.Create(path))
            {
                var pivot = fdr.GetPivot("", UnitScale);

                if (!pivot.HasValue)
                    return null;

                return new LayerPivot
                {
                    X = pivot.Value.X,
                    Y = pivot.Value.Y, 
                    Height = pivot.Value.Height,
                    WKT = pivot.Value.WKT           
                };
            }
        }

        public void RemoveDataSource(int index)
        {
            // This touches only the models list; an index outside 0..Count-1 throws
            // ArgumentOutOfRangeException.
            CreatorJob.ModelsLayersSources.RemoveAt(index);
        }
        
        public void AddClassificationDataSource(string title, string path, string projectionWKT, double tolerance = 0)
        {
            // Without a WKT, the projection is read from the file itself through a parser that is
            // disposed right away.
            if (String.IsNullOrEmpty(projectionWKT))
            {
                using (IFeatureLayerParser par = FeatureLayerParser.Create(path))
                {
                    projectionWKT = par.GetProjection().WKT;
                }
            }
            CreatorJob.ClassificationLayerSources.Add
                (new DataSourceClassification(title, path, new Projection(projectionWKT), tolerance));
        }
        

        private void ValidateAndPrepare()
        {
            // A non-null token means a run has not finished yet, so a second concurrent run is
            // rejected.
            if (SynchronizationToken != null)
                throw new NotSupportedException("Creation in progress");

            // A run needs a target file and at least one model or mesh source; classification
            // sources alone do not count.
            if (string.IsNullOrEmpty(CreatorJob.TargetFile) ||
                (CreatorJob.ModelsLayersSources.Count +
                CreatorJob.MeshLayerSources.Count == 0))
                throw new InvalidOperationException("Creation parameters are invalid");

            if (CreatorJob.Projection == UIBase.Projection.Unknown)
                CreatorJob.Projection = new Projection(4326);

            // The token is shared with the job, so RequestAbort and GetProgress reach the running
            // job through it.
            SynchronizationToken = new SynchronizationToken();

            CreatorJob.SynchronizationToken = SynchronizationToken;
        }

        private ThreeDML.SynchronizationToken SynchronizationToken { get; set; }

        public void BeginCreation(string targetFile)
        {
            // Logger warnings are forwarded only while a run is active; the continuation
            // unsubscribes this handler.
            _3DMLLoggerAppender.OnWarning += _3DMLLoggerAppender_OnWarning;

            CreatorJob.TargetFile = targetFile;

            ValidateAndPrepare();

            // With AutoReset false, the handler restarts the timer itself, so the next tick is
            // scheduled only after the previous progress callback has returned and callbacks never
            // overlap.
            Timer invokeProgress = new Timer(1000) { Enabled = true, AutoReset = false };
            invokeProgress.Elapsed += (s, e) => { InvokeOnProgress(GetProgress()); invokeProgress.Start(); };
            invokeProgress.Start();
            // The continuation runs whether the task succeeded, faulted or was cancelled. Progress
            // 1.0 and OnFinished are raised every time, even after an error. The token is cleared
            // last so a new run can begin.
            CreatorJob.ExecuteAsync().ContinueWith(t =>
            {
                invokeProgress.Stop();
                invokeProgress.Dispose();

                if (t.IsFaulted)
                    InvokeOnError(t.Exception.Flatten().InnerException.Message);

                InvokeOnProgress(1.0);
                InvokeOnFinished();
                _3DMLLoggerAppender.OnWarning -= _3DMLLoggerAppender_OnWarning;
                SynchronizationToken = null;             
            });
        }        

        private void _3DMLLoggerAppender_OnWarning(string warning)
        {
            InvokeOnWarning(warning);
        }

        public void RequestAbort()
        {
            // Reading the property once into a local guards against the continuation setting it to
            // null between the check and the assignment.
            ThreeDML.SynchronizationToken token = SynchronizationToken;
            if (token != null)
                token.CancelationRequested = true;
        }

        /// <summary>
        /// Progress is elapsed / (elapsed + estimated remaining), clamped to 0..1; for example, 30
        /// s elapsed with 90 s left gives 30 / 120 = 0.25.
        /// </summary>
        private double GetProgress()
        {
            if (SynchronizationToken == null)
                return 0.0;

            var estimatedLeftTime = SynchronizationToken.BuildProgressStatus.GetEstimatedTimeLeft();
            // TimeSpan.MaxValue means there is no estimate yet, and a StartTime of
            // DateTime.MinValue means the build has not started; both report 0.
            if (estimatedLeftTime == TimeSpan.MaxValue || SynchronizationToken.BuildProgressStatus.StartTime == DateTime.MinValue)
                return 0.0;
            var timeElapsed = DateTime.Now.Subtract(SynchronizationToken.BuildProgressStatus.StartTime);
            var totalEstimatedTime = estimatedLeftTime.TotalSeconds + timeElapsed.TotalSeconds;
            return Math.Max(0.0, Math.Min(timeElapsed.TotalSeconds / totalEstimatedTime, 1.0));
        }

        private void InvokeOnError(string error)
        {
            // The sink is copied into a local so a concurrent EventsInterface set cannot null it
            // between the check and the call. When a sink exists, the .NET event is not raised.
            _3DMLCreatorEvents tmpEvents = _events;
            if (tmpEvents != null)
            {
                tmpEvents.OnError(error);
                return;
            }
            OnError(error);
        }

        private void InvokeOnFinished()
        {
            // Same routing as InvokeOnError: the native sink, when set, replaces the .NET event.
            _3DMLCreatorEvents tmpEvents = _events;
            if (tmpEvents != null)
            {
                tmpEvents.OnFinished();
                return;
            }
            OnFinished();
        }

        private void InvokeOnProgress(double val)
        {
            // Called from the timer thread and the task continuation, so the sink reference is
            // read once into a local.
            _3DMLCreatorEvents tmpEvents = _events;
            if (tmpEvents != null)
            {
                tmpEvents.OnProgress(val);
                return;
            }
            OnProgress(val);
        }

        private void InvokeOnWarning(string warning)
        {
            // Called from the logger appender's warning event during a run; routing follows the
            // other Invoke methods.
            _3DMLCreatorEvents tmpEvents = _events;
            if (tmpEvents != null)
            {
                tmpEvents.OnWarning(warning);
                return;
            }
            OnWarning(warning);
        }
    }
}
