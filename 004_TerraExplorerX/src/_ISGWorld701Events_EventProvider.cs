/*
 * Bridges .NET event subscription to a COM connection point. Each add_ method finds the connection
 * point on a weakly held container when none is cached, advises a fresh sink helper carrying one
 * handler, and records the helper with its cookie in a shared list. Each remove_ method finds the
 * first helper whose matching delegate field equals the handler, drops it from the list and
 * unadvises its cookie. When that helper was the last one, it also releases the connection point
 * and clears both fields, so the next add starts over through Init. All add and remove calls
 * serialize on a Monitor lock on the provider instance, which guards the connection point and the
 * list together; the constructor only stores the container, and Dispose runs finalization through
 * reflection and then suppresses the GC finalizer.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.Versioning;
using System.Security;
using System.Threading;



namespace TerraExplorerX
{
    internal sealed partial class _ISGWorld701Events_EventProvider : _ISGWorld701Events_Event, IDisposable
    {
        /// <summary>
        /// Held weakly, so the provider does not by itself keep the container alive. Init reads
        /// Target each time it runs, and it runs only when no connection point is cached.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Sink helpers that are currently advised, in subscription order. It is null before the
        /// first add and again after the last helper is removed, so every remove checks it for null
        /// before scanning.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Cached connection point shared by the helpers of every event kind. Null means not yet
        /// initialized or already torn down, and each add tests it to decide whether Init must run
        /// first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only from an add method, under the lock that method holds. It looks up the
        /// connection point selected by the GUID below and starts a fresh, empty helper list. If
        /// the weak reference's Target has been collected, the cast yields null and the
        /// FindConnectionPoint call throws, leaving both fields as they were.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            // Selects which outgoing interface's connection point the container returns. Under the
            // COM connection point contract, Advise on the result accepts only sinks that
            // implement that interface.
            Guid g = new Guid(0x84ce9e22, 0x65ad, 0x11d5, 0x85, 0xc1, 0x0, 0x1, 0x2, 0x39, 0x52, 0xc1);
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref g, out tmpConnectionPoint);
            // Assigned only after FindConnectionPoint returns, so a lookup that throws leaves the
            // field null and the next add tries Init again.
            m_ConnectionPoint = tmpConnectionPoint;
            // A new list each time Init runs. Release only happens when the last helper is
            // removed, so no helper from an earlier connection point can be carried over.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every add follows the same steps: take the lock, run Init when no connection point is
        /// cached, create a new helper, Advise it to get a cookie, store the cookie and this
        /// handler on the helper, then append it to the list. Each handler gets its own COM
        /// connection: adding three handlers, even for different events, makes three Advise calls
        /// and three list entries.
        /// </summary>
        public void add_OnLoadFinished(_ISGWorld701Events_OnLoadFinishedEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                // Locks on the provider itself. Every add and remove uses this same object, so
                // Init, Advise and list changes made through these methods never interleave
                // between threads.
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    // Runs on the first subscription, or on the first one after the last removal
                    // released the connection point. For example, the sequence add, remove, add
                    // runs Init twice.
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                // If Advise throws, the helper is not yet in the list and the finally block still
                // releases the lock. The provider then stays as it was, apart from any connection
                // point and empty list that Init just created.
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                // The cookie is the only key that Unadvise accepts later, so it is stored on the
                // helper that remove will locate by its delegate.
                sinkHelper.m_dwCookie = cookie;
                // Only this event's delegate field is assigned here, and remove_OnLoadFinished
                // later matches on this field alone. A null handler is stored as given and no
                // remove can ever match it, because the null test there skips it.
                sinkHelper.m_OnLoadFinishedDelegate = handler;
                // Appended last, so the list only ever holds helpers whose Advise call succeeded.
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                // Runs even when Init or Advise throws, so a failed add does not leave the lock
                // held.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes at most one subscription: the first helper, in list order, whose OnLoadFinished
        /// delegate equals the handler. A handler added twice needs two removes. A handler that was
        /// never added, or a call made before any add, changes nothing.
        /// </summary>
        public void remove_OnLoadFinished(_ISGWorld701Events_OnLoadFinishedEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                // Null before the first add and after teardown. In that state, removal does
                // nothing instead of throwing.
                if (m_aEventSinkHelpers != null)
                {
                    // Read before RemoveAt shrinks the list. The loop breaks right after the
                    // removal, so this stale value is used only for the count == 1 test.
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate.Equals compares target and method, so a separately created
                        // delegate for the same method on the same object still matches. Helpers
                        // created by other add methods never have this field assigned here, and
                        // the null test skips them.
                        if (sinkHelper.m_OnLoadFinishedDelegate != null && sinkHelper.m_OnLoadFinishedDelegate.Equals(handler) == true)
                        {
                            // Taken out of the list before Unadvise runs. If Unadvise throws, the
                            // helper is already gone and the finally block still releases the
                            // lock.
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Disconnects only this helper's connection; other helpers on the same
                            // connection point keep their own cookies.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // True only when this helper was the sole entry, so the list is now
                            // empty. Example: with helpers for OnFrame and OnLoadFinished,
                            // removing the OnLoadFinished one reads count 2 and keeps the
                            // connection point; removing the OnFrame one afterwards reads count 1
                            // and tears everything down.
                            if (count == 1)
                            {
                                // Releases the interop wrapper's reference to the connection
                                // point. The field is nulled next, so no later call goes through
                                // the released wrapper.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Cleared together with the connection point, so the next add
                                // finds m_ConnectionPoint null, runs Init and gets a new list.
                                m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match, so the loop never continues with
                            // indexes that RemoveAt has shifted.
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Releases the lock on every path, including when Unadvise or ReleaseComObject
                // throws.
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Uses the same subscription steps as add_OnLoadFinished but stores the handler in the
        /// OnFileClosing field. Different events share one connection point: after adding one
        /// OnLoadFinished handler and one OnFileClosing handler, Init has found the connection
        /// point once, Advise has run twice, and the list holds two helpers with distinct cookies.
        /// </summary>
        public void add_OnFileClosing(_ISGWorld701Events_OnFileClosingEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFileClosingDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Scans every helper, including those created for other events, and matches only on the
        /// OnFileClosing field. Example: with the list [OnLoadFinished helper, OnFileClosing
        /// helper], the scan finds index 0's OnFileClosing field null and moves on. It matches
        /// index 1, and because count was 2 it keeps the connection point.
        /// </summary>
        public void remove_OnFileClosing(_ISGWorld701Events_OnFileClosingEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnFileClosingDelegate != null && sinkHelper.m_OnFileClosingDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Adds an OnFrame subscription with its own connection. If Init throws, for instance
        /// because the weakly held container is gone, no helper is created and the exception
        /// reaches the caller after the lock is released.
        /// </summary>
        public void add_OnFrame(_ISGWorld701Events_OnFrameEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFrameDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches helpers by their OnFrame delegate. Removing a handler that is not subscribed
        /// walks the whole list without a match and leaves the connection point and the list
        /// untouched.
        /// </summary>
        public void remove_OnFrame(_ISGWorld701Events_OnFrameEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnFrameDelegate != null && sinkHelper.m_OnFrameDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnSGWorldMessage handler. Each call creates a new helper, so adding the
        /// same handler twice advises twice and produces two list entries with two cookies.
        /// </summary>
        public void add_OnSGWorldMessage(_ISGWorld701Events_OnSGWorldMessageEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnSGWorldMessageDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Undoes one OnSGWorldMessage subscription. Example: the same handler added twice gives
        /// [h1, h2]. The first remove takes h1 with count 2 and keeps the connection point; the
        /// second takes h2 with count 1 and releases it.
        /// </summary>
        public void remove_OnSGWorldMessage(_ISGWorld701Events_OnSGWorldMessageEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnSGWorldMessageDelegate != null && sinkHelper.m_OnSGWorldMessageDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnObjectAction handler. The null test on m_ConnectionPoint, not the list,
        /// decides whether Init runs. The two fields are set together in Init and cleared together
        /// on teardown.
        /// </summary>
        public void add_OnObjectAction(_ISGWorld701Events_OnObjectActionEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnObjectActionDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose OnObjectAction delegate equals the handler. The null test
        /// comes first, so Equals is never called on a missing delegate, and a null handler
        /// argument matches nothing.
        /// </summary>
        public void remove_OnObjectAction(_ISGWorld701Events_OnObjectActionEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnObjectActionDelegate != null && sinkHelper.m_OnObjectActionDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnFileSave handler. The helper already has a live connection between
        /// Advise returning and its cookie being set. It is not in the list yet and the lock is
        /// held, so no remove can reach it before the cookie is stored.
        /// </summary>
        public void add_OnFileSave(_ISGWorld701Events_OnFileSaveEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFileSaveDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one OnFileSave subscription. It looks the subscription up by delegate equality
        /// rather than by cookie, because an event remover receives only the handler.
        /// </summary>
        public void remove_OnFileSave(_ISGWorld701Events_OnFileSaveEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnFileSaveDelegate != null && sinkHelper.m_OnFileSaveDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnRenderQualityChanged handler. The int cookie is stored exactly as Advise
        /// produced it and is passed back unchanged to Unadvise on removal.
        /// </summary>
        public void add_OnRenderQualityChanged(_ISGWorld701Events_OnRenderQualityChangedEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRenderQualityChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes by OnRenderQualityChanged delegate. When the list held only this helper, the
        /// count == 1 branch also sets m_aEventSinkHelpers to null, so a second remove of the same
        /// handler returns at the null test without scanning.
        /// </summary>
        public void remove_OnRenderQualityChanged(_ISGWorld701Events_OnRenderQualityChangedEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnRenderQualityChangedDelegate != null && sinkHelper.m_OnRenderQualityChangedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnInputModeChanged handler. Example: the first call, with nothing cached,
        /// runs Init, gets cookie c1 and leaves one helper. A later add for any event reuses the
        /// cached connection point, gets c2 and leaves two helpers.
        /// </summary>
        public void add_OnInputModeChanged(_ISGWorld701Events_OnInputModeChangedEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnInputModeChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first OnInputModeChanged match. Helpers keep their insertion order, so when
        /// two equal handlers are subscribed, the earlier subscription is the one disconnected.
        /// </summary>
        public void remove_OnInputModeChanged(_ISGWorld701Events_OnInputModeChangedEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnInputModeChangedDelegate != null && sinkHelper.m_OnInputModeChangedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnLButtonDown handler. The list keeps the helper reachable for as long as
        /// the subscription lasts, which keeps the object passed to Advise alive on the managed
        /// side.
        /// </summary>
        public void add_OnLButtonDown(_ISGWorld701Events_OnLButtonDownEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLButtonDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper that matches by OnLButtonDown delegate. Once that helper is out
        /// of the list and unadvised, the provider holds no further reference to it.
        /// </summary>
        public void remove_OnLButtonDown(_ISGWorld701Events_OnLButtonDownEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnLButtonDownDelegate != null && sinkHelper.m_OnLButtonDownDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnLButtonUp handler. Advise takes the sink as a plain object, which
        /// interop passes to the connection point as an IUnknown.
        /// </summary>
        public void add_OnLButtonUp(_ISGWorld701Events_OnLButtonUpEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLButtonUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one OnLButtonUp subscription. The scan, RemoveAt, Unadvise and any teardown all
        /// happen within one hold of the lock. A concurrent add waits, and runs Init again if this
        /// call has just nulled the connection point.
        /// </summary>
        public void remove_OnLButtonUp(_ISGWorld701Events_OnLButtonUpEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnLButtonUpDelegate != null && sinkHelper.m_OnLButtonUpDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnMButtonDown handler with the same lock, Init, Advise and record
        /// sequence. The order matters: the cookie and delegate must be on the helper before the
        /// list makes it visible to remove.
        /// </summary>
        public void add_OnMButtonDown(_ISGWorld701Events_OnMButtonDownEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMButtonDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the OnMButtonDown field. A delegate for a different method fails Equals and
        /// removes nothing, even when it targets the same object.
        /// </summary>
        public void remove_OnMButtonDown(_ISGWorld701Events_OnMButtonDownEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnMButtonDownDelegate != null && sinkHelper.m_OnMButtonDownDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnMButtonUp handler. A multicast delegate passed here is stored as one
        /// value on one helper, so all its targets share one connection and one cookie.
        /// </summary>
        public void add_OnMButtonUp(_ISGWorld701Events_OnMButtonUpEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMButtonUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes by OnMButtonUp equality. For a multicast handler, Delegate.Equals compares the
        /// whole invocation list, so passing only one of its combined targets does not match.
        /// </summary>
        public void remove_OnMButtonUp(_ISGWorld701Events_OnMButtonUpEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnMButtonUpDelegate != null && sinkHelper.m_OnMButtonUpDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnRButtonDown handler. An add that returns normally grows
        /// m_aEventSinkHelpers by exactly one entry; an add that throws adds none.
        /// </summary>
        public void add_OnRButtonDown(_ISGWorld701Events_OnRButtonDownEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRButtonDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnRButtonDown subscription. A remove that finds a match shrinks the list by
        /// exactly one, or clears the list entirely when that entry was the last.
        /// </summary>
        public void remove_OnRButtonDown(_ISGWorld701Events_OnRButtonDownEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnRButtonDownDelegate != null && sinkHelper.m_OnRButtonDownDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnRButtonUp handler. Init is reached only while the lock is held, so two
        /// threads adding their first handlers at the same time cannot both look up the connection
        /// point; the second finds it cached.
        /// </summary>
        public void add_OnRButtonUp(_ISGWorld701Events_OnRButtonUpEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRButtonUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper with an equal OnRButtonUp delegate, unadvising it with the
        /// cookie saved when it was added.
        /// </summary>
        public void remove_OnRButtonUp(_ISGWorld701Events_OnRButtonUpEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnRButtonUpDelegate != null && sinkHelper.m_OnRButtonUpDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnMouseWheel handler as its own connection. No per-event handler count is
        /// kept apart from the helpers in the list.
        /// </summary>
        public void add_OnMouseWheel(_ISGWorld701Events_OnMouseWheelEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMouseWheelDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one OnMouseWheel subscription. Example: with the list [wheel A, frame B, wheel A],
        /// removing A matches index 0 with count 3 and unadvises its cookie. That leaves [frame B,
        /// wheel A], and the connection point is kept.
        /// </summary>
        public void remove_OnMouseWheel(_ISGWorld701Events_OnMouseWheelEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnMouseWheelDelegate != null && sinkHelper.m_OnMouseWheelDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnProjectTreeAction handler. If Advise throws, the lock is released and
        /// the exception propagates, but a connection point that Init created during this call
        /// stays cached for later adds.
        /// </summary>
        public void add_OnProjectTreeAction(_ISGWorld701Events_OnProjectTreeActionEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnProjectTreeActionDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first OnProjectTreeAction match. When it is the last helper of any kind, the
        /// connection point shared by every event is released.
        /// </summary>
        public void remove_OnProjectTreeAction(_ISGWorld701Events_OnProjectTreeActionEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnProjectTreeActionDelegate != null && sinkHelper.m_OnProjectTreeActionDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnSGWorld handler in the same way as the other adds. The lock on this also
        /// protects the helper list, which is an unsynchronized ArrayList.
        /// </summary>
        public void add_OnSGWorld(_ISGWorld701Events_OnSGWorldEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnSGWorldDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the OnSGWorld field. The loop bound is the count read at entry; this is
        /// consistent because the loop leaves through break right after its only RemoveAt.
        /// </summary>
        public void remove_OnSGWorld(_ISGWorld701Events_OnSGWorldEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnSGWorldDelegate != null && sinkHelper.m_OnSGWorldDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Passes the cookie recorded by add_OnSGWorld. That cookie names only
                            // this helper's connection, so other OnSGWorld helpers stay connected.
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnDrawHUD handler and records it. A new helper is created on every call
        /// and is never reused from an earlier removal.
        /// </summary>
        public void add_OnDrawHUD(_ISGWorld701Events_OnDrawHUDEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDrawHUDDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnDrawHUD subscription. After a teardown the provider no longer references
        /// the released connection point, and the next add obtains one again through
        /// FindConnectionPoint.
        /// </summary>
        public void remove_OnDrawHUD(_ISGWorld701Events_OnDrawHUDEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnDrawHUDDelegate != null && sinkHelper.m_OnDrawHUDDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnLButtonDblClk handler. Example: with three helpers already present, this
        /// add leaves four, each holding the cookie its own Advise call returned.
        /// </summary>
        public void add_OnLButtonDblClk(_ISGWorld701Events_OnLButtonDblClkEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLButtonDblClkDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one OnLButtonDblClk subscription. If no helper matches, the loop runs up to count
        /// and exits without calling Unadvise.
        /// </summary>
        public void remove_OnLButtonDblClk(_ISGWorld701Events_OnLButtonDblClkEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnLButtonDblClkDelegate != null && sinkHelper.m_OnLButtonDblClkDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnRButtonDblClk handler. Nothing checks for an existing identical
        /// subscription, so duplicates are allowed and each one needs its own remove.
        /// </summary>
        public void add_OnRButtonDblClk(_ISGWorld701Events_OnRButtonDblClkEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnRButtonDblClkDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes by OnRButtonDblClk delegate. Unadvise runs on the cached connection point that
        /// Init set together with this list.
        /// </summary>
        public void remove_OnRButtonDblClk(_ISGWorld701Events_OnRButtonDblClkEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnRButtonDblClkDelegate != null && sinkHelper.m_OnRButtonDblClkDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnMButtonDblClk handler. Like every add here it returns nothing, so a
        /// caller sees a failed subscription only as an exception.
        /// </summary>
        public void add_OnMButtonDblClk(_ISGWorld701Events_OnMButtonDblClkEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnMButtonDblClkDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first OnMButtonDblClk match. Nothing is reported back, so a call that
        /// removed nothing and a real removal look the same to the caller.
        /// </summary>
        public void remove_OnMButtonDblClk(_ISGWorld701Events_OnMButtonDblClkEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnMButtonDblClkDelegate != null && sinkHelper.m_OnMButtonDblClkDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnCreateBasicKit handler. The helper joins the end of the list, so
        /// removals scan older subscriptions first.
        /// </summary>
        public void add_OnCreateBasicKit(_ISGWorld701Events_OnCreateBasicKitEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnCreateBasicKitDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on OnCreateBasicKit. Example: with the list [kit X] only, removing X reads count
        /// 1, removes and unadvises it, releases the connection point and nulls both fields.
        /// </summary>
        public void remove_OnCreateBasicKit(_ISGWorld701Events_OnCreateBasicKitEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnCreateBasicKitDelegate != null && sinkHelper.m_OnCreateBasicKitDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnLayerStreaming handler by advising a new helper while the provider lock
        /// is held.
        /// </summary>
        public void add_OnLayerStreaming(_ISGWorld701Events_OnLayerStreamingEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLayerStreamingDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one OnLayerStreaming subscription. Handlers for other events in the list stay
        /// advised.
        /// </summary>
        public void remove_OnLayerStreaming(_ISGWorld701Events_OnLayerStreamingEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnLayerStreamingDelegate != null && sinkHelper.m_OnLayerStreamingDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnDateTimeChanged handler. If this is the first subscription since
        /// construction or since teardown, Init runs here and reads the container through the weak
        /// reference.
        /// </summary>
        public void add_OnDateTimeChanged(_ISGWorld701Events_OnDateTimeChangedEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDateTimeChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the earliest OnDateTimeChanged subscription equal to the handler. The shared
        /// state is torn down only if that leaves the list empty.
        /// </summary>
        public void remove_OnDateTimeChanged(_ISGWorld701Events_OnDateTimeChangedEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnDateTimeChangedDelegate != null && sinkHelper.m_OnDateTimeChangedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnContainerChanged handler. The list entry is what later lets remove find
        /// the cookie, because the cookie is kept nowhere else.
        /// </summary>
        public void add_OnContainerChanged(_ISGWorld701Events_OnContainerChangedEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnContainerChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one OnContainerChanged subscription. Example: with the list [container P, container
        /// Q], where P and Q are different handlers, removing Q fails Equals at index 0 and removes
        /// index 1 with count 2.
        /// </summary>
        public void remove_OnContainerChanged(_ISGWorld701Events_OnContainerChangedEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnContainerChangedDelegate != null && sinkHelper.m_OnContainerChangedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnCommandValueChanged handler. The helper holds the handler strongly until
        /// the matching remove, so an object whose method is subscribed stays reachable while it is
        /// subscribed.
        /// </summary>
        public void add_OnCommandValueChanged(_ISGWorld701Events_OnCommandValueChangedEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnCommandValueChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnCommandValueChanged subscription. Once this returns, the provider no
        /// longer references the removed helper or its delegate.
        /// </summary>
        public void remove_OnCommandValueChanged(_ISGWorld701Events_OnCommandValueChangedEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnCommandValueChangedDelegate != null && sinkHelper.m_OnCommandValueChangedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnFileClosed handler. OnFileClosed and OnFileClosing have separate
        /// delegate fields, so a handler added for one event never satisfies a remove for the
        /// other.
        /// </summary>
        public void add_OnFileClosed(_ISGWorld701Events_OnFileClosedEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnFileClosedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches only the OnFileClosed field. A helper added through add_OnFileClosing is skipped
        /// by the null test here.
        /// </summary>
        public void remove_OnFileClosed(_ISGWorld701Events_OnFileClosedEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnFileClosedDelegate != null && sinkHelper.m_OnFileClosedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnPresentationStatusChanged handler using the shared lock, Init when
        /// nothing is cached, and one Advise per handler.
        /// </summary>
        public void add_OnPresentationStatusChanged(_ISGWorld701Events_OnPresentationStatusChangedEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPresentationStatusChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one OnPresentationStatusChanged subscription. Marshal.ReleaseComObject in the
        /// teardown branch runs only when the count read at entry was exactly 1.
        /// </summary>
        public void remove_OnPresentationStatusChanged(_ISGWorld701Events_OnPresentationStatusChangedEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnPresentationStatusChangedDelegate != null && sinkHelper.m_OnPresentationStatusChangedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnPresentationFlyToReachedDestination handler. One helper is kept per
        /// handler, so n handlers for this event mean n Advise calls.
        /// </summary>
        public void add_OnPresentationFlyToReachedDestination(_ISGWorld701Events_OnPresentationFlyToReachedDestinationEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPresentationFlyToReachedDestinationDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first helper whose OnPresentationFlyToReachedDestination delegate matches,
        /// and unadvises the cookie recorded for it.
        /// </summary>
        public void remove_OnPresentationFlyToReachedDestination(_ISGWorld701Events_OnPresentationFlyToReachedDestinationEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnPresentationFlyToReachedDestinationDelegate != null && sinkHelper.m_OnPresentationFlyToReachedDestinationDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnBeforePresentationItemActivation handler. As with the other adds, the
        /// helper is appended only after Advise succeeds.
        /// </summary>
        public void add_OnBeforePresentationItemActivation(_ISGWorld701Events_OnBeforePresentationItemActivationEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnBeforePresentationItemActivationDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnBeforePresentationItemActivation subscription. If the list is non-null but
        /// empty, as after an add whose Advise threw right after Init, the loop does not run and
        /// nothing changes.
        /// </summary>
        public void remove_OnBeforePresentationItemActivation(_ISGWorld701Events_OnBeforePresentationItemActivationEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnBeforePresentationItemActivationDelegate != null && sinkHelper.m_OnBeforePresentationItemActivationDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnPresentationPlayTimeAnimationEnded handler. Init runs here only when
        /// m_ConnectionPoint is null; an empty list alone does not trigger it.
        /// </summary>
        public void add_OnPresentationPlayTimeAnimationEnded(_ISGWorld701Events_OnPresentationPlayTimeAnimationEndedEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnPresentationPlayTimeAnimationEndedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one OnPresentationPlayTimeAnimationEnded subscription by delegate equality.
        /// Duplicates are removed oldest first.
        /// </summary>
        public void remove_OnPresentationPlayTimeAnimationEnded(_ISGWorld701Events_OnPresentationPlayTimeAnimationEndedEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnPresentationPlayTimeAnimationEndedDelegate != null && sinkHelper.m_OnPresentationPlayTimeAnimationEndedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnAnalysisProgress handler, adding one connection to the shared connection
        /// point.
        /// </summary>
        public void add_OnAnalysisProgress(_ISGWorld701Events_OnAnalysisProgressEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnAnalysisProgressDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first OnAnalysisProgress match. Example: with the list [progress R, distance
        /// S], removing R with count 2 leaves [distance S], and the connection point stays open for
        /// S.
        /// </summary>
        public void remove_OnAnalysisProgress(_ISGWorld701Events_OnAnalysisProgressEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnAnalysisProgressDelegate != null && sinkHelper.m_OnAnalysisProgressDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnAnalysisDistancePointAdded handler. The cookie from Advise is stored
        /// before the delegate, and both are stored before the list append.
        /// </summary>
        public void add_OnAnalysisDistancePointAdded(_ISGWorld701Events_OnAnalysisDistancePointAddedEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnAnalysisDistancePointAddedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one OnAnalysisDistancePointAdded subscription. If that was the last helper, every
        /// event loses the connection point together, and the next add for any event runs Init
        /// again.
        /// </summary>
        public void remove_OnAnalysisDistancePointAdded(_ISGWorld701Events_OnAnalysisDistancePointAddedEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnAnalysisDistancePointAddedDelegate != null && sinkHelper.m_OnAnalysisDistancePointAddedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnLButtonClicked handler. Its field is separate from the OnLButtonDown and
        /// OnLButtonUp fields, and each subscription has its own helper and cookie.
        /// </summary>
        public void add_OnLButtonClicked(_ISGWorld701Events_OnLButtonClickedEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnLButtonClickedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on the OnLButtonClicked field only. An equal delegate subscribed through
        /// add_OnLButtonDown is not removed here.
        /// </summary>
        public void remove_OnLButtonClicked(_ISGWorld701Events_OnLButtonClickedEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnLButtonClickedDelegate != null && sinkHelper.m_OnLButtonClickedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnDataSourceFeatureIdChanged handler. Its helper is advised on the same
        /// connection point as the helpers of every other event.
        /// </summary>
        public void add_OnDataSourceFeatureIdChanged(_ISGWorld701Events_OnDataSourceFeatureIdChangedEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnDataSourceFeatureIdChangedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes one OnDataSourceFeatureIdChanged subscription. The lock is held through Unadvise
        /// and any ReleaseComObject, so other adds and removes wait while both COM calls run.
        /// </summary>
        public void remove_OnDataSourceFeatureIdChanged(_ISGWorld701Events_OnDataSourceFeatureIdChangedEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnDataSourceFeatureIdChangedDelegate != null && sinkHelper.m_OnDataSourceFeatureIdChangedDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes an OnKeyboard handler. Like the other adds, a successful call leaves
        /// m_ConnectionPoint non-null, so the next add skips Init.
        /// </summary>
        public void add_OnKeyboard(_ISGWorld701Events_OnKeyboardEventHandler handler)
        {
            _ISGWorld701Events_SinkHelper sinkHelper;
            int cookie;

            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                sinkHelper = new _ISGWorld701Events_SinkHelper();
                m_ConnectionPoint.Advise((Object)sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_OnKeyboardDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Ends one OnKeyboard subscription. Example: with the list [keyboard K], removing K reads
        /// count 1, removes index 0, unadvises K's cookie, and releases and clears both fields, so
        /// a later add_OnKeyboard starts with Init.
        /// </summary>
        public void remove_OnKeyboard(_ISGWorld701Events_OnKeyboardEventHandler handler)
        {
            int index, count;
            _ISGWorld701Events_SinkHelper sinkHelper;

            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    count = m_aEventSinkHelpers.Count;
                    for (index = 0; index < count; index++)
                    {
                        sinkHelper = (_ISGWorld701Events_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_OnKeyboardDelegate != null && sinkHelper.m_OnKeyboardDelegate.Equals(handler) == true)
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count == 1)
                            {
                                // The last helper is gone, so the connection point reference is
                                // released here and the next add for any event obtains a fresh
                                // one.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores only a weak reference; no COM call is made until the first add runs Init. The
        /// cast throws InvalidCastException when the argument does not implement
        /// IConnectionPointContainer. A null argument passes the cast as null and fails only later,
        /// when Init dereferences Target.
        /// </summary>
        public _ISGWorld701Events_EventProvider(object connectionPointContainer)
        {
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer)connectionPointContainer);
        }

        /// <summary>
        /// Runs finalization through reflection, then suppresses the GC finalizer so it does not
        /// run a second time. Dispose itself takes no lock.
        /// </summary>
        public void Dispose()
        {
            // Invoke with null arguments matches Finalize's empty parameter list. Any exception
            // thrown inside it arrives wrapped in TargetInvocationException.
            GetType().GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            // Called after the explicit run so the GC does not invoke finalization for this object
            // again.
            GC.SuppressFinalize(this);
        }
    }
}
