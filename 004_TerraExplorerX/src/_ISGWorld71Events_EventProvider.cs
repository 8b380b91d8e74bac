/*
 * Bridges COM connection-point events to .NET delegates for one event source. Each add_ method
 * lazily finds the connection point on a weakly held container, creates a fresh sink helper and
 * registers it with Advise, then keeps the returned cookie and the delegate on that helper. Each
 * remove_ method searches the shared helper list for the first helper whose field for that event
 * equals the given delegate, drops it and calls Unadvise with its cookie. When the helper removed
 * was the only one left, the connection point is released and both it and the list go back to
 * null, so the next add starts over through Init. All add and remove methods lock on this
 * instance, and Dispose runs the Finalize method found by reflection and then suppresses
 * finalization.
 */
namespace TerraExplorerX {
    
    
    /// <summary>
    /// The user is responsible for calling the Dispose method when the _ISGWorld71Events_EventProvider object is no longer required.
    /// </summary>
    internal sealed partial class _ISGWorld71Events_EventProvider : _ISGWorld71Events_Event, System.IDisposable {
        /// <summary>
        /// Holds the container passed to the constructor without keeping it alive, since the
        /// WeakReference is created with trackResurrection false. Init reads its Target, so the
        /// container must still be reachable at the first subscription, and again after a full
        /// teardown when Init runs once more.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per subscription across all events, in the order they were added,
        /// and each helper carries its own cookie. It stays null until Init runs and is set back to
        /// null when the last helper is removed, which is why every remove_ method checks it before
        /// looping.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// The connection point on which every helper is advised. Null means not connected: the
        /// add_ methods use that to decide whether Init must run, and the remove_ methods set it
        /// back to null after releasing it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the outgoing interface identified by iidSource and
        /// starts an empty helper list. It is called only from the add_ methods, inside the lock
        /// and only while m_ConnectionPoint is null. Because that field and the list are set and
        /// cleared together, the fresh list never discards helpers that are still advised.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pICP;
            pICP = null;
            // The Guid(byte[]) constructor takes exactly 16 bytes, and the resulting interface id
            // is passed by ref to FindConnectionPoint on the container cast from the weak
            // reference's Target. If that Target is null because the container was collected, the
            // cast yields null and the call throws NullReferenceException, leaving
            // m_ConnectionPoint null.
            System.Guid iidSource = new System.Guid(new byte[] { 36, 158, 206, 132, 173, 101, 213, 17, 133, 193, 0, 1, 2, 57, 82, 193 });
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref iidSource, out pICP);
            // The field is assigned before the list is created, but both happen inside the same
            // locked call. No other add_ or remove_ call can see one without the other.
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(pICP));
            // Starting empty means the first Advise after Init becomes the first entry. The
            // remove_ methods treat a list of exactly one entry as the signal to tear everything
            // down.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes a handler for OnLoadFinished. Every call creates its own helper and its own
        /// Advise, even when the delegate is already subscribed, so two calls with the same
        /// delegate give two cookies and need two remove_OnLoadFinished calls. A null value is
        /// advised and stored too, but no remove_ call can match it later, because those skip null
        /// delegate fields.
        /// </summary>
        public void add_OnLoadFinished(_ISGWorld71Events_OnLoadFinishedEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            // Monitor.Enter sets lockTaken only once the lock is held. The finally block checks it
            // so that Exit is never called for a lock that was not acquired, even if Enter itself
            // throws.
            bool lockTaken = false;
            try {
                // Every add_ and remove_ method locks this same instance. The lazy Init, the
                // Advise and Unadvise calls and the list changes for all events are therefore
                // serialized against each other.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // This is the lazy setup. On the first subscription, or the first one after the
                // last handler of any event was removed, the connection point and list are created
                // here. Later calls find the field set and go straight to advising.
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                // A fresh helper per subscription gives each handler its own cookie, so it can be
                // unadvised alone without affecting other handlers of the same or other events.
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                // Advise registers the helper with the source and returns the cookie that
                // identifies this connection. If Advise throws, the helper is never stored and the
                // delegate never recorded, so nothing is added to the list, and finally still
                // releases the lock.
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                // The cookie is the only key Unadvise accepts, so it is kept on the helper that
                // the remove_ method will later find.
                esh.m_dwCookie = cookie;
                // Only the OnLoadFinished field of this helper is set here. The remove_ methods
                // for other events test their own field, find null and pass over this helper.
                esh.m_OnLoadFinishedDelegate = value;
                // The helper is appended last, after Advise succeeded, so every entry in the list
                // has a cookie from the current connection point. For example, after subscribing
                // handlers for OnLoadFinished, OnFrame and OnLoadFinished again, the list holds
                // three helpers in that order with three separate cookies.
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                // Exit runs only when Enter set lockTaken, whether the body returned normally or
                // threw from Init, Advise or Add.
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnLoadFinished handler: the first helper whose OnLoadFinished field
        /// equals value is removed and unadvised. A value that was never subscribed, a null value,
        /// or a call before any subscription leaves everything unchanged.
        /// </summary>
        public void remove_OnLoadFinished(_ISGWorld71Events_OnLoadFinishedEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The list is null before the first add_ call and after the last helper was
                // removed. In both cases there is nothing to unadvise, and Init is not called from
                // here.
                if ((this.m_aEventSinkHelpers != null)) {
                    // count is read once, before any removal. The loop always breaks right after
                    // RemoveAt, so the stale count never indexes past the shortened list. The same
                    // count also drives the teardown test below.
                    count = this.m_aEventSinkHelpers.Count;
                    // This is a linear scan over the helpers of all events in subscription order,
                    // so the earliest matching subscription is the one removed.
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate.Equals compares the delegate type, target and method, so a new
                        // delegate built from the same method on the same object still matches.
                        // Helpers created for other events have a null OnLoadFinished field, and
                        // the null test skips them before Equals is called.
                        if (((esh.m_OnLoadFinishedDelegate != null) 
                                    && (esh.m_OnLoadFinishedDelegate.Equals(value) == true))) {
                            // The helper leaves the list before Unadvise runs. If Unadvise throws,
                            // the helper is already out of the list, and the exception leaves the
                            // method after finally releases the lock.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the cookie saved by add_OnLoadFinished to disconnect
                            // only this helper. Other helpers stay advised under their own
                            // cookies.
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            // count was taken before RemoveAt, so 1 < count means other helpers,
                            // for any event, are still listed. Example: with the list [OnFrame,
                            // OnLoadFinished], count is 2, so the OnLoadFinished helper is removed
                            // and the OnFrame helper keeps the connection point alive.
                            if ((1 < count)) {
                                break;
                            }
                            // This line is reached only when count was 1, so the list is now
                            // empty. Example: with one OnLoadFinished helper, count is 1,
                            // RemoveAt(0) and Unadvise run, and then the connection point's
                            // runtime callable wrapper is released here.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Both fields go back to null together, which returns the provider to
                            // its initial state. The next add_ call for any event runs Init again
                            // and gets a new connection point and list, and remove_ calls do
                            // nothing until then.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Follows the same steps as add_OnLoadFinished but stores the handler in the helper's
        /// OnFileClosing field. If another event already has a subscriber, m_ConnectionPoint is set
        /// and Init is skipped, so the new helper simply joins the shared list with its own cookie.
        /// </summary>
        public void add_OnFileClosing(_ISGWorld71Events_OnFileClosingEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnFileClosingDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the earliest OnFileClosing subscription equal to value. Example: with the list
        /// [OnFileClosing a, OnFileClosing a], the first call removes index 0 and keeps the
        /// connection because count was 2. A second call finds the other helper at index 0 with
        /// count 1 and tears down.
        /// </summary>
        public void remove_OnFileClosing(_ISGWorld71Events_OnFileClosingEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnFileClosingDelegate != null) 
                                    && (esh.m_OnFileClosingDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers an OnFrame handler. Every subscription gets its own Advise, so the connection
        /// point receives one Advise call per handler. Subscribing three OnFrame handlers produces
        /// three helpers, three cookies and three list entries rather than one shared sink.
        /// </summary>
        public void add_OnFrame(_ISGWorld71Events_OnFrameEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnFrameDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Only helpers whose OnFrame field is non-null and equal to value qualify. Trace: with the
        /// list [OnFrame x, OnFileSave y, OnFrame z], removing z fails Equals at index 0 and finds
        /// a null OnFrame field at index 1. Index 2 matches, so that helper is removed and
        /// unadvised, and the loop breaks because count was 3.
        /// </summary>
        public void remove_OnFrame(_ISGWorld71Events_OnFrameEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnFrameDelegate != null) 
                                    && (esh.m_OnFrameDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnSGWorldMessage. The helper is advised before the delegate is stored on
        /// it, and both happen while the lock on this instance is held. No remove_ call can see the
        /// helper in the list before its cookie and delegate are set.
        /// </summary>
        public void add_OnSGWorldMessage(_ISGWorld71Events_OnSGWorldMessageEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnSGWorldMessageDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnSGWorldMessage handler. If the same delegate was added twice, one call
        /// removes only the first of the two helpers. The second stays advised and keeps its
        /// delegate until another remove call.
        /// </summary>
        public void remove_OnSGWorldMessage(_ISGWorld71Events_OnSGWorldMessageEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnSGWorldMessageDelegate != null) 
                                    && (esh.m_OnSGWorldMessageDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an OnObjectAction handler. If the container behind the weak reference was collected
        /// before the first subscription, Init fails at FindConnectionPoint and no helper is
        /// created. Once the connection point exists, add_ calls no longer read the weak reference.
        /// </summary>
        public void add_OnObjectAction(_ISGWorld71Events_OnObjectActionEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnObjectActionDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first OnObjectAction subscription equal to value. When value matches
        /// nothing, the loop passes over all count entries without a change, and the connection
        /// point and list keep their current state.
        /// </summary>
        public void remove_OnObjectAction(_ISGWorld71Events_OnObjectActionEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnObjectActionDelegate != null) 
                                    && (esh.m_OnObjectActionDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an OnFileSave handler. The cookie that Advise returns is stored on the helper
        /// before the helper is listed, so remove_OnFileSave can later hand exactly that cookie
        /// back to Unadvise.
        /// </summary>
        public void add_OnFileSave(_ISGWorld71Events_OnFileSaveEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnFileSaveDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnFileSave subscription. Teardown depends on the total list size, not on
        /// OnFileSave alone. With an OnFileSave and an OnKeyboard helper listed, removing the
        /// OnFileSave one sees count 2 &gt; 1, so the connection point survives for the OnKeyboard
        /// handler.
        /// </summary>
        public void remove_OnFileSave(_ISGWorld71Events_OnFileSaveEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnFileSaveDelegate != null) 
                                    && (esh.m_OnFileSaveDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnRenderQualityChanged. Only this one delegate field of the new helper is
        /// assigned here, so among these remove_ methods only remove_OnRenderQualityChanged can
        /// find the helper.
        /// </summary>
        public void add_OnRenderQualityChanged(_ISGWorld71Events_OnRenderQualityChangedEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnRenderQualityChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes an OnRenderQualityChanged handler. A call made after the last handler of
        /// any event was removed finds m_aEventSinkHelpers null and returns at once. It neither
        /// calls Init nor touches the released connection point.
        /// </summary>
        public void remove_OnRenderQualityChanged(_ISGWorld71Events_OnRenderQualityChangedEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnRenderQualityChangedDelegate != null) 
                                    && (esh.m_OnRenderQualityChangedDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers an OnInputModeChanged handler. Init runs at most once between teardowns
        /// because the null check is made under the lock. A second caller waits for the monitor and
        /// then finds the connection point already set.
        /// </summary>
        public void add_OnInputModeChanged(_ISGWorld71Events_OnInputModeChangedEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnInputModeChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the earliest matching OnInputModeChanged helper. The scan restarts from index 0
        /// on every call, so removals follow the order of the add calls.
        /// </summary>
        public void remove_OnInputModeChanged(_ISGWorld71Events_OnInputModeChangedEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnInputModeChangedDelegate != null) 
                                    && (esh.m_OnInputModeChangedDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an OnLButtonDown handler. A full cycle from an empty provider: this call runs Init,
        /// advises helper h1 and lists it. A later remove_OnLButtonDown with the same delegate sees
        /// count 1, so h1 is unadvised and the connection point is released.
        /// </summary>
        public void add_OnLButtonDown(_ISGWorld71Events_OnLButtonDownEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnLButtonDownDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes an OnLButtonDown handler. A delegate for a different method on the same
        /// object does not match, since Delegate.Equals requires both the target and the method to
        /// agree.
        /// </summary>
        public void remove_OnLButtonDown(_ISGWorld71Events_OnLButtonDownEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnLButtonDownDelegate != null) 
                                    && (esh.m_OnLButtonDownDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an OnLButtonUp handler. The delegate reference is kept on the helper, so its target
        /// object stays reachable from this provider for as long as the subscription lasts.
        /// </summary>
        public void add_OnLButtonUp(_ISGWorld71Events_OnLButtonUpEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnLButtonUpDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnLButtonUp subscription. After a match the loop always exits through one of
        /// the two break statements, so each call removes at most one helper, never all helpers
        /// sharing that delegate.
        /// </summary>
        public void remove_OnLButtonUp(_ISGWorld71Events_OnLButtonUpEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnLButtonUpDelegate != null) 
                                    && (esh.m_OnLButtonUpDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnMButtonDown. Exceptions from Init or Advise reach the caller only after
        /// the finally block releases the monitor, so a failed subscription leaves the lock free
        /// for later calls.
        /// </summary>
        public void add_OnMButtonDown(_ISGWorld71Events_OnMButtonDownEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnMButtonDownDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first OnMButtonDown helper equal to value. Example with count 4: the
        /// matching helper at index 2 is removed, the list drops to 3 entries and its cookie is
        /// unadvised. Since 1 &lt; 4, the method breaks without releasing anything.
        /// </summary>
        public void remove_OnMButtonDown(_ISGWorld71Events_OnMButtonDownEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnMButtonDownDelegate != null) 
                                    && (esh.m_OnMButtonDownDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an OnMButtonUp handler. The zero written to cookie before Advise is overwritten
        /// through the out parameter, so the helper always receives the cookie the connection point
        /// returned.
        /// </summary>
        public void add_OnMButtonUp(_ISGWorld71Events_OnMButtonUpEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnMButtonUpDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes an OnMButtonUp handler. The cast of each list entry to the sink helper type
        /// relies on only helpers being stored in m_aEventSinkHelpers, and every add_ method in
        /// this class stores only helpers.
        /// </summary>
        public void remove_OnMButtonUp(_ISGWorld71Events_OnMButtonUpEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnMButtonUpDelegate != null) 
                                    && (esh.m_OnMButtonUpDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers an OnRButtonDown handler. If earlier removals emptied the list, this call
        /// finds m_ConnectionPoint null and performs a fresh FindConnectionPoint instead of reusing
        /// the released wrapper.
        /// </summary>
        public void add_OnRButtonDown(_ISGWorld71Events_OnRButtonDownEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnRButtonDownDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnRButtonDown handler. Unadvise receives the helper's stored cookie. The
        /// delegate field on the helper is not cleared; the helper simply stops being referenced by
        /// the list.
        /// </summary>
        public void remove_OnRButtonDown(_ISGWorld71Events_OnRButtonDownEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnRButtonDownDelegate != null) 
                                    && (esh.m_OnRButtonDownDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an OnRButtonUp handler. It is stored in its own helper field, separate from
        /// OnRButtonDown and OnRButtonDblClk, while all three events share the one connection
        /// point.
        /// </summary>
        public void add_OnRButtonUp(_ISGWorld71Events_OnRButtonUpEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnRButtonUpDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes an OnRButtonUp handler. In the teardown branch, Marshal.ReleaseComObject
        /// runs only after Unadvise has returned for the last helper, so the last cookie is handed
        /// back while the connection point is still held.
        /// </summary>
        public void remove_OnRButtonUp(_ISGWorld71Events_OnRButtonUpEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnRButtonUpDelegate != null) 
                                    && (esh.m_OnRButtonUpDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an OnMouseWheel handler. The monitor is held across Advise, so a slow Advise call
        /// blocks every other add_ and remove_ call on this provider until it returns.
        /// </summary>
        public void add_OnMouseWheel(_ISGWorld71Events_OnMouseWheelEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnMouseWheelDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnMouseWheel subscription. Example: with the list [OnMouseWheel w] and a
        /// different delegate as value, w's field is non-null but Equals fails. The loop ends after
        /// one pass, and the single helper and the connection point remain.
        /// </summary>
        public void remove_OnMouseWheel(_ISGWorld71Events_OnMouseWheelEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnMouseWheelDelegate != null) 
                                    && (esh.m_OnMouseWheelDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnProjectTreeAction. The list is only appended to, never reordered, so
        /// this helper's position records when it was added relative to handlers of every other
        /// event.
        /// </summary>
        public void add_OnProjectTreeAction(_ISGWorld71Events_OnProjectTreeActionEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnProjectTreeActionDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the earliest equal OnProjectTreeAction helper. If Unadvise throws for the last
        /// remaining helper, the exception leaves before the release branch runs, so
        /// m_ConnectionPoint stays set while the list is empty.
        /// </summary>
        public void remove_OnProjectTreeAction(_ISGWorld71Events_OnProjectTreeActionEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnProjectTreeActionDelegate != null) 
                                    && (esh.m_OnProjectTreeActionDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an OnSGWorld handler. The helper is advised on the connection point found by Init,
        /// which the helpers of every event share.
        /// </summary>
        public void add_OnSGWorld(_ISGWorld71Events_OnSGWorldEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnSGWorldDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnSGWorld handler. The scan and the possible release happen inside one
        /// locked call, so no add_ call can insert a new helper between the count check and the
        /// release of the connection point.
        /// </summary>
        public void remove_OnSGWorld(_ISGWorld71Events_OnSGWorldEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnSGWorldDelegate != null) 
                                    && (esh.m_OnSGWorldDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an OnDrawHUD handler. Calling it twice with different delegates yields two helpers,
        /// each holding one of the delegates in its OnDrawHUD field. The delegates are not combined
        /// into one multicast delegate here.
        /// </summary>
        public void add_OnDrawHUD(_ISGWorld71Events_OnDrawHUDEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnDrawHUDDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnDrawHUD subscription. A multicast delegate passed here matches only a
        /// helper that stored an equal multicast delegate, because delegate equality compares the
        /// whole invocation list.
        /// </summary>
        public void remove_OnDrawHUD(_ISGWorld71Events_OnDrawHUDEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnDrawHUDDelegate != null) 
                                    && (esh.m_OnDrawHUDDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnLButtonDblClk. The list grows by one entry per call, so its size equals
        /// the number of successful add_ calls minus the matched remove_ calls since the last
        /// teardown.
        /// </summary>
        public void add_OnLButtonDblClk(_ISGWorld71Events_OnLButtonDblClkEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnLButtonDblClkDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnLButtonDblClk handler. If this is the only helper left, count is 1 and the
        /// branch after Unadvise releases the connection point. A following remove call for any
        /// event then returns at once because the list is null.
        /// </summary>
        public void remove_OnLButtonDblClk(_ISGWorld71Events_OnLButtonDblClkEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnLButtonDblClkDelegate != null) 
                                    && (esh.m_OnLButtonDblClkDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an OnRButtonDblClk handler. The lock is taken on the provider object itself, so any
        /// code that locks the same instance shares this monitor with all subscription calls.
        /// </summary>
        public void add_OnRButtonDblClk(_ISGWorld71Events_OnRButtonDblClkEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnRButtonDblClkDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes an OnRButtonDblClk handler. Example: with the list [OnRButtonDblClk d,
        /// OnMouseWheel m], removing d finds it at index 0. Count 2 means the break keeps the
        /// connection, and m moves to index 0.
        /// </summary>
        public void remove_OnRButtonDblClk(_ISGWorld71Events_OnRButtonDblClkEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnRButtonDblClkDelegate != null) 
                                    && (esh.m_OnRButtonDblClkDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers an OnMButtonDblClk handler. After Advise, the helper is held in this list and
        /// registered on the connection point under its cookie until remove_OnMButtonDblClk
        /// unadvises it.
        /// </summary>
        public void add_OnMButtonDblClk(_ISGWorld71Events_OnMButtonDblClkEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnMButtonDblClkDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first matching OnMButtonDblClk helper. The null test on the field runs
        /// first, so Equals is called only on helpers whose OnMButtonDblClk field was set by
        /// add_OnMButtonDblClk.
        /// </summary>
        public void remove_OnMButtonDblClk(_ISGWorld71Events_OnMButtonDblClkEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnMButtonDblClkDelegate != null) 
                                    && (esh.m_OnMButtonDblClkDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnCreateBasicKit. When several threads subscribe at once, they run one
        /// after another on the monitor, and the list order follows the order in which they
        /// acquired it.
        /// </summary>
        public void add_OnCreateBasicKit(_ISGWorld71Events_OnCreateBasicKitEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnCreateBasicKitDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnCreateBasicKit subscription. The connection point is released only if no
        /// helper for any other event is left. Removing an OnCreateBasicKit helper while one
        /// OnFrame helper remains only unadvises.
        /// </summary>
        public void remove_OnCreateBasicKit(_ISGWorld71Events_OnCreateBasicKitEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnCreateBasicKitDelegate != null) 
                                    && (esh.m_OnCreateBasicKitDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an OnLayerStreaming handler. The returned cookie belongs to the current connection
        /// point, which stays the same until the list empties and Init finds a new one.
        /// </summary>
        public void add_OnLayerStreaming(_ISGWorld71Events_OnLayerStreamingEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnLayerStreamingDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes an OnLayerStreaming handler. Passing null never matches: helpers whose
        /// field holds null are skipped, and a non-null field is never equal to null.
        /// </summary>
        public void remove_OnLayerStreaming(_ISGWorld71Events_OnLayerStreamingEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnLayerStreamingDelegate != null) 
                                    && (esh.m_OnLayerStreamingDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnDateTimeChanged through the same sequence as the other add_ methods:
        /// lock, lazy Init, Advise and list append. Only the helper field that receives value
        /// differs.
        /// </summary>
        public void add_OnDateTimeChanged(_ISGWorld71Events_OnDateTimeChangedEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnDateTimeChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnDateTimeChanged handler. Example with count 1 and no match: the single
        /// helper belongs to another event, so the loop ends without RemoveAt and never reaches the
        /// release branch.
        /// </summary>
        public void remove_OnDateTimeChanged(_ISGWorld71Events_OnDateTimeChangedEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnDateTimeChangedDelegate != null) 
                                    && (esh.m_OnDateTimeChangedDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an OnContainerChanged handler. Nothing here checks for an existing equal
        /// subscription, so the caller controls duplicates, and each call is recorded as a separate
        /// connection.
        /// </summary>
        public void add_OnContainerChanged(_ISGWorld71Events_OnContainerChangedEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnContainerChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes an OnContainerChanged handler. ReleaseComObject receives the connection
        /// point only in the branch where the last helper left, and the field is set to null right
        /// after, so no later call uses the released wrapper.
        /// </summary>
        public void remove_OnContainerChanged(_ISGWorld71Events_OnContainerChangedEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnContainerChangedDelegate != null) 
                                    && (esh.m_OnContainerChangedDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers an OnCommandValueChanged handler. Example: with two OnFrame helpers already
        /// listed, this call skips Init, receives a new cookie and becomes the third entry, at
        /// index 2.
        /// </summary>
        public void add_OnCommandValueChanged(_ISGWorld71Events_OnCommandValueChangedEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnCommandValueChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnCommandValueChanged subscription. Because count is captured before the
        /// scan, a list of two helpers that both belong to this event needs two calls. The first
        /// call only unadvises; the second also releases the connection point.
        /// </summary>
        public void remove_OnCommandValueChanged(_ISGWorld71Events_OnCommandValueChangedEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnCommandValueChangedDelegate != null) 
                                    && (esh.m_OnCommandValueChangedDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds an OnFileClosed handler. Its helper field is separate from the OnFileClosing one,
        /// so handlers for the two events are matched and removed independently.
        /// </summary>
        public void add_OnFileClosed(_ISGWorld71Events_OnFileClosedEventHandler value) {
              _ISGWorld71Events_SinkHelper esh;
              int cookie;
              bool lockTaken = false;
              try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_ConnectionPoint == null)) {
                          this.Init();
                    }
                    esh = new _ISGWorld71Events_SinkHelper();
                    cookie = 0;
                    this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                    esh.m_dwCookie = cookie;
                    esh.m_OnFileClosedDelegate = value;
                    this.m_aEventSinkHelpers.Add(((object)(esh)));
              }
              finally {
                    if (lockTaken) {
                           System.Threading.Monitor.Exit(this);
                    }
              }
        }

        /// <summary>
        /// Removes the earliest equal OnFileClosed helper. Removal works only by delegate equality
        /// and not by cookie, so callers must pass a delegate equal to the one they added.
        /// </summary>
        public void remove_OnFileClosed(_ISGWorld71Events_OnFileClosedEventHandler value) {
              int index;
              int count;
              _ISGWorld71Events_SinkHelper esh;
              bool lockTaken = false;
              try {
                    System.Threading.Monitor.Enter(this, ref lockTaken);
                    if ((this.m_aEventSinkHelpers != null)) {
                          count = this.m_aEventSinkHelpers.Count;
                          for (index = 0; (index < count); index = (index + 1)) {
                                esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                                if (((esh.m_OnFileClosedDelegate != null) 
                                            && (esh.m_OnFileClosedDelegate.Equals(value) == true))) {
                                      this.m_aEventSinkHelpers.RemoveAt(index);
                                      this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                                      if ((1 < count)) {
                                            break;
                                      }
                                      System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                      this.m_ConnectionPoint = null;
                                      this.m_aEventSinkHelpers = null;
                                      break;
                                }
                          }
                    }
              }
              finally {
                    if (lockTaken) {
                           System.Threading.Monitor.Exit(this);
                    }
              }
        }
        
        /// <summary>
        /// Subscribes to OnPresentationStatusChanged. The first subscription after construction
        /// pays for the FindConnectionPoint lookup; later ones cost only an Advise and a list
        /// append.
        /// </summary>
        public void add_OnPresentationStatusChanged(_ISGWorld71Events_OnPresentationStatusChangedEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnPresentationStatusChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnPresentationStatusChanged handler. Example: with helpers p1 and p2
        /// for this event and p2 as value, index 0 fails Equals and index 1 matches. Count 2 keeps
        /// the connection, and p1 stays advised.
        /// </summary>
        public void remove_OnPresentationStatusChanged(_ISGWorld71Events_OnPresentationStatusChangedEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnPresentationStatusChangedDelegate != null) 
                                    && (esh.m_OnPresentationStatusChangedDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an OnPresentationFlyToReachedDestination handler through its own helper. If Advise
        /// fails, m_ConnectionPoint stays set, so the next add_ call for any event tries Advise
        /// again without running Init.
        /// </summary>
        public void add_OnPresentationFlyToReachedDestination(_ISGWorld71Events_OnPresentationFlyToReachedDestinationEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnPresentationFlyToReachedDestinationDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnPresentationFlyToReachedDestination handler. The helper is cast from the
        /// untyped ArrayList entry. After RemoveAt only the local esh still refers to it, and its
        /// cookie is used straight away.
        /// </summary>
        public void remove_OnPresentationFlyToReachedDestination(_ISGWorld71Events_OnPresentationFlyToReachedDestinationEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnPresentationFlyToReachedDestinationDelegate != null) 
                                    && (esh.m_OnPresentationFlyToReachedDestinationDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnBeforePresentationItemActivation. Like every add_ method here, it
        /// returns nothing, so the caller never sees the cookie, and only the matching remove_
        /// method can end this subscription.
        /// </summary>
        public void add_OnBeforePresentationItemActivation(_ISGWorld71Events_OnBeforePresentationItemActivationEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnBeforePresentationItemActivationDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first equal OnBeforePresentationItemActivation helper. The helpers listed
        /// after the removed position keep their order, and each index drops by one.
        /// </summary>
        public void remove_OnBeforePresentationItemActivation(_ISGWorld71Events_OnBeforePresentationItemActivationEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnBeforePresentationItemActivationDelegate != null) 
                                    && (esh.m_OnBeforePresentationItemActivationDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an OnPresentationPlayTimeAnimationEnded handler. If the provider was emptied
        /// earlier, Init creates a fresh list here, so helpers from before the teardown are never
        /// mixed with new ones.
        /// </summary>
        public void add_OnPresentationPlayTimeAnimationEnded(_ISGWorld71Events_OnPresentationPlayTimeAnimationEndedEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnPresentationPlayTimeAnimationEndedDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes an OnPresentationPlayTimeAnimationEnded handler. The lockTaken check in
        /// finally makes sure the monitor is released even if the cast, Unadvise or
        /// ReleaseComObject throws.
        /// </summary>
        public void remove_OnPresentationPlayTimeAnimationEnded(_ISGWorld71Events_OnPresentationPlayTimeAnimationEndedEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnPresentationPlayTimeAnimationEndedDelegate != null) 
                                    && (esh.m_OnPresentationPlayTimeAnimationEndedDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers an OnAnalysisProgress handler. Example starting from empty: adding p and then
        /// q gives the list [p-helper, q-helper] with cookies from two Advise calls. Removing q
        /// later leaves p and the connection point in place.
        /// </summary>
        public void add_OnAnalysisProgress(_ISGWorld71Events_OnAnalysisProgressEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnAnalysisProgressDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnAnalysisProgress subscription. A second remove for a handler that is
        /// already gone finds no equal field and changes nothing, so the remaining helpers are left
        /// as they were.
        /// </summary>
        public void remove_OnAnalysisProgress(_ISGWorld71Events_OnAnalysisProgressEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnAnalysisProgressDelegate != null) 
                                    && (esh.m_OnAnalysisProgressDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an OnAnalysisDistancePointAdded handler. Everything from the null check to the list
        /// append runs under one hold of the lock, so the lazy Init and this subscription form one
        /// step as seen by the other methods here.
        /// </summary>
        public void add_OnAnalysisDistancePointAdded(_ISGWorld71Events_OnAnalysisDistancePointAddedEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnAnalysisDistancePointAddedDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the earliest equal OnAnalysisDistancePointAdded helper. Returning to the empty
        /// state requires the count seen at entry to be exactly 1. With count 0 the loop body never
        /// runs.
        /// </summary>
        public void remove_OnAnalysisDistancePointAdded(_ISGWorld71Events_OnAnalysisDistancePointAddedEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnAnalysisDistancePointAddedDelegate != null) 
                                    && (esh.m_OnAnalysisDistancePointAddedDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnLButtonClicked, independently of the OnLButtonDown, OnLButtonUp and
        /// OnLButtonDblClk fields. Each of those events needs its own add_ call and gets its own
        /// cookie.
        /// </summary>
        public void add_OnLButtonClicked(_ISGWorld71Events_OnLButtonClickedEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnLButtonClickedDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnLButtonClicked handler. Example: with the list [c] and count 1, c
        /// matches at index 0 and RemoveAt(0) empties the list. Unadvise returns c's cookie, and
        /// the release branch sets both fields to null.
        /// </summary>
        public void remove_OnLButtonClicked(_ISGWorld71Events_OnLButtonClickedEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnLButtonClickedDelegate != null) 
                                    && (esh.m_OnLButtonClickedDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an OnDataSourceFeatureIdChanged handler. The helper is held strongly in the list,
        /// while only the container is held weakly.
        /// </summary>
        public void add_OnDataSourceFeatureIdChanged(_ISGWorld71Events_OnDataSourceFeatureIdChangedEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnDataSourceFeatureIdChangedDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnDataSourceFeatureIdChanged subscription. The matching index is read and
        /// passed to RemoveAt within the same hold of the lock, so another thread cannot shift the
        /// list in between.
        /// </summary>
        public void remove_OnDataSourceFeatureIdChanged(_ISGWorld71Events_OnDataSourceFeatureIdChangedEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnDataSourceFeatureIdChangedDelegate != null) 
                                    && (esh.m_OnDataSourceFeatureIdChangedDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers an OnKeyboard handler. If Init throws, m_ConnectionPoint and
        /// m_aEventSinkHelpers both stay null, and the next add_ call retries the whole lookup.
        /// </summary>
        public void add_OnKeyboard(_ISGWorld71Events_OnKeyboardEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnKeyboardDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the first equal OnKeyboard helper. The two exits after a match differ only in
        /// whether the connection point is released. Both leave the loop at once, because the list
        /// was just modified.
        /// </summary>
        public void remove_OnKeyboard(_ISGWorld71Events_OnKeyboardEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnKeyboardDelegate != null) 
                                    && (esh.m_OnKeyboardDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an OnImportFeatureLayerProgress handler. Its cookie is valid only for the
        /// connection point it was advised on, which is why teardown waits until no listed helper
        /// still depends on that connection point.
        /// </summary>
        public void add_OnImportFeatureLayerProgress(_ISGWorld71Events_OnImportFeatureLayerProgressEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnImportFeatureLayerProgressDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes an OnImportFeatureLayerProgress handler. Example: with the list [k, i, i2],
        /// where i and i2 belong to this event and value equals i2, i fails Equals at index 1. i2
        /// matches at index 2 and is the helper removed.
        /// </summary>
        public void remove_OnImportFeatureLayerProgress(_ISGWorld71Events_OnImportFeatureLayerProgressEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnImportFeatureLayerProgressDelegate != null) 
                                    && (esh.m_OnImportFeatureLayerProgressDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnNetworkLinkLoadFailed. As in the other add_ methods, the helper is
        /// created before Advise and passed to it as object, so the connection point receives the
        /// helper itself as the sink.
        /// </summary>
        public void add_OnNetworkLinkLoadFailed(_ISGWorld71Events_OnNetworkLinkLoadFailedEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnNetworkLinkLoadFailedDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnNetworkLinkLoadFailed subscription. Unadvise runs on the same connection
        /// point instance that advised the helper, since m_ConnectionPoint is replaced only after
        /// the list has been emptied.
        /// </summary>
        public void remove_OnNetworkLinkLoadFailed(_ISGWorld71Events_OnNetworkLinkLoadFailedEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnNetworkLinkLoadFailedDelegate != null) 
                                    && (esh.m_OnNetworkLinkLoadFailedDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an OnMeasurementDistanceResult handler. Init is reached only through the null check
        /// inside the lock. Calling it from anywhere else would replace the list while helpers are
        /// still advised.
        /// </summary>
        public void add_OnMeasurementDistanceResult(_ISGWorld71Events_OnMeasurementDistanceResultEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnMeasurementDistanceResultDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes the earliest equal OnMeasurementDistanceResult helper. After teardown the list
        /// is null rather than empty, which skips the scan here. At the same time the null
        /// m_ConnectionPoint tells add_ calls that Init must run.
        /// </summary>
        public void remove_OnMeasurementDistanceResult(_ISGWorld71Events_OnMeasurementDistanceResultEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnMeasurementDistanceResultDelegate != null) 
                                    && (esh.m_OnMeasurementDistanceResultDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Registers an OnMeasurementAreaResult handler. Its helper shares the list and the
        /// connection point with the OnMeasurementDistanceResult helpers but is matched only
        /// through its own field.
        /// </summary>
        public void add_OnMeasurementAreaResult(_ISGWorld71Events_OnMeasurementAreaResultEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnMeasurementAreaResultDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes an OnMeasurementAreaResult handler. Example: with the list [area a,
        /// distance d] and a as value, a is removed at index 0 and count 2 keeps the connection. d
        /// now sits alone at index 0, so removing d next releases the connection point.
        /// </summary>
        public void remove_OnMeasurementAreaResult(_ISGWorld71Events_OnMeasurementAreaResultEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnMeasurementAreaResultDelegate != null) 
                                    && (esh.m_OnMeasurementAreaResultDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Adds an OnEndDrawMeasurement handler. All add_ methods follow one pattern, so a new
        /// event needs the same steps to keep the remove_ methods and teardown working: lock, lazy
        /// Init, Advise, cookie, one field and the list append.
        /// </summary>
        public void add_OnEndDrawMeasurement(_ISGWorld71Events_OnEndDrawMeasurementEventHandler value) {
            _ISGWorld71Events_SinkHelper esh;
            int cookie;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                esh = new _ISGWorld71Events_SinkHelper();
                cookie = 0;
                this.m_ConnectionPoint.Advise(((object)(esh)), out cookie);
                esh.m_dwCookie = cookie;
                esh.m_OnEndDrawMeasurementDelegate = value;
                this.m_aEventSinkHelpers.Add(((object)(esh)));
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnEndDrawMeasurement subscription, using the same first-match scan and the
        /// shared count-of-one teardown rule as every other remove_ method.
        /// </summary>
        public void remove_OnEndDrawMeasurement(_ISGWorld71Events_OnEndDrawMeasurementEventHandler value) {
            int index;
            int count;
            _ISGWorld71Events_SinkHelper esh;
            bool lockTaken = false;
            try {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if ((this.m_aEventSinkHelpers != null)) {
                    count = this.m_aEventSinkHelpers.Count;
                    for (index = 0; (index < count); index = (index + 1)) {
                        esh = ((_ISGWorld71Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if (((esh.m_OnEndDrawMeasurementDelegate != null) 
                                    && (esh.m_OnEndDrawMeasurementDelegate.Equals(value) == true))) {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(esh.m_dwCookie);
                            if ((1 < count)) {
                                break;
                            }
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally {
                if (lockTaken) {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Stores the container weakly; nothing is looked up or advised until the first add_ call.
        /// The cast runs here, so an object that does not support IConnectionPointContainer fails
        /// at construction with InvalidCastException. A null container passes the cast and fails
        /// only when Init reads the Target.
        /// </summary>
        public _ISGWorld71Events_EventProvider(object container) {
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// Runs the non-public instance Finalize method that reflection finds on the runtime type,
        /// then calls GC.SuppressFinalize so the garbage collector does not finalize this object
        /// again. Dispose takes no lock and does not touch the list or the connection point fields
        /// itself.
        /// </summary>
        public void Dispose() {
            // GetMethod looks the method up by name with the NonPublic and Instance flags, and
            // Invoke with a null argument array calls it with no parameters on this instance.
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
