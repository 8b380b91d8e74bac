/*
 * Connects .NET event handlers to a COM object's event connection point. Each add_ accessor wraps
 * its handler in a new sink helper, registers that helper with Advise, and keeps it, together with
 * the returned cookie, in one list shared by every event kind. Each remove_ accessor finds the
 * first helper holding an equal delegate for its event, calls Unadvise with that helper's cookie
 * and drops it from the list. The connection point and the list are created lazily by Init on the
 * first add. When the last helper of any kind is removed, both are released and set to null, so a
 * later add starts over. All accessors serialize on a Monitor lock taken on the provider instance,
 * and Dispose runs the type's Finalize through reflection before suppressing finalization.
 */
namespace TerraExplorerX {
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;


    [DebuggerNonUserCodeAttribute()]
    [ComVisibleAttribute(false)]
    internal sealed partial class _ISGWorld61Events_EventProvider : _ISGWorld61Events_Event, IDisposable {
        
        // Fields
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per registered handler, for all event kinds together. It is null
        /// until Init runs and is set back to null when the last helper is removed, which is why
        /// every remove accessor checks it for null before reading Count.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The COM connection point obtained from the container. Null doubles as the "not
        /// connected" flag that makes an add accessor call Init. It is released with
        /// Marshal.ReleaseComObject when the helper list would become empty.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        // Methods
        private void Init() {
            Guid guid;
            IConnectionPoint targetConnectionPoint;
            // The interface ID for FindConnectionPoint is built from a fixed 16-byte table;
            // changing any byte selects a different connection point or none. The lookup that
            // follows reads the weak reference's Target, so the container must still be alive when
            // Init first runs.
            guid = new Guid(new byte[] {17, 158, 206, 132, 173, 101, 213, 17, 133, 193, 0, 1, 2, 57, 82, 193});
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out targetConnectionPoint);
            // The field is assigned only after the lookup returns. If FindConnectionPoint throws,
            // m_ConnectionPoint stays null and the next add simply retries Init.
            m_ConnectionPoint = targetConnectionPoint;
            // The list is created together with the connection point, and the remove accessors
            // null both together, so the two fields appear and disappear as a pair.
            m_aEventSinkHelpers = new ArrayList();
        }
        
        
        /// <summary>
        /// Only stores the container; no COM call happens until the first add accessor runs Init.
        /// The cast to IConnectionPointContainer happens here, so a non-null object that lacks that
        /// interface throws InvalidCastException at construction rather than at first subscription.
        /// </summary>
        public _ISGWorld61Events_EventProvider(object container) {
            // The WeakReference, without resurrection tracking, does not keep the container alive.
            // The provider therefore never extends its lifetime, and the container has to be
            // referenced elsewhere for Init to find it.
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)container, false);
        }

        /// <summary>
        /// Each call makes a new helper and a new Advise, even for a delegate that is already
        /// subscribed. Adding the same handler twice gives two helpers with two cookies, and it
        /// then takes two remove calls to drop both.
        /// </summary>
        public void add_OnLoadFinished(_ISGWorld61Events_OnLoadFinishedEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                // Every add and remove accessor locks this same provider object, so list changes,
                // Init and the release of the connection point never interleave. The ref lockTaken
                // form sets the flag only once the lock is really held, and the finally block
                // exits only in that case.
                Monitor.Enter((object)this, ref lockTaken);
                // Lazy connect: the first add, or the first add after the last remove released
                // everything, finds m_ConnectionPoint null and runs Init, which also creates the
                // list used below.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                // Advise registers the helper as a sink and returns the cookie for this one
                // registration. If Advise throws, the helper never reaches the list, so nothing
                // needs undoing.
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                // The cookie is kept on the helper because Unadvise in the matching remove
                // accessor needs exactly this value to end this registration.
                helper.m_dwCookie = targetEventSinkHelper;
                // This accessor sets only the OnLoadFinished slot of the helper, which lets the
                // remove accessor tell helpers apart by checking that slot for null.
                helper.m_OnLoadFinishedDelegate = value;
                // The helper is added to the list last, so the list holds only helpers whose
                // Advise succeeded and whose cookie is set.
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Removes at most one matching handler per call. It does nothing if none matches,
        /// including when value is null or nothing was ever added.
        /// </summary>
        public void remove_OnLoadFinished(_ISGWorld61Events_OnLoadFinishedEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                // The list is null before the first add and after the last helper was released, so
                // a remove in either state returns without touching COM.
                if ((m_aEventSinkHelpers != null)) {
                    // len counts helpers of every event kind before any removal; it decides below
                    // whether the whole connection is torn down.
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Matches the first helper whose OnLoadFinished slot is set and equal to
                        // value. Delegate equality compares target and method, so a new delegate
                        // made from the same instance method on the same object still matches.
                        if (((helper.m_OnLoadFinishedDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnLoadFinishedDelegate, value) == true)))) {
                            // RemoveAt shifts the later entries down, which is harmless because
                            // the loop always breaks right after a match.
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise uses the cookie stored when this helper was advised, ending
                            // only that one registration.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // If other helpers remain, for this or any other event, the connection
                            // stays. Example: one OnLoadFinished and one OnFrame handler give len
                            // 2, so removing the OnLoadFinished one breaks here.
                            if ((len > 1)) {
                                break;
                            }
                            // Reached only when len was 1, so the list is now empty. The
                            // connection point's wrapper is released and both fields are nulled,
                            // so the next add of any event runs Init again.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Follows the common add pattern: a new helper per call carrying only its OnFileClosing
        /// delegate, advised first and then stored in the shared list.
        /// </summary>
        public void add_OnFileClosing(_ISGWorld61Events_OnFileClosingEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                // A failure in Advise propagates to the caller after the finally block has
                // released the lock; the list is unchanged in that case.
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                helper.m_OnFileClosingDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Removes the first helper whose OnFileClosing delegate equals value.
        /// </summary>
        public void remove_OnFileClosing(_ISGWorld61Events_OnFileClosingEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnFileClosingDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnFileClosingDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with three helpers of any kinds registered, len is 3. After
                            // the match the loop breaks here and the connection point stays for
                            // the other two.
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Each subscription gets its own cookie, so two OnFrame handlers are two separate
        /// registrations on the connection point, each removable on its own.
        /// </summary>
        public void add_OnFrame(_ISGWorld61Events_OnFrameEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                // The OnFrame slot is set after Advise, but still under the lock and before the
                // helper is put in the list where a remove could find it.
                helper.m_OnFrameDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes the first equal OnFrame handler in subscription order, since the list only
        /// ever appends and RemoveAt keeps the order of the rest.
        /// </summary>
        public void remove_OnFrame(_ISGWorld61Events_OnFrameEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnFrameDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnFrameDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // If this OnFrame helper was the only entry, len is 1, so control
                            // falls through to the release instead of breaking. The connection
                            // point is then freed and both fields become null.
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        public void add_OnSGWorldMessage(_ISGWorld61Events_OnSGWorldMessageEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                // Init runs only when no connection exists. A second add finds m_ConnectionPoint
                // set and reuses both it and the existing list.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                helper.m_OnSGWorldMessageDelegate = value;
                // Appending keeps subscription order, which is the order the remove accessors
                // search in.
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Removing a handler that was never added, or one already removed, scans the whole list
        /// and changes nothing.
        /// </summary>
        public void remove_OnSGWorldMessage(_ISGWorld61Events_OnSGWorldMessageEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        // A null value never matches: the stored OnSGWorldMessage delegate is
                        // non-null, and Delegate.Equals of a non-null delegate with null is false,
                        // so removing null is a no-op.
                        if (((helper.m_OnSGWorldMessageDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnSGWorldMessageDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        public void add_OnObjectAction(_ISGWorld61Events_OnObjectActionEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                // The lock is taken before anything else, so even the lazy Init below runs under
                // it. Two threads subscribing at once cannot both run Init.
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                // Only the OnObjectAction slot is filled; the other event accessors fill their own
                // slot on their own helper instead.
                helper.m_OnObjectActionDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Searches the shared list for the first helper carrying an equal OnObjectAction delegate.
        /// </summary>
        public void remove_OnObjectAction(_ISGWorld61Events_OnObjectActionEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Helpers added for other events have not had their OnObjectAction slot
                        // set by this provider, and the null check skips them before the equality
                        // test.
                        if (((helper.m_OnObjectActionDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnObjectActionDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Registering the same OnFileSave handler twice gives two helpers. Each remove call drops
        /// only the first one found, so it takes as many removes as adds.
        /// </summary>
        public void add_OnFileSave(_ISGWorld61Events_OnFileSaveEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                // The helper only reaches the list after this cookie is stored, so every helper
                // the remove accessors see carries a cookie from a successful Advise.
                helper.m_dwCookie = targetEventSinkHelper;
                helper.m_OnFileSaveDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Finds and unregisters one OnFileSave handler; the rest of the list is left untouched.
        /// </summary>
        public void remove_OnFileSave(_ISGWorld61Events_OnFileSaveEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnFileSaveDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnFileSaveDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // The cookie passed here is the one Advise returned when this helper
                            // was added, which identifies exactly this subscription to the
                            // connection point.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// The value is stored as given. A null value still produces an advised helper that counts
        /// toward len, but the remove accessors skip null slots, so no remove call matches it.
        /// </summary>
        public void add_OnRenderQualityChanged(_ISGWorld61Events_OnRenderQualityChangedEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                // The helper holds the OnRenderQualityChanged delegate for as long as it stays in
                // the list.
                helper.m_OnRenderQualityChangedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnRenderQualityChanged handler and, if it was the last helper of any
        /// kind, tears the connection down.
        /// </summary>
        public void remove_OnRenderQualityChanged(_ISGWorld61Events_OnRenderQualityChangedEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnRenderQualityChangedDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnRenderQualityChangedDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // len was read before RemoveAt, so it still includes the removed
                            // helper. Example: len 2 means one helper is left, so the connection
                            // point must stay.
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Adds one OnInputModeChanged subscription.
        /// </summary>
        public void add_OnInputModeChanged(_ISGWorld61Events_OnInputModeChangedEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                // A fresh helper is created for each subscription. From here until a matching
                // remove takes it out, the list owns it.
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                helper.m_OnInputModeChangedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Takes out the first helper whose OnInputModeChanged delegate equals value.
        /// </summary>
        public void remove_OnInputModeChanged(_ISGWorld61Events_OnInputModeChangedEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnInputModeChangedDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnInputModeChangedDelegate, value) == true)))) {
                            // The entry leaves the list before Unadvise runs. If Unadvise throws,
                            // the helper is already gone from the list, and the finally block
                            // still releases the lock.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Subscribes an OnLButtonDown handler through its own helper and cookie.
        /// </summary>
        public void add_OnLButtonDown(_ISGWorld61Events_OnLButtonDownEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                // If the container behind the weak reference was collected before this first add,
                // Init reads a null Target. The container has to stay referenced for as long as
                // subscriptions are wanted.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                helper.m_OnLButtonDownDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnLButtonDown handler.
        /// </summary>
        public void remove_OnLButtonDown(_ISGWorld61Events_OnLButtonDownEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnLButtonDownDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnLButtonDownDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with one OnLButtonDown and one OnLButtonUp handler, len is
                            // 2. Removing the OnLButtonDown one breaks here, leaving one helper
                            // and a live connection point.
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Subscribes an OnLButtonUp handler.
        /// </summary>
        public void add_OnLButtonUp(_ISGWorld61Events_OnLButtonUpEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                // Nothing here checks for an existing equal handler. Duplicates are allowed, and
                // each needs its own remove.
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                helper.m_OnLButtonUpDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnLButtonUp handler.
        /// </summary>
        public void remove_OnLButtonUp(_ISGWorld61Events_OnLButtonUpEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnLButtonUpDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnLButtonUpDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            // Continuing the OnLButtonDown example: once only this OnLButtonUp
                            // helper is left, len is 1, the break is skipped and the connection
                            // point is released here.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Subscribes an OnMButtonDown handler.
        /// </summary>
        public void add_OnMButtonDown(_ISGWorld61Events_OnMButtonDownEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                // m_ConnectionPoint is the field the add accessors test. Init sets it together
                // with a new list, and the last remove nulls both.
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                helper.m_OnMButtonDownDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnMButtonDown handler.
        /// </summary>
        public void remove_OnMButtonDown(_ISGWorld61Events_OnMButtonDownEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                // The null check covers a remove before any add and a remove after the last helper
                // was released, since both leave the list null.
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnMButtonDownDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnMButtonDownDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Subscribes an OnMButtonUp handler.
        /// </summary>
        public void add_OnMButtonUp(_ISGWorld61Events_OnMButtonUpEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                // The cookie comes back through an out parameter into a local and is copied onto
                // the helper. The helper is the only place the remove accessor can look it up
                // later.
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                helper.m_OnMButtonUpDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnMButtonUp handler.
        /// </summary>
        public void remove_OnMButtonUp(_ISGWorld61Events_OnMButtonUpEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnMButtonUpDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnMButtonUpDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Only one helper is removed per call, even if several equal
                            // OnMButtonUp delegates are registered; the loop stops at the first
                            // match in subscription order.
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Subscribes an OnRButtonDown handler.
        /// </summary>
        public void add_OnRButtonDown(_ISGWorld61Events_OnRButtonDownEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                // The whole accessor runs inside the lock, including the COM Advise call. A slow
                // Advise therefore holds up every other add and remove on this provider.
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                helper.m_OnRButtonDownDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnRButtonDown handler.
        /// </summary>
        public void remove_OnRButtonDown(_ISGWorld61Events_OnRButtonDownEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnRButtonDownDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnRButtonDownDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise also runs inside the lock, so no add can slip in between
                            // the removal and the possible release below.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Subscribes an OnRButtonUp handler.
        /// </summary>
        public void add_OnRButtonUp(_ISGWorld61Events_OnRButtonUpEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                // If Advise fails right after Init created the connection, the connection point
                // and the empty list stay in place. The next add reuses them instead of running
                // Init again.
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                helper.m_OnRButtonUpDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnRButtonUp handler.
        /// </summary>
        public void remove_OnRButtonUp(_ISGWorld61Events_OnRButtonUpEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnRButtonUpDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnRButtonUpDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            // ReleaseComObject drops this provider's reference on the connection
                            // point's wrapper. The field is nulled right after so that no later
                            // call uses the released object.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Subscribes an OnMouseWheel handler.
        /// </summary>
        public void add_OnMouseWheel(_ISGWorld61Events_OnMouseWheelEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                // This accessor sets no delegate slot on the helper other than OnMouseWheel.
                helper.m_OnMouseWheelDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnMouseWheel handler.
        /// </summary>
        public void remove_OnMouseWheel(_ISGWorld61Events_OnMouseWheelEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    // The loop bound is the len captured before any removal. This is sound because
                    // the loop exits on its first match and never reads past the shifted end.
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnMouseWheelDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnMouseWheelDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Subscribes an OnProjectTreeAction handler.
        /// </summary>
        public void add_OnProjectTreeAction(_ISGWorld61Events_OnProjectTreeActionEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                // The delegate is stored on the helper rather than in a field of the provider, so
                // the provider itself keeps no per-event handler list.
                helper.m_OnProjectTreeActionDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnProjectTreeAction handler.
        /// </summary>
        public void remove_OnProjectTreeAction(_ISGWorld61Events_OnProjectTreeActionEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnProjectTreeActionDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnProjectTreeActionDelegate, value) == true)))) {
                            // Example: with a single OnProjectTreeAction handler the list is [h0]
                            // and len is 1. h0 matches at i 0 and is removed and unadvised, the
                            // len > 1 test fails, and the connection point is released.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Subscribes an OnSGWorld handler.
        /// </summary>
        public void add_OnSGWorld(_ISGWorld61Events_OnSGWorldEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                // The OnSGWorld slot holds the handler; helpers for OnSGWorldMessage use a
                // different slot.
                helper.m_OnSGWorldDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnSGWorld handler.
        /// </summary>
        public void remove_OnSGWorld(_ISGWorld61Events_OnSGWorldEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Only the OnSGWorld slot is compared. An equal delegate subscribed to
                        // another event, such as OnSGWorldMessage, is never removed by this
                        // accessor.
                        if (((helper.m_OnSGWorldDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnSGWorldDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Subscribes an OnDrawHUD handler. All event kinds share m_aEventSinkHelpers.
        /// </summary>
        public void add_OnDrawHUD(_ISGWorld61Events_OnDrawHUDEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                helper.m_OnDrawHUDDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnDrawHUD handler.
        /// </summary>
        public void remove_OnDrawHUD(_ISGWorld61Events_OnDrawHUDEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnDrawHUDDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnDrawHUDDelegate, value) == true)))) {
                            // Example: with the list [OnFrame, OnDrawHUD, OnDrawHUD], removing an
                            // OnDrawHUD handler gives len 3 and a match at i 1. RemoveAt leaves
                            // [OnFrame, OnDrawHUD], and the loop then breaks because len > 1.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Subscribes an OnLButtonDblClk handler.
        /// </summary>
        public void add_OnLButtonDblClk(_ISGWorld61Events_OnLButtonDblClkEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    // After a full release, this call rebuilds the connection: Init looks up the
                    // connection point again and starts an empty list.
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                helper.m_OnLButtonDblClkDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnLButtonDblClk handler.
        /// </summary>
        public void remove_OnLButtonDblClk(_ISGWorld61Events_OnLButtonDblClkEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnLButtonDblClkDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnLButtonDblClkDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Release depends on the total helper count. Removing the last
                            // OnLButtonDblClk handler therefore releases nothing while handlers
                            // for other events are still registered.
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Subscribes an OnRButtonDblClk handler.
        /// </summary>
        public void add_OnRButtonDblClk(_ISGWorld61Events_OnRButtonDblClkEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                // Callers that plan to unsubscribe should keep this delegate instance, or one
                // equal to it, to pass to the remove accessor.
                helper.m_OnRButtonDblClkDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnRButtonDblClk handler.
        /// </summary>
        public void remove_OnRButtonDblClk(_ISGWorld61Events_OnRButtonDblClkEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Equality compares target and method, not the reference. A lambda kept in
                        // a variable and passed to both add and remove matches, while two
                        // separately written lambdas compile to different methods and do not
                        // match.
                        if (((helper.m_OnRButtonDblClkDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnRButtonDblClkDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Subscribes an OnMButtonDblClk handler; each call costs one Advise on the connection
        /// point.
        /// </summary>
        public void add_OnMButtonDblClk(_ISGWorld61Events_OnMButtonDblClkEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                // Filling only the OnMButtonDblClk slot is what makes this helper findable by
                // remove_OnMButtonDblClk alone.
                helper.m_OnMButtonDblClkDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnMButtonDblClk handler.
        /// </summary>
        public void remove_OnMButtonDblClk(_ISGWorld61Events_OnMButtonDblClkEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnMButtonDblClkDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnMButtonDblClkDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            // Both fields are nulled together here, restoring the state the
                            // provider had right after construction, apart from the weak container
                            // reference.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Subscribes an OnCreateBasicKit handler.
        /// </summary>
        public void add_OnCreateBasicKit(_ISGWorld61Events_OnCreateBasicKitEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                // The connection point used here is the one Init stored, and it stays the same
                // until the list empties.
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                helper.m_OnCreateBasicKitDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnCreateBasicKit handler.
        /// </summary>
        public void remove_OnCreateBasicKit(_ISGWorld61Events_OnCreateBasicKitEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnCreateBasicKitDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnCreateBasicKitDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with one OnCreateBasicKit and two OnFrame handlers, len is
                            // 3. Removing the OnCreateBasicKit handler leaves two helpers, so the
                            // loop breaks and the connection stays.
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Subscribes an OnLayerStreaming handler.
        /// </summary>
        public void add_OnLayerStreaming(_ISGWorld61Events_OnLayerStreamingEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                helper.m_OnLayerStreamingDelegate = value;
                // The helper is appended while the lock is still held, so a concurrent remove
                // either sees the whole new entry or does not see it at all.
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnLayerStreaming handler.
        /// </summary>
        public void remove_OnLayerStreaming(_ISGWorld61Events_OnLayerStreamingEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnLayerStreamingDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnLayerStreamingDelegate, value) == true)))) {
                            // Removal from the list and Unadvise both happen under the lock, so a
                            // concurrent add cannot observe the list between them.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Subscribes an OnDateTimeChanged handler.
        /// </summary>
        public void add_OnDateTimeChanged(_ISGWorld61Events_OnDateTimeChangedEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                // Because every add calls Advise separately, the number of registrations on the
                // connection point equals the number of helpers in the list.
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                helper.m_OnDateTimeChangedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnDateTimeChanged handler.
        /// </summary>
        public void remove_OnDateTimeChanged(_ISGWorld61Events_OnDateTimeChangedEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnDateTimeChangedDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnDateTimeChangedDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The decision uses len, taken before removal, rather than the list's
                            // current Count: len > 1 here is the same as the list still holding at
                            // least one helper.
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Subscribes an OnContainerChanged handler.
        /// </summary>
        public void add_OnContainerChanged(_ISGWorld61Events_OnContainerChangedEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                // A helper carrying this delegate stays advised until a remove_OnContainerChanged
                // call with an equal delegate reaches it.
                helper.m_OnContainerChangedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnContainerChanged handler.
        /// </summary>
        public void remove_OnContainerChanged(_ISGWorld61Events_OnContainerChangedEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnContainerChangedDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnContainerChangedDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            // Release happens only when this removal emptied the list, so no
                            // advised helper is left pointing at the released connection point.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Subscribes an OnCommandValueChanged handler.
        /// </summary>
        public void add_OnCommandValueChanged(_ISGWorld61Events_OnCommandValueChangedEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    // Init also replaces m_aEventSinkHelpers with a new list. It runs only when
                    // m_ConnectionPoint is null, and in that state the list is null or holds no
                    // helper.
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                helper.m_OnCommandValueChangedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnCommandValueChanged handler.
        /// </summary>
        public void remove_OnCommandValueChanged(_ISGWorld61Events_OnCommandValueChangedEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnCommandValueChangedDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnCommandValueChangedDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: with two equal OnCommandValueChanged handlers added, len is
                            // 2. The first remove takes the earlier helper and breaks, and a
                            // second remove then sees len 1 and releases the connection.
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Subscribes an OnFileClosed handler; OnFileClosing uses a separate slot and separate
        /// accessors.
        /// </summary>
        public void add_OnFileClosed(_ISGWorld61Events_OnFileClosedEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                // Only the OnFileClosed slot is filled, so remove_OnFileClosing never matches this
                // helper.
                helper.m_OnFileClosedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnFileClosed handler.
        /// </summary>
        public void remove_OnFileClosed(_ISGWorld61Events_OnFileClosedEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnFileClosedDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnFileClosedDelegate, value) == true)))) {
                            // The index i is the position of the first match, so earlier helpers
                            // of other kinds or with unequal delegates keep their places.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Subscribes an OnPresentationStatusChanged handler.
        /// </summary>
        public void add_OnPresentationStatusChanged(_ISGWorld61Events_OnPresentationStatusChangedEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                // The helper is the object Advise registered, and this slot is the delegate it
                // carries for the OnPresentationStatusChanged event.
                helper.m_OnPresentationStatusChangedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnPresentationStatusChanged handler.
        /// </summary>
        public void remove_OnPresentationStatusChanged(_ISGWorld61Events_OnPresentationStatusChangedEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnPresentationStatusChangedDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnPresentationStatusChangedDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Any remaining helper, even one for an unrelated event, keeps the
                            // connection alive at this point.
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Subscribes an OnPresentationFlyToReachedDestination handler.
        /// </summary>
        public void add_OnPresentationFlyToReachedDestination(_ISGWorld61Events_OnPresentationFlyToReachedDestinationEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                // The delegate is stored in the slot of the same name, which
                // remove_OnPresentationFlyToReachedDestination checks.
                helper.m_OnPresentationFlyToReachedDestinationDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnPresentationFlyToReachedDestination handler.
        /// </summary>
        public void remove_OnPresentationFlyToReachedDestination(_ISGWorld61Events_OnPresentationFlyToReachedDestinationEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnPresentationFlyToReachedDestinationDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnPresentationFlyToReachedDestinationDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            // The last remaining helper was this one, so the shared connection
                            // point is released here for every event kind at once.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Subscribes an OnBeforePresentationItemActivation handler.
        /// </summary>
        public void add_OnBeforePresentationItemActivation(_ISGWorld61Events_OnBeforePresentationItemActivationEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                // If Advise throws, the exception leaves this accessor after the finally block has
                // released the lock, and no helper is recorded.
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                helper.m_OnBeforePresentationItemActivationDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnBeforePresentationItemActivation handler.
        /// </summary>
        public void remove_OnBeforePresentationItemActivation(_ISGWorld61Events_OnBeforePresentationItemActivationEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        // Helpers whose slot for this event is null are passed over, whatever
                        // other delegate they carry.
                        if (((helper.m_OnBeforePresentationItemActivationDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnBeforePresentationItemActivationDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Subscribes an OnPresentationPlayTimeAnimationEnded handler.
        /// </summary>
        public void add_OnPresentationPlayTimeAnimationEnded(_ISGWorld61Events_OnPresentationPlayTimeAnimationEndedEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                // Setting the slot before the helper is added keeps every listed helper fully
                // filled in.
                helper.m_OnPresentationPlayTimeAnimationEndedDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnPresentationPlayTimeAnimationEnded handler.
        /// </summary>
        public void remove_OnPresentationPlayTimeAnimationEnded(_ISGWorld61Events_OnPresentationPlayTimeAnimationEndedEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnPresentationPlayTimeAnimationEndedDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnPresentationPlayTimeAnimationEndedDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Example: after unsubscribing every other event, this helper alone
                            // gives len 1. It skips the break and releases the connection point.
                            if ((len > 1)) {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }


        /// <summary>
        /// Subscribes an OnAnalysisProgress handler.
        /// </summary>
        public void add_OnAnalysisProgress(_ISGWorld61Events_OnAnalysisProgressEventHandler value) {
            int targetEventSinkHelper;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_ConnectionPoint == null)) {
                    Init();
                }
                _ISGWorld61Events_SinkHelper helper = new _ISGWorld61Events_SinkHelper();
                m_ConnectionPoint.Advise(helper, out targetEventSinkHelper);
                helper.m_dwCookie = targetEventSinkHelper;
                // The OnAnalysisProgress slot is what remove_OnAnalysisProgress compares against
                // value.
                helper.m_OnAnalysisProgressDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes one OnAnalysisProgress handler.
        /// </summary>
        public void remove_OnAnalysisProgress(_ISGWorld61Events_OnAnalysisProgressEventHandler value) {
            int len;
            int i;
            bool lockTaken;
            lockTaken = false;
            try {
                Monitor.Enter((object)this, ref lockTaken);
                if ((m_aEventSinkHelpers != null)) {
                    len = m_aEventSinkHelpers.Count;
                    for (i = 0; (i < len); i += 1) {
                        _ISGWorld61Events_SinkHelper helper = ((_ISGWorld61Events_SinkHelper)(m_aEventSinkHelpers[i]));
                        if (((helper.m_OnAnalysisProgressDelegate != null) 
                                    && ((Delegate.Equals(helper.m_OnAnalysisProgressDelegate, value) == true)))) {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if ((len > 1)) {
                                break;
                            }
                            // After this release, m_ConnectionPoint and m_aEventSinkHelpers are
                            // both null, so further removes are no-ops and the next add reconnects
                            // through Init.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            } finally {
                if (lockTaken) {
                    Monitor.Exit((object)this);
                }
            }
        }
        
        /// <summary>
        /// Runs the type's Finalize through reflection so that explicit disposal goes through the
        /// same cleanup path as finalization.
        /// </summary>
        public void Dispose() {
            // Looks up a non-public instance method named Finalize on the runtime type and invokes
            // it with no arguments. If the invocation throws, the exception propagates and the
            // SuppressFinalize below is not reached.
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // Called after the cleanup so the garbage collector does not run Finalize a second
            // time for this instance.
            GC.SuppressFinalize(this);
        }
    }
}
