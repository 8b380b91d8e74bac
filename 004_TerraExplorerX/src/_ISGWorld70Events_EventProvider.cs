/*
 * Bridges COM connection-point events to .NET events. When a handler is added to any of the event
 * properties below, the accessor makes sure a connection point is held, calling Init on first use.
 * It then wraps the handler in a new _ISGWorld70Events_SinkHelper, registers that helper with
 * Advise and keeps it, with its cookie, in one list shared by every event. Removing a handler
 * looks through that shared list for the first helper whose field for that event equals the
 * handler and unadvises it. If the list held only that helper, the connection point is released
 * and the provider returns to its unsubscribed state. Every accessor locks the same instance
 * because all of them read and change that list and connection point, while the container itself
 * is reached only through the weak reference taken by the constructor.
 */
#pragma warning disable 1591

namespace TerraExplorerX
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    internal sealed partial class _ISGWorld70Events_EventProvider : _ISGWorld70Events_Event, System.IDisposable
    {
        
        // WeakReference to the ConnectionPoint container
        private System.WeakReference m_wkConnectionPointContainer;
        
        // ArrayList of EventSinkHelpers, which holds on to event sinks and event firing delegates
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        // Holds onto the connection point object for this event
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called from any add accessor whenever m_ConnectionPoint is null, so it runs on the first
        /// subscription and again after the last handler was removed and the connection point
        /// released. It builds the interface identifier, asks the container for the matching
        /// connection point and starts a new, empty helper list.
        /// </summary>
        private void Init()
        {
            // The container is read through the weak reference's Target at this point only, so the
            // container must still be reachable when the first handler is added; the weak
            // reference alone does not keep it alive.
            IConnectionPoint tmpConnectionPoint = null;
            // The Guid(byte[]) constructor requires exactly sixteen bytes; the identifier it
            // yields selects which outgoing interface FindConnectionPoint returns from the
            // container.
            Guid CLSID_ISGWorld70Events = new Guid(new byte[] {
                        30,
                        158,
                        206,
                        132,
                        173,
                        101,
                        213,
                        17,
                        133,
                        193,
                        0,
                        1,
                        2,
                        57,
                        82,
                        193});
            ((IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref CLSID_ISGWorld70Events, out tmpConnectionPoint);
            // The add accessors test this field to decide whether to call Init, so once it is set
            // every later subscription, for any event, reuses this same connection point.
            this.m_ConnectionPoint = tmpConnectionPoint;
            // A new list replaces whatever the field held; Init only runs while m_ConnectionPoint
            // is null, and the remove path nulls this list together with the connection point.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Every event below repeats this add/remove pattern and differs only in which delegate
        /// field of the helper it fills and compares; a change to the pattern has to be made in
        /// each of them to keep them consistent.
        /// </summary>
        public event _ISGWorld70Events_OnLoadFinishedEventHandler OnLoadFinished
        {
            // Every call creates and advises a separate helper, even for a delegate that is
            // already subscribed, so adding the same handler twice registers two sinks with the
            // connection point.
            add
            {
                // Locking on the instance serializes this accessor with every other add and remove
                // in the class, since all of them share m_ConnectionPoint and m_aEventSinkHelpers.
                lock (this)
                {
                    // A null connection point means either no handler has been added yet or the
                    // last one was removed; in both cases Init must run before Advise can be
                    // called.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // The helper is the object handed to the connection point as the sink; only
                    // the one delegate field for this event is set on it.
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    // Advise registers the helper with the connection point and returns a cookie
                    // identifying that registration; if it throws, nothing is added to the list.
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    // The cookie is kept on the helper because Unadvise in the remove accessor
                    // needs that same value to end this particular registration.
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnLoadFinishedDelegate = value;
                    // The helper joins the one list shared by all events, so the list count covers
                    // subscriptions to every event, not just this one.
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            // Unsubscribing walks the shared list in order and removes at most one helper: the
            // first whose field for this event equals the handler.
            remove
            {
                lock (this)
                {
                    // The list is null before any subscription and after the last helper was
                    // removed, so removing a handler in either state does nothing.
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    // The count is taken before RemoveAt; the loop always breaks right after a
                    // removal, so the shifted indices are never read.
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Delegate equality compares target and method, so a new delegate built
                        // from the same instance method matches the stored one. Helpers created by
                        // other events have this field null and are skipped.
                        if ((((sinkHelper.m_OnLoadFinishedDelegate != null) 
                                    && sinkHelper.m_OnLoadFinishedDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the cookie saved by the add accessor to end only this
                            // helper's registration; other helpers stay advised.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // With more than one helper before removal, others remain advised on
                            // the same connection point, so it must stay alive. Example: helpers
                            // for OnFrame and OnLoadFinished give count 2; removing the
                            // OnLoadFinished handler breaks here and keeps the connection point.
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            // Reached only when the list held this single helper, so after
                            // RemoveAt it is empty and the connection point reference can be
                            // released.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Clearing both fields returns the object to its never-subscribed
                            // state: the next add sees a null connection point and calls Init,
                            // which finds the connection point again and creates a new list.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Uses m_OnFileClosingDelegate as its slot on the helper; the add and remove accessors
        /// must name the same field, or removal would never find what add stored.
        /// </summary>
        public event _ISGWorld70Events_OnFileClosingEventHandler OnFileClosing
        {
            add
            {
                lock (this)
                {
                    // Whichever event gets a handler first triggers Init; every other event then
                    // reuses that one connection point, because the class holds only one field for
                    // it.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnFileClosingDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    // Worked trace: list [A with m_OnFrameDelegate set, B with
                    // m_OnFileClosingDelegate set], count 2. Index 0 is skipped because its
                    // OnFileClosing field is null; index 1 matches, is removed and unadvised, and
                    // 2 > 1 ends the loop.
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnFileClosingDelegate != null) 
                                    && sinkHelper.m_OnFileClosingDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnFrameEventHandler OnFrame
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    // If Advise throws, the exception leaves the lock and the new helper is
                    // dropped; a connection point already found by Init stays in place for later
                    // calls.
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    // The delegate is stored after Advise returns, so the helper is registered
                    // before its m_OnFrameDelegate is filled in; both steps happen under the same
                    // lock.
                    newSink.m_OnFrameDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    // An empty but non-null list, possible when the first Advise after Init
                    // failed, gives a count of zero, so the loop body never runs.
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnFrameDelegate != null) 
                                    && sinkHelper.m_OnFrameDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnSGWorldMessageEventHandler OnSGWorldMessage
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // A fresh helper per subscription gives each handler its own cookie, so it can
                    // be unadvised individually without touching the others.
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnSGWorldMessageDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    // Returning here covers unsubscribing before any add and after teardown set
                    // the list to null; neither case touches the connection point.
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnSGWorldMessageDelegate != null) 
                                    && sinkHelper.m_OnSGWorldMessageDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            // Unadvise above must come before this release, because after
                            // ReleaseComObject the wrapper for the connection point can no longer
                            // be used for calls.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnObjectActionEventHandler OnObjectAction
        {
            add
            {
                lock (this)
                {
                    // m_ConnectionPoint, not the list, is the test for initialization; after
                    // teardown both are null again, so this check and the remove accessor's
                    // null-list check agree.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnObjectActionDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        // The cast succeeds because only the add accessors add to
                        // m_aEventSinkHelpers, and each of them adds an
                        // _ISGWorld70Events_SinkHelper.
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnObjectActionDelegate != null) 
                                    && sinkHelper.m_OnObjectActionDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The comparison uses the count from before RemoveAt. Example: count 3
                            // with a match gives 3 > 1, so the loop breaks and the remaining two
                            // helpers keep the connection point alive.
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Subscribing the same handler twice creates two helpers and two Advise registrations;
        /// each remove call takes away only the first matching one, so two removes are needed to
        /// end both.
        /// </summary>
        public event _ISGWorld70Events_OnFileSaveEventHandler OnFileSave
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    // dwCookie is an out argument, so Advise assigns it before it is copied onto
                    // the helper below.
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnFileSaveDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Passing null to remove matches nothing: the left side requires a
                        // non-null stored delegate, and Equals(null) on a delegate returns false.
                        if ((((sinkHelper.m_OnFileSaveDelegate != null) 
                                    && sinkHelper.m_OnFileSaveDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnRenderQualityChangedEventHandler OnRenderQualityChanged
        {
            add
            {
                // The lock is re-entrant for the same thread, and Init runs inside it without
                // locking again, so finding the connection point and creating the list happen
                // under the same lock as the first Advise.
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnRenderQualityChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnRenderQualityChangedDelegate != null) 
                                    && sinkHelper.m_OnRenderQualityChangedDelegate.Equals(value)) 
                                    == true))
                        {
                            // Removing before Unadvise is fine here because the local sinkHelper
                            // still holds the helper and the cookie needed for the call that
                            // follows.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            // Runs only when numEventSinkHelpers was exactly 1 and that helper
                            // matched, which means no helper of any event remains advised.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnInputModeChangedEventHandler OnInputModeChanged
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    // Only this event's field is set on the helper; the remove accessors of other
                    // events test their own fields, which stay unset here, so they never pick this
                    // helper.
                    newSink.m_OnInputModeChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    // The loop stops at the first match. A handler that is not in the list lets
                    // the loop run to the end with no change to the list or the connection point.
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnInputModeChangedDelegate != null) 
                                    && sinkHelper.m_OnInputModeChangedDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Teardown depends on the total count across all events. Example: one OnFrame helper and
        /// one OnLButtonDown helper; removing the OnLButtonDown handler sees count 2, breaks, and
        /// the connection point stays for OnFrame.
        /// </summary>
        public event _ISGWorld70Events_OnLButtonDownEventHandler OnLButtonDown
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnLButtonDownDelegate = value;
                    // The list holds the helper objects, which keeps them, and the delegates they
                    // carry, reachable from this provider while they are advised.
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnLButtonDownDelegate != null) 
                                    && sinkHelper.m_OnLButtonDownDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Both fields are cleared together so that the provider looks as it
                            // did before any subscription; the next add starts again through Init.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnLButtonUpEventHandler OnLButtonUp
        {
            add
            {
                lock (this)
                {
                    // Init is needed only when no connection point is held; an add that follows
                    // the removal of some but not all handlers reuses the existing one.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnLButtonUpDelegate = value;
                    // Appending keeps helpers in subscription order, and the remove accessor scans
                    // from index 0, so the oldest matching subscription is the one removed first.
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnLButtonUpDelegate != null) 
                                    && sinkHelper.m_OnLButtonUpDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Count 1 with a match falls through to the release below; count 1
                            // without a match never reaches this line because the condition above
                            // fails.
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnMButtonDownEventHandler OnMButtonDown
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    // Advise gives the connection point a reference to the helper so the source
                    // can call it; the cookie identifies that link.
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnMButtonDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Equals on a multicast delegate also compares invocation lists, so a
                        // combined delegate only matches a stored delegate with the same list of
                        // calls.
                        if ((((sinkHelper.m_OnMButtonDownDelegate != null) 
                                    && sinkHelper.m_OnMButtonDownDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            // This break ends the loop after teardown; continuing would index into
                            // m_aEventSinkHelpers, which is now null.
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnMButtonUpEventHandler OnMButtonUp
        {
            add
            {
                // All add and remove accessors lock the same object, so a remove for one event
                // cannot run in the middle of an add for another and see a half-built helper.
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    // m_OnMButtonUpDelegate is the field the matching remove accessor compares, so
                    // the value stored here is what must be passed back to unsubscribe.
                    newSink.m_OnMButtonUpDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnMButtonUpDelegate != null) 
                                    && sinkHelper.m_OnMButtonUpDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            // Releasing here, and not on every removal, keeps the connection point
                            // usable for as long as at least one helper of any event is still
                            // advised.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnRButtonDownEventHandler OnRButtonDown
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // Each add accessor fills in only the cookie and the one delegate field for
                    // its own event on the new helper.
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnRButtonDownDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    // Example: list [A for OnRButtonDown, B for OnFrame], removing A's handler:
                    // count 2, match at 0, RemoveAt leaves [B], A's cookie is unadvised, 2 > 1 so
                    // the loop breaks and B stays advised.
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnRButtonDownDelegate != null) 
                                    && sinkHelper.m_OnRButtonDownDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // Setting the list to null, rather than emptying it, is what makes the
                            // early return at the top of every remove accessor apply until the
                            // next add.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnRButtonUpEventHandler OnRButtonUp
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    // The registration is made before the helper joins the list; if Advise fails
                    // the list is unchanged, so the list holds only helpers that were advised.
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnRButtonUpDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        // Entries come from the non-generic ArrayList as object, so the cast back
                        // to _ISGWorld70Events_SinkHelper is needed to reach the helper's fields.
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnRButtonUpDelegate != null) 
                                    && sinkHelper.m_OnRButtonUpDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // The cookie passed here came from this helper's own Advise call, so
                            // only this subscription is ended.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnMouseWheelEventHandler OnMouseWheel
        {
            add
            {
                lock (this)
                {
                    // A null connection point after teardown leads to a new Init, which rebuilds
                    // the Guid and calls FindConnectionPoint again on the container's current
                    // Target.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnMouseWheelDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Only helpers created by this event's add have a non-null
                        // m_OnMouseWheelDelegate, so the short-circuit skips helpers of other
                        // events before Equals is called.
                        if ((((sinkHelper.m_OnMouseWheelDelegate != null) 
                                    && sinkHelper.m_OnMouseWheelDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                // Breaking leaves the remaining helpers untouched; a single remove
                                // call never takes out more than one helper.
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnProjectTreeActionEventHandler OnProjectTreeAction
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // A new helper is built even if the same delegate is already present;
                    // subscriptions are not merged into one sink.
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnProjectTreeActionDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    // Even this null check runs inside the lock, since another thread's remove can
                    // set the list to null.
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnProjectTreeActionDelegate != null) 
                                    && sinkHelper.m_OnProjectTreeActionDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // After this line m_aEventSinkHelpers and m_ConnectionPoint are both
                            // null, the same state a newly constructed provider is in.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnSGWorldEventHandler OnSGWorld
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    // The connection point came from the interface identifier built in Init, so
                    // every helper, whatever its event, is registered on that one outgoing
                    // interface.
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnSGWorldDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    // numEventSinkHelpers is read once; since a match always ends the loop, the
                    // loop never runs past the end of the shrinking list.
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnSGWorldDelegate != null) 
                                    && sinkHelper.m_OnSGWorldDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            // Example: the list holds only the OnSGWorld helper; removing its
                            // handler gives count 1, RemoveAt empties the list, Unadvise runs, 1 >
                            // 1 is false, and the connection point is released here.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnDrawHUDEventHandler OnDrawHUD
        {
            add
            {
                lock (this)
                {
                    // The test runs under the lock, so two threads adding their first handlers at
                    // the same time cannot both run Init.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnDrawHUDDelegate = value;
                    // Adding to the list is the last step, so a helper found in the list already
                    // has its cookie and delegate set.
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnDrawHUDDelegate != null) 
                                    && sinkHelper.m_OnDrawHUDDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise is called after the helper left the list; if it throws, the
                            // helper stays out of the list and the lock statement still releases
                            // the lock.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnLButtonDblClkEventHandler OnLButtonDblClk
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // The helper is created with its parameterless constructor; its cookie and
                    // delegate are set from here afterwards.
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnLButtonDblClkDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    // The loop bound uses the saved count, not the live Count, which holds up only
                    // because every branch that changes the list ends with break.
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnLButtonDblClkDelegate != null) 
                                    && sinkHelper.m_OnLButtonDblClkDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            // ReleaseComObject lowers the runtime wrapper's reference count; the
                            // field is cleared next so nothing calls through the released wrapper.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnRButtonDblClkEventHandler OnRButtonDblClk
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    // Advise is called on the connection point stored by Init, which the null
                    // check above ensures is set before this line runs.
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnRButtonDblClkDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // The == true comparison leaves the result unchanged; the test is a null
                        // check on the stored field followed by delegate equality.
                        if ((((sinkHelper.m_OnRButtonDblClkDelegate != null) 
                                    && sinkHelper.m_OnRButtonDblClkDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // With the list null, the check at the top of each remove accessor
                            // returns early until an add runs Init again.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnMButtonDblClkEventHandler OnMButtonDblClk
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    // Handlers added through this event are stored only in
                    // m_OnMButtonDblClkDelegate; the remove accessor below compares that field
                    // alone.
                    newSink.m_OnMButtonDblClkDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    // A helper created by another event's add is not found here even if its
                    // delegate wraps the same method, because each remove accessor checks only its
                    // own field.
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnMButtonDblClkDelegate != null) 
                                    && sinkHelper.m_OnMButtonDblClkDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // Any other helper still in the list, for this or another event, needs
                            // the connection point, so only the removed helper's registration has
                            // been ended.
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnCreateBasicKitEventHandler OnCreateBasicKit
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // Each add costs one Advise call and one list entry, so the list grows with
                    // the number of subscriptions across all events.
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnCreateBasicKitDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    // The early return means that removing a handler after full teardown, or
                    // before any add, never reaches m_ConnectionPoint, which is null in both
                    // states.
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnCreateBasicKitDelegate != null) 
                                    && sinkHelper.m_OnCreateBasicKitDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            // Example: an OnCreateBasicKit handler is the sole entry; remove sees
                            // count 1, removes and unadvises it, does not take the break above,
                            // and releases the connection point here.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnLayerStreamingEventHandler OnLayerStreaming
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        // Init also replaces the list, so it may only run while no helpers are
                        // held; the null connection point test above ensures that.
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnLayerStreamingDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        // Entries are visited from index 0 upward and the scan stops at the first
                        // match, so duplicates further on stay subscribed.
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnLayerStreamingDelegate != null) 
                                    && sinkHelper.m_OnLayerStreamingDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // Clearing the field after release leaves no reference to the released
                            // wrapper anywhere in this object.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnDateTimeChangedEventHandler OnDateTimeChanged
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    // The cookie returned here identifies this registration on this connection
                    // point and is the only handle the remove accessor has for ending it.
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnDateTimeChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // When the same handler is subscribed twice to OnDateTimeChanged, both
                        // helpers match; the one added first sits earlier in the list and is
                        // removed first.
                        if ((((sinkHelper.m_OnDateTimeChangedDelegate != null) 
                                    && sinkHelper.m_OnDateTimeChangedDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // More than one helper before removal means at least one remains
                            // afterwards, and that helper still relies on the connection point.
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnContainerChangedEventHandler OnContainerChanged
        {
            add
            {
                // Because the lock object is the provider itself, any other code that locks this
                // object also blocks subscriptions and removals until it lets go.
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnContainerChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    // Example: count 0 when the first Advise after Init failed; the loop is
                    // skipped and the call returns with nothing changed.
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnContainerChangedDelegate != null) 
                                    && sinkHelper.m_OnContainerChangedDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // Setting the list to null rather than leaving an empty list pairs it
                            // with the null connection point, so the next add's Init creates both
                            // anew.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnCommandValueChangedEventHandler OnCommandValueChanged
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    // The helper's field is set from value as given; the add accessor does not
                    // check it for null.
                    newSink.m_OnCommandValueChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    // Scanning the whole shared list costs time linear in the total number of
                    // subscriptions across all events.
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnCommandValueChangedDelegate != null) 
                                    && sinkHelper.m_OnCommandValueChangedDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            // Ending the loop here is required, since the list field read by the
                            // loop body has just been set to null.
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnFileClosedEventHandler OnFileClosed
        {
            add
            {
                lock (this)
                {
                    // The first handler for any event, including this one, makes Init read the
                    // container's weak reference; later adds do not touch the container.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnFileClosedDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Helpers for OnFileClosing and OnFileClosed are kept apart by their
                        // separate fields, so removing a handler from one event never unsubscribes
                        // it from the other.
                        if ((((sinkHelper.m_OnFileClosedDelegate != null) 
                                    && sinkHelper.m_OnFileClosedDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            // The release follows Unadvise of the only helper, so the connection
                            // point has no registrations from this provider left when it is let
                            // go.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnPresentationStatusChangedEventHandler OnPresentationStatusChanged
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    // Advise hands the helper object itself to the connection point, which is why
                    // the list keeps the helper instance and not just the delegate.
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnPresentationStatusChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnPresentationStatusChangedDelegate != null) 
                                    && sinkHelper.m_OnPresentationStatusChangedDelegate.Equals(value)) 
                                    == true))
                        {
                            // RemoveAt shifts later entries down by one, which does not matter
                            // because the loop ends right after this match.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                // Leaving through this break skips the release, keeping
                                // m_ConnectionPoint and m_aEventSinkHelpers non-null for the
                                // helpers still listed.
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnPresentationFlyToReachedDestinationEventHandler OnPresentationFlyToReachedDestination
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // Every add, for every event, goes through these same steps; this event
                    // differs only in writing m_OnPresentationFlyToReachedDestinationDelegate.
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnPresentationFlyToReachedDestinationDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    // No exception is raised for a handler that was never added; remove returns
                    // silently in that case and when the list is null.
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnPresentationFlyToReachedDestinationDelegate != null) 
                                    && sinkHelper.m_OnPresentationFlyToReachedDestinationDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            // The list is dropped together with the connection point; any later
                            // remove returns early at the null check until a new add.
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnBeforePresentationItemActivationEventHandler OnBeforePresentationItemActivation
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        // Init runs inside the lock taken just above, so a concurrent remove
                        // cannot tear down the connection point between Init and Advise.
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnBeforePresentationItemActivationDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        // The helper read here is kept in a local, so it is still usable for
                        // Unadvise after RemoveAt drops it from the list.
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnBeforePresentationItemActivationDelegate != null) 
                                    && sinkHelper.m_OnBeforePresentationItemActivationDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            // Reached only when the removed helper was the last one in the shared
                            // list, whatever event it belonged to.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnPresentationPlayTimeAnimationEndedEventHandler OnPresentationPlayTimeAnimationEnded
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    // The cookie is written to the helper before the helper joins the list, so any
                    // remove that finds it has a cookie ready for Unadvise.
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnPresentationPlayTimeAnimationEndedDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    // Example: list [A, B, C], all with
                    // m_OnPresentationPlayTimeAnimationEndedDelegate equal to value; removal takes
                    // A at index 0 and breaks, leaving [B, C].
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnPresentationPlayTimeAnimationEndedDelegate != null) 
                                    && sinkHelper.m_OnPresentationPlayTimeAnimationEndedDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // The > 1 test decides between keeping and releasing the connection
                            // point; with exactly one helper before this removal, none remains
                            // after it.
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnAnalysisProgressEventHandler OnAnalysisProgress
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    // Helper objects are never reused between subscriptions; a removed helper is
                    // discarded and a later add makes a new one.
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnAnalysisProgressDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        // The early return comes before Count is read, so a null list is never
                        // dereferenced on the remove path.
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnAnalysisProgressDelegate != null) 
                                    && sinkHelper.m_OnAnalysisProgressDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            // Example: an OnAnalysisProgress handler added twice gives count 2;
                            // the first remove breaks at 2 > 1, the second sees count 1 and
                            // releases the connection point here.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnAnalysisDistancePointAddedEventHandler OnAnalysisDistancePointAdded
        {
            add
            {
                lock (this)
                {
                    // After a full teardown, subscribing again here makes Init look up the
                    // connection point anew and start a fresh list.
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnAnalysisDistancePointAddedDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // Only helpers whose m_OnAnalysisDistancePointAddedDelegate was set by
                        // this event's add can match; for all others the null check fails first.
                        if ((((sinkHelper.m_OnAnalysisDistancePointAddedDelegate != null) 
                                    && sinkHelper.m_OnAnalysisDistancePointAddedDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            // The field is set to null right after release so that the next add
                            // sees the uninitialized state and calls Init.
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnLButtonClickedEventHandler OnLButtonClicked
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    // The handler delegate stays reachable through the helper, which the list
                    // keeps, until a matching remove takes the helper out.
                    newSink.m_OnLButtonClickedDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnLButtonClickedDelegate != null) 
                                    && sinkHelper.m_OnLButtonClickedDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise runs whatever the count was; only the release below depends
                            // on it.
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            // Both fields are null at this break, so the provider is back to the
                            // state the constructor left it in.
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnDataSourceFeatureIdChangedEventHandler OnDataSourceFeatureIdChanged
        {
            // Nothing here checks whether value is already subscribed; duplicates are allowed and
            // each gets its own sink registration.
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnDataSourceFeatureIdChangedDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    // Reading Count and indexing both happen inside the lock, so no other accessor
                    // can change the list during the scan.
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        if ((((sinkHelper.m_OnDataSourceFeatureIdChangedDelegate != null) 
                                    && sinkHelper.m_OnDataSourceFeatureIdChangedDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            // The release happens only where the shared list has just become
                            // empty.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        public event _ISGWorld70Events_OnKeyboardEventHandler OnKeyboard
        {
            add
            {
                lock (this)
                {
                    if ((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    _ISGWorld70Events_SinkHelper newSink = new _ISGWorld70Events_SinkHelper();
                    int dwCookie;
                    // As with every event, the registration is on the single shared connection
                    // point; OnKeyboard does not get a connection point of its own.
                    this.m_ConnectionPoint.Advise(newSink, out dwCookie);
                    newSink.m_dwCookie = dwCookie;
                    newSink.m_OnKeyboardDelegate = value;
                    this.m_aEventSinkHelpers.Add(newSink);
                }
            }
            remove
            {
                lock (this)
                {
                    if ((this.m_aEventSinkHelpers == null))
                    {
                        return;
                    }
                    int numEventSinkHelpers = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; (index < numEventSinkHelpers); index = (index + 1))
                    {
                        _ISGWorld70Events_SinkHelper sinkHelper = ((_ISGWorld70Events_SinkHelper)(this.m_aEventSinkHelpers[index]));
                        // A delegate wrapping the same method on a different target object does
                        // not compare equal, so it will not remove this subscription.
                        if ((((sinkHelper.m_OnKeyboardDelegate != null) 
                                    && sinkHelper.m_OnKeyboardDelegate.Equals(value)) 
                                    == true))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if ((numEventSinkHelpers > 1))
                            {
                                break;
                            }
                            // Example: OnKeyboard and OnFrame handlers, OnFrame removed first
                            // (count 2, break), then OnKeyboard (count 1): this release runs on
                            // the second removal.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Casting to IConnectionPointContainer throws if the object does not support that
        /// interface, so an unsuitable container fails here rather than at the first subscription.
        /// No connection point is looked up yet; that waits for the first add.
        /// </summary>
        public _ISGWorld70Events_EventProvider(object container)
        {
            // Only a weak reference is kept, so the provider does not keep the container alive;
            // with trackResurrection false the reference stops tracking the container once it is
            // finalized.
            this.m_wkConnectionPointContainer = new System.WeakReference(((IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// Runs the finalization logic on demand by looking up, through reflection, the non-public
        /// instance method named Finalize on the runtime type and invoking it with no arguments.
        /// </summary>
        public void Dispose()
        {
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // Suppressing finalization after the explicit call stops the garbage collector from
            // running Finalize a second time for this object.
            GC.SuppressFinalize(this);
        }
    }
}
