/*
 * Exposes the event source of a COM connection-point container as sixteen ordinary .NET events,
 * turning each add into an IConnectionPoint.Advise call and each matching remove into an Unadvise
 * call. The container is held only through a weak reference, and Init looks up the connection
 * point lazily on the first subscription. Every subscription gets its own sink helper object with
 * its own cookie, and the helper carries the handler in the delegate field that belongs to that
 * event. All helpers sit in one shared list that every add and remove of every event works on
 * under lock(this). When a remove takes away the last helper, the connection point is released and
 * both fields go back to null, so the next add starts over with Init.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace TerraExplorerX
{
    internal sealed partial class _ITerraExplorerEvents4_EventProvider : _ITerraExplorerEvents4_Event, IDisposable
    {
        /// <summary>
        /// Holds the container given to the constructor without keeping it alive. Init is the only
        /// reader, and it reads it only while m_ConnectionPoint is null, so the container must
        /// still be reachable when the first subscription (or the first one after a full teardown)
        /// arrives.
        /// </summary>
        private WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// One sink helper per live subscription, whatever the event. It is null before the first
        /// add and again after the last remove. A non-null list can be empty only briefly, because
        /// the remove path nulls it as soon as its single remaining entry goes.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point found through the container. It is null exactly when no subscription is
        /// active, and each add accessor tests it to decide whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Resolves the connection point and starts a fresh, empty helper list. Callers run it only
        /// inside lock(this) and only when m_ConnectionPoint is null, so it never overwrites a list
        /// that still holds live helpers.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // Target is read once here. The cast assumes the weakly held object is still alive and
            // still an IConnectionPointContainer.
            IConnectionPointContainer target = (IConnectionPointContainer) this.m_wkConnectionPointContainer.Target;
            // The 16 bytes form the interface ID that names the event interface.
            // FindConnectionPoint takes it by ref.
            Guid guid = new Guid(new byte[] { 0x60, 0x9d, 0xce, 0x84, 0xad, 0x65, 0xd5, 0x11, 0x85, 0xc1, 0, 1, 2, 0x39, 0x52, 0xc1 });
            // Whatever the container returns through the out parameter is stored below unchanged.
            // The add accessors then call Advise on it directly.
            target.FindConnectionPoint(ref guid, out pCP);
            this.m_ConnectionPoint = pCP;
            // A new list is created even if an earlier teardown left one behind. Teardown always
            // sets the list to null, so in practice this starts from nothing.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribing creates one helper, registers it with the connection point and stores its
        /// cookie. Unsubscribing searches every helper in the shared list for one whose
        /// OnLoadFinished field equals the handler. The fifteen events below repeat this scheme
        /// exactly and differ only in the delegate field of the helper that they set and test.
        /// </summary>
        public event _ITerraExplorerEvents4_OnLoadFinishedEventHandler OnLoadFinished
        {
            add
            {
                // Locking on the provider itself makes adds and removes of all sixteen events run
                // one at a time. They share m_ConnectionPoint and m_aEventSinkHelpers, and Init
                // must not run twice at once.
                lock (this)
                {
                    // Null here means either no add has happened yet or the last remove tore
                    // everything down. In both cases the connection point has to be looked up
                    // again before Advise.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    // A new helper is made for every add, even if a helper for this event already
                    // exists. Subscribing three handlers therefore means three helpers, three
                    // Advise calls and three cookies.
                    _ITerraExplorerEvents4_SinkHelper helper = new _ITerraExplorerEvents4_SinkHelper();
                    int pdwCookie = 0;
                    // Advise registers the helper as a sink and returns the cookie. If it throws,
                    // the helper is never stored and the list is left as it was.
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    // The cookie is kept on the helper because the remove path needs exactly this
                    // number for Unadvise.
                    helper.m_dwCookie = pdwCookie;
                    // The helper is new, so its field is still null. Delegate.Combine(null, value)
                    // returns value itself, which means the field ends up holding just this one
                    // handler. The remove path relies on that when it compares the field with
                    // Equals.
                    helper.m_OnLoadFinishedDelegate = (_ITerraExplorerEvents4_OnLoadFinishedEventHandler) Delegate.Combine(helper.m_OnLoadFinishedDelegate, value);
                    // The helper goes into the list only after Advise has produced its cookie.
                    // Every helper in the list therefore has a cookie that can be unadvised.
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            // Removes at most one subscription: the first helper in list order whose
            // OnLoadFinished field equals the handler. A handler that was never added, or that was
            // added to a different event, leaves everything untouched.
            remove
            {
                lock (this)
                {
                    // A null list means no subscription is active at all, so there is nothing to
                    // unadvise.
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // The count is taken before any change. The later test count == 1
                        // therefore means the list held a single helper and is about to become
                        // empty.
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        // An empty list returns at once. Without this check the do-while would
                        // read index 0 of an empty list.
                        if (0 >= count)
                        {
                            return;
                        }
                        do
                        {
                            // Every entry is cast to the sink helper type, since the add accessors
                            // store nothing else.
                            _ITerraExplorerEvents4_SinkHelper helper = (_ITerraExplorerEvents4_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Only this event's field is checked. Helpers made by other events
                            // have it null and are skipped. Delegate equality compares target and
                            // method, so a new delegate built from the same instance method still
                            // matches.
                            if ((helper.m_OnLoadFinishedDelegate != null) && helper.m_OnLoadFinishedDelegate.Equals(value))
                            {
                                // The helper is taken out of the list before its cookie is
                                // unadvised.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise uses the cookie that Advise returned when this helper
                                // was added.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: the list holds a single OnLoadFinished helper and count
                                // is 1, so after RemoveAt it is empty and the branch tears down.
                                // With two helpers, count is 2 and the connection point stays.
                                if (count == 1)
                                {
                                    // The connection point's COM reference is released only once
                                    // no helper remains. While any subscription of any event is
                                    // left, the connection point stays in use.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // Both fields return to their initial null state. The next add
                                    // of any event then goes through Init, which looks up the
                                    // connection point again from the weak reference.
                                    this.m_aEventSinkHelpers = null;
                                }
                                // The loop stops after the first match. If the same handler was
                                // added twice, one remove drops only the earlier helper and leaves
                                // the later one advised.
                                break;
                            }
                            // The index moves forward only past helpers that do not match. The
                            // list is unchanged while it moves, so the count snapshot stays valid
                            // as the loop bound.
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }
        /// <summary>
        /// Same add and remove scheme, keyed on m_OnFileClosingDelegate. A handler added here can
        /// be found only by this remove, because the other removes test their own fields, which are
        /// null on this helper.
        /// </summary>
        public event _ITerraExplorerEvents4_OnFileClosingEventHandler OnFileClosing
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ITerraExplorerEvents4_SinkHelper helper = new _ITerraExplorerEvents4_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnFileClosingDelegate = (_ITerraExplorerEvents4_OnFileClosingEventHandler) Delegate.Combine(helper.m_OnFileClosingDelegate, value);
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // Example: the list holds [OnFrame helper, OnFileClosing helper with
                        // handler h]. Removing h here gives count 2. Index 0 is skipped because
                        // its closing field is null. Index 1 matches and is removed and unadvised,
                        // and since count is 2 the OnFrame subscription keeps the connection point
                        // alive.
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 >= count)
                        {
                            return;
                        }
                        do
                        {
                            _ITerraExplorerEvents4_SinkHelper helper = (_ITerraExplorerEvents4_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnFileClosingDelegate != null) && helper.m_OnFileClosingDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }
        /// <summary>
        /// Same scheme, keyed on m_OnFrameDelegate. Each subscription owns its own cookie, so the
        /// number of sinks registered for this event equals the number of times a handler was added
        /// to it.
        /// </summary>
        public event _ITerraExplorerEvents4_OnFrameEventHandler OnFrame
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ITerraExplorerEvents4_SinkHelper helper = new _ITerraExplorerEvents4_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    // Combining with the helper's null field stores the frame handler alone. A
                    // multicast delegate passed in as value is stored whole and must be removed
                    // with an equal multicast delegate.
                    helper.m_OnFrameDelegate = (_ITerraExplorerEvents4_OnFrameEventHandler) Delegate.Combine(helper.m_OnFrameDelegate, value);
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 >= count)
                        {
                            return;
                        }
                        do
                        {
                            _ITerraExplorerEvents4_SinkHelper helper = (_ITerraExplorerEvents4_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Delegate.Equals on a multicast value compares the whole invocation
                            // list. Removing just one of its parts finds no match here, and the
                            // loop ends without any change.
                            if ((helper.m_OnFrameDelegate != null) && helper.m_OnFrameDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }
        /// <summary>
        /// Same scheme, keyed on m_OnTerraExplorerMessageDelegate. This event shares the one
        /// connection point and helper list with all the others.
        /// </summary>
        public event _ITerraExplorerEvents4_OnTerraExplorerMessageEventHandler OnTerraExplorerMessage
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ITerraExplorerEvents4_SinkHelper helper = new _ITerraExplorerEvents4_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnTerraExplorerMessageDelegate = (_ITerraExplorerEvents4_OnTerraExplorerMessageEventHandler) Delegate.Combine(helper.m_OnTerraExplorerMessageDelegate, value);
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 >= count)
                        {
                            return;
                        }
                        do
                        {
                            _ITerraExplorerEvents4_SinkHelper helper = (_ITerraExplorerEvents4_SinkHelper) this.m_aEventSinkHelpers[index];
                            // A null field means the helper was made by some other event's add
                            // accessor. Testing for null first keeps Equals from being called on
                            // null.
                            if ((helper.m_OnTerraExplorerMessageDelegate != null) && helper.m_OnTerraExplorerMessageDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }
        /// <summary>
        /// Same scheme, keyed on m_OnObjectActionDelegate.
        /// </summary>
        public event _ITerraExplorerEvents4_OnObjectActionEventHandler OnObjectAction
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ITerraExplorerEvents4_SinkHelper helper = new _ITerraExplorerEvents4_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnObjectActionDelegate = (_ITerraExplorerEvents4_OnObjectActionEventHandler) Delegate.Combine(helper.m_OnObjectActionDelegate, value);
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 >= count)
                        {
                            return;
                        }
                        do
                        {
                            _ITerraExplorerEvents4_SinkHelper helper = (_ITerraExplorerEvents4_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Only the first equal handler in list order matches. List order is
                            // the order of the add calls, so repeated subscriptions of one handler
                            // are undone oldest first.
                            if ((helper.m_OnObjectActionDelegate != null) && helper.m_OnObjectActionDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }
        /// <summary>
        /// Same scheme, keyed on m_OnFileSaveDelegate.
        /// </summary>
        public event _ITerraExplorerEvents4_OnFileSaveEventHandler OnFileSave
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ITerraExplorerEvents4_SinkHelper helper = new _ITerraExplorerEvents4_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnFileSaveDelegate = (_ITerraExplorerEvents4_OnFileSaveEventHandler) Delegate.Combine(helper.m_OnFileSaveDelegate, value);
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 >= count)
                        {
                            return;
                        }
                        do
                        {
                            _ITerraExplorerEvents4_SinkHelper helper = (_ITerraExplorerEvents4_SinkHelper) this.m_aEventSinkHelpers[index];
                            // The list can hold helpers of many events mixed together. The loop
                            // walks the list from the front and looks only at this event's field.
                            if ((helper.m_OnFileSaveDelegate != null) && helper.m_OnFileSaveDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }
        /// <summary>
        /// Same scheme, keyed on m_OnRenderQualityChangedDelegate.
        /// </summary>
        public event _ITerraExplorerEvents4_OnRenderQualityChangedEventHandler OnRenderQualityChanged
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ITerraExplorerEvents4_SinkHelper helper = new _ITerraExplorerEvents4_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnRenderQualityChangedDelegate = (_ITerraExplorerEvents4_OnRenderQualityChangedEventHandler) Delegate.Combine(helper.m_OnRenderQualityChangedDelegate, value);
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 >= count)
                        {
                            return;
                        }
                        do
                        {
                            _ITerraExplorerEvents4_SinkHelper helper = (_ITerraExplorerEvents4_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnRenderQualityChangedDelegate != null) && helper.m_OnRenderQualityChangedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The single-entry test looks at the whole shared list, not only
                                // at this event's helpers. Removing the last render-quality
                                // handler therefore tears down the connection point only if no
                                // other event still has a subscriber.
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }
        /// <summary>
        /// Same scheme, keyed on m_OnInputModeChangedDelegate.
        /// </summary>
        public event _ITerraExplorerEvents4_OnInputModeChangedEventHandler OnInputModeChanged
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ITerraExplorerEvents4_SinkHelper helper = new _ITerraExplorerEvents4_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnInputModeChangedDelegate = (_ITerraExplorerEvents4_OnInputModeChangedEventHandler) Delegate.Combine(helper.m_OnInputModeChangedDelegate, value);
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        // The count covers helpers of every event, so it bounds the loop but says
                        // nothing about how many input-mode handlers are present.
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 >= count)
                        {
                            return;
                        }
                        do
                        {
                            _ITerraExplorerEvents4_SinkHelper helper = (_ITerraExplorerEvents4_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnInputModeChangedDelegate != null) && helper.m_OnInputModeChangedDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }
        /// <summary>
        /// Same scheme, keyed on m_OnLButtonDownDelegate.
        /// </summary>
        public event _ITerraExplorerEvents4_OnLButtonDownEventHandler OnLButtonDown
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ITerraExplorerEvents4_SinkHelper helper = new _ITerraExplorerEvents4_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnLButtonDownDelegate = (_ITerraExplorerEvents4_OnLButtonDownEventHandler) Delegate.Combine(helper.m_OnLButtonDownDelegate, value);
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 >= count)
                        {
                            return;
                        }
                        do
                        {
                            _ITerraExplorerEvents4_SinkHelper helper = (_ITerraExplorerEvents4_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Handlers subscribed to the button-up event are never matched here,
                            // even when they are the same delegate. Each button event keeps its
                            // own field on its helpers.
                            if ((helper.m_OnLButtonDownDelegate != null) && helper.m_OnLButtonDownDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }
        /// <summary>
        /// Same scheme, keyed on m_OnLButtonUpDelegate.
        /// </summary>
        public event _ITerraExplorerEvents4_OnLButtonUpEventHandler OnLButtonUp
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ITerraExplorerEvents4_SinkHelper helper = new _ITerraExplorerEvents4_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnLButtonUpDelegate = (_ITerraExplorerEvents4_OnLButtonUpEventHandler) Delegate.Combine(helper.m_OnLButtonUpDelegate, value);
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 >= count)
                        {
                            return;
                        }
                        do
                        {
                            _ITerraExplorerEvents4_SinkHelper helper = (_ITerraExplorerEvents4_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnLButtonUpDelegate != null) && helper.m_OnLButtonUpDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }
        /// <summary>
        /// Same scheme, keyed on m_OnMButtonDownDelegate.
        /// </summary>
        public event _ITerraExplorerEvents4_OnMButtonDownEventHandler OnMButtonDown
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ITerraExplorerEvents4_SinkHelper helper = new _ITerraExplorerEvents4_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnMButtonDownDelegate = (_ITerraExplorerEvents4_OnMButtonDownEventHandler) Delegate.Combine(helper.m_OnMButtonDownDelegate, value);
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 >= count)
                        {
                            return;
                        }
                        do
                        {
                            _ITerraExplorerEvents4_SinkHelper helper = (_ITerraExplorerEvents4_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnMButtonDownDelegate != null) && helper.m_OnMButtonDownDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }
        /// <summary>
        /// Same scheme, keyed on m_OnMButtonUpDelegate.
        /// </summary>
        public event _ITerraExplorerEvents4_OnMButtonUpEventHandler OnMButtonUp
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ITerraExplorerEvents4_SinkHelper helper = new _ITerraExplorerEvents4_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnMButtonUpDelegate = (_ITerraExplorerEvents4_OnMButtonUpEventHandler) Delegate.Combine(helper.m_OnMButtonUpDelegate, value);
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 >= count)
                        {
                            return;
                        }
                        do
                        {
                            _ITerraExplorerEvents4_SinkHelper helper = (_ITerraExplorerEvents4_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnMButtonUpDelegate != null) && helper.m_OnMButtonUpDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }
        /// <summary>
        /// Same scheme, keyed on m_OnRButtonDownDelegate.
        /// </summary>
        public event _ITerraExplorerEvents4_OnRButtonDownEventHandler OnRButtonDown
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ITerraExplorerEvents4_SinkHelper helper = new _ITerraExplorerEvents4_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnRButtonDownDelegate = (_ITerraExplorerEvents4_OnRButtonDownEventHandler) Delegate.Combine(helper.m_OnRButtonDownDelegate, value);
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 >= count)
                        {
                            return;
                        }
                        do
                        {
                            _ITerraExplorerEvents4_SinkHelper helper = (_ITerraExplorerEvents4_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnRButtonDownDelegate != null) && helper.m_OnRButtonDownDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }
        /// <summary>
        /// Same scheme, keyed on m_OnRButtonUpDelegate.
        /// </summary>
        public event _ITerraExplorerEvents4_OnRButtonUpEventHandler OnRButtonUp
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ITerraExplorerEvents4_SinkHelper helper = new _ITerraExplorerEvents4_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnRButtonUpDelegate = (_ITerraExplorerEvents4_OnRButtonUpEventHandler) Delegate.Combine(helper.m_OnRButtonUpDelegate, value);
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 >= count)
                        {
                            return;
                        }
                        do
                        {
                            _ITerraExplorerEvents4_SinkHelper helper = (_ITerraExplorerEvents4_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnRButtonUpDelegate != null) && helper.m_OnRButtonUpDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }
        /// <summary>
        /// Same scheme, keyed on m_OnMouseWheelDelegate.
        /// </summary>
        public event _ITerraExplorerEvents4_OnMouseWheelEventHandler OnMouseWheel
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ITerraExplorerEvents4_SinkHelper helper = new _ITerraExplorerEvents4_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnMouseWheelDelegate = (_ITerraExplorerEvents4_OnMouseWheelEventHandler) Delegate.Combine(helper.m_OnMouseWheelDelegate, value);
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 >= count)
                        {
                            return;
                        }
                        do
                        {
                            _ITerraExplorerEvents4_SinkHelper helper = (_ITerraExplorerEvents4_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnMouseWheelDelegate != null) && helper.m_OnMouseWheelDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }
        /// <summary>
        /// Same scheme, keyed on m_OnInfoTreeActionDelegate.
        /// </summary>
        public event _ITerraExplorerEvents4_OnInfoTreeActionEventHandler OnInfoTreeAction
        {
            add
            {
                lock (this)
                {
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    _ITerraExplorerEvents4_SinkHelper helper = new _ITerraExplorerEvents4_SinkHelper();
                    int pdwCookie = 0;
                    this.m_ConnectionPoint.Advise(helper, out pdwCookie);
                    helper.m_dwCookie = pdwCookie;
                    helper.m_OnInfoTreeActionDelegate = (_ITerraExplorerEvents4_OnInfoTreeActionEventHandler) Delegate.Combine(helper.m_OnInfoTreeActionDelegate, value);
                    this.m_aEventSinkHelpers.Add(helper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        int index = 0;
                        if (0 >= count)
                        {
                            return;
                        }
                        do
                        {
                            _ITerraExplorerEvents4_SinkHelper helper = (_ITerraExplorerEvents4_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnInfoTreeActionDelegate != null) && helper.m_OnInfoTreeActionDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count == 1)
                                {
                                    // Example: with only this handler subscribed, count is 1, so
                                    // the connection point is released, both fields are nulled,
                                    // and a later remove of any event returns at once at the
                                    // null-list check.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                        }
                        while (index < count);
                    }
                }
            }
        }

        /// <summary>
        /// Stores only a weak reference to the container. No connection point is looked up and
        /// nothing is advised until the first event subscription.
        /// </summary>
        public _ITerraExplorerEvents4_EventProvider(object pContainer)
        {
            // The cast fails with InvalidCastException if the argument does not implement
            // IConnectionPointContainer. The typed reference is what Init later reads back from
            // Target.
            this.m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) pContainer);
        }


        /// <summary>
        /// Dispose does not unadvise anything by itself. It hands the work to the Finalize method
        /// that reflection finds on the runtime type, then tells the runtime not to finalize this
        /// object again.
        /// </summary>
        public void Dispose()
        {
            // GetMethod with NonPublic | Instance searches the runtime type and its base classes
            // for a non-public instance method named Finalize and invokes it on this object with
            // no arguments.
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // Finalization is suppressed after the explicit call, so the finalizer does not run a
            // second time when the object is collected.
            GC.SuppressFinalize(this);
        }
    }
}
