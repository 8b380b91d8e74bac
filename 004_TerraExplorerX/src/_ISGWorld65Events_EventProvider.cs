/*
 * Connects .NET event subscriptions to a COM connection point, so that each managed handler added
 * to one of the world events becomes its own COM sink registration. Every add_ method asks Init
 * for the event connection point the first time one is needed, reading it through the weakly held
 * container. It then wraps the handler in a new sink helper, calls Advise and keeps the helper and
 * its cookie in a shared list. Every remove_ method finds the matching helper, drops it and calls
 * Unadvise. When the list becomes empty, the remove_ method releases the connection point and
 * clears both fields, so a later add starts over. All add and remove methods lock on the instance,
 * so they run one at a time.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace TerraExplorerX {
internal sealed partial class _ISGWorld65Events_EventProvider:
                                    _ISGWorld65Events_Event,IDisposable {
    
    #region Local storage for ConnectionPointContainer
    /// <summary>
    /// Held weakly, so the provider does not keep the COM container alive. Init reads Target; if
    /// the container has been collected, Target is null and the FindConnectionPoint call in Init
    /// throws NullReferenceException.
    /// </summary>
    private System.WeakReference m_wkConnectionPointContainer;
    #endregion Local storage for ConnectionPointContainer

    #region Local Event storage
    /// <summary>
    /// Holds one sink helper per successful add, in subscription order. It is null both before the
    /// first add and after the last helper is removed. Only Init creates it.
    /// </summary>
    private System.Collections.ArrayList m_aEventSinkHelpers;
    #endregion Local Event storage

    #region Local ConnectionPoint storage
    /// <summary>
    /// Every add_ method treats a null value here as the signal to call Init. The remove_ method
    /// that takes out the last helper releases this connection point and sets it back to null.
    /// </summary>
    private IConnectionPoint m_ConnectionPoint;
    #endregion Local ConnectionPoint storage

    #region Constructor for ConnectionPointContainer
    public _ISGWorld65Events_EventProvider(System.Object RCWConnectionPointContainer)
    {
        // The cast runs here, so an object that does not implement IConnectionPointContainer
        // throws InvalidCastException at construction rather than at the first subscription. The
        // false argument means the weak reference stops tracking the object once it is finalized.
        this.m_wkConnectionPointContainer =
         new System.WeakReference
         ((IConnectionPointContainer)RCWConnectionPointContainer, false);
    }
    #endregion Constructor for ConnectionPointContainer

    #region Private functions to do the work of managing event handlers
    // Initialize IConnectionPoint if it has not been done yet
    private void Init()
    {
        // Init asks the container for the connection point matching the IID below, then starts a
        // fresh helper list. Callers hold the instance lock and call it only when
        // m_ConnectionPoint is null, and every path that nulls the connection point also nulls the
        // list, so a populated list is never replaced.
        IConnectionPoint tmpConnectionPoint = null;
        // Identifies the event source interface requested from the container; the Guid byte-array
        // constructor requires exactly 16 bytes.
        Guid tmpIID = new Guid(new byte[] { 0x15, 0x9e, 0xce, 0x84, 0xad, 0x65, 0xd5, 0x11, 0x85, 0xc1, 0x0, 0x1, 0x2, 0x39, 0x52, 0xc1 });
        ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
        // Assigned only after FindConnectionPoint returns. A failing HRESULT surfaces as an
        // exception before this line, leaving both fields unchanged, so the next add_ call tries
        // Init again.
        this.m_ConnectionPoint = (IConnectionPoint)tmpConnectionPoint;
        // A new empty list, set right after the connection point so that both become non-null
        // together.
        this.m_aEventSinkHelpers = new System.Collections.ArrayList();
    }
    #endregion Private functions to do the work of managing event handlers

    #region _ISGWorld65Events_Event Members
    /// <summary>
    /// Subscribes one handler by giving it its own sink helper and its own Advise call. The COM
    /// source therefore calls every registered helper, and each helper holds only the delegate
    /// stored in it.
    /// </summary>
    public void add_OnLoadFinished(_ISGWorld65Events_OnLoadFinishedEventHandler handler)
    {
        lock (this)
        {
            // The connection point is fetched lazily under the lock. It is null on the first
            // subscription and again after the last helper of any event kind has been removed.
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            // Advise runs before the helper is stored, so if it throws, the list is left untouched
            // and the handler is not recorded. The returned cookie identifies this one
            // registration.
            this.m_ConnectionPoint.Advise(helper, out cookie);
            // Kept on the helper because Unadvise in the matching remove_ method needs exactly
            // this cookie.
            helper.m_dwCookie = cookie;
            helper.m_OnLoadFinishedDelegate = handler;
            // The list position reflects subscription order, which is also the order in which the
            // remove_ methods search.
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// Unsubscribes the first helper whose load-finished delegate equals the handler, undoing the
    /// COM registration that add_OnLoadFinished made for it.
    /// </summary>
    public void remove_OnLoadFinished(_ISGWorld65Events_OnLoadFinishedEventHandler handler)
    {
        lock (this)
        {
            // A null list means nothing is subscribed to any event, so removing is a silent no-op
            // rather than an error.
            if(null != this.m_aEventSinkHelpers)
            {
                // Captured before RemoveAt, so it still counts the helper about to go: a value of
                // 1 means the list will be empty afterward.
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    // The null check skips helpers created for other events, whose load-finished
                    // field is never set here. Delegate Equals compares type, target and method,
                    // so a handler for the same method on another instance does not match.
                    if(null != helper.m_OnLoadFinishedDelegate && helper.m_OnLoadFinishedDelegate.Equals(handler))
                    {
                        // The helper leaves the list before Unadvise is called, so an exception
                        // from Unadvise propagates after the list has already shrunk.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Example: with helperCount 1 the list is now empty, so the connection
                        // point is released. With helperCount 3, two helpers remain and the
                        // connection point is kept.
                        if(1 >= helperCount)
                        {
                            // Releases the runtime callable wrapper for the connection point.
                            // Nulling both fields afterward makes the next add_ call run Init
                            // again.
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        // Required, not just an early exit: RemoveAt shifted later elements down
                        // and helperCount is now stale, so continuing the loop could index past
                        // the end of the list.
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Follows the same registration sequence as add_OnLoadFinished, but stores the handler in the
    /// file-closing field. The helper's other delegate fields are left as its constructor set them.
    /// </summary>
    public void add_OnFileClosing(_ISGWorld65Events_OnFileClosingEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            // Each call advises a new helper, so adding the same handler twice produces two
            // cookies, two list entries and two callbacks per event.
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnFileClosingDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// Removes only one helper per call. After a handler has been added twice, one call leaves the
    /// second helper registered, and a second call is needed to stop its callbacks entirely.
    /// </summary>
    public void remove_OnFileClosing(_ISGWorld65Events_OnFileClosingEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnFileClosingDelegate && helper.m_OnFileClosingDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        // Teardown depends on the total count across all event kinds, so a
                        // remaining helper for any other event keeps the connection point alive.
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Registers a per-frame handler. The lock makes the null check, Init, Advise and the list
    /// append atomic with respect to every other add_ and remove_ method on this instance.
    /// </summary>
    public void add_OnFrame(_ISGWorld65Events_OnFrameEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnFrameDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// A handler that was never added, or was already removed, runs the loop to its end without a
    /// match and changes nothing, with no exception.
    /// </summary>
    public void remove_OnFrame(_ISGWorld65Events_OnFrameEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    // A null handler never matches, because Equals on a non-null delegate returns
                    // false when given null.
                    if(null != helper.m_OnFrameDelegate && helper.m_OnFrameDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Each successful subscription grows the list by exactly one. For example, three adds across
    /// any events give a count of three, and three matching removes are needed before the
    /// connection point is released.
    /// </summary>
    public void add_OnSGWorldMessage(_ISGWorld65Events_OnSGWorldMessageEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnSGWorldMessageDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// The search runs upward from index 0, so when several helpers hold equal handlers, the
    /// earliest subscription is the one unadvised.
    /// </summary>
    public void remove_OnSGWorldMessage(_ISGWorld65Events_OnSGWorldMessageEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnSGWorldMessageDelegate && helper.m_OnSGWorldMessageDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// On a first subscription, Init dereferences the weak reference's Target. If the container is
    /// gone, that call throws, and no helper is created or advised.
    /// </summary>
    public void add_OnObjectAction(_ISGWorld65Events_OnObjectActionEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnObjectActionDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// Uses the cookie saved by add_OnObjectAction; the helper object itself is not passed back to
    /// the connection point.
    /// </summary>
    public void remove_OnObjectAction(_ISGWorld65Events_OnObjectActionEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnObjectActionDelegate && helper.m_OnObjectActionDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// The helper, not the handler, is the object passed to Advise as the sink, so the connection
    /// point's reference is to the helper, and the handler is reachable only through the helper's
    /// field.
    /// </summary>
    public void add_OnFileSave(_ISGWorld65Events_OnFileSaveEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnFileSaveDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// After this returns for the last subscribed helper, m_ConnectionPoint and m_aEventSinkHelpers
    /// are both null, the same state as a freshly constructed provider.
    /// </summary>
    public void remove_OnFileSave(_ISGWorld65Events_OnFileSaveEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnFileSaveDelegate && helper.m_OnFileSaveDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// No duplicate check is made, so the handler is advised again even if an equal delegate is
    /// already stored for this event.
    /// </summary>
    public void add_OnRenderQualityChanged(_ISGWorld65Events_OnRenderQualityChangedEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnRenderQualityChangedDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// Matching reads only the render-quality field, so a helper subscribed for any other event is
    /// skipped, even when its delegate refers to the same method.
    /// </summary>
    public void remove_OnRenderQualityChanged(_ISGWorld65Events_OnRenderQualityChangedEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnRenderQualityChangedDelegate && helper.m_OnRenderQualityChangedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// If Init succeeds but Advise throws, the connection point and an empty list stay in place. A
    /// later add then reuses them without calling Init.
    /// </summary>
    public void add_OnInputModeChanged(_ISGWorld65Events_OnInputModeChangedEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnInputModeChangedDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// With an empty but non-null list, helperCount is 0 and the loop body never runs, so the
    /// connection point is not released by this call.
    /// </summary>
    public void remove_OnInputModeChanged(_ISGWorld65Events_OnInputModeChangedEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnInputModeChangedDelegate && helper.m_OnInputModeChangedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Left-button-down subscription. The cookie and delegate are both set on the helper before it
    /// is appended, so every entry in the list carries both.
    /// </summary>
    public void add_OnLButtonDown(_ISGWorld65Events_OnLButtonDownEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnLButtonDownDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// Unadvise goes to the same connection point that advised the helper, because the connection
    /// point is only replaced after the list has been emptied and Init has run again.
    /// </summary>
    public void remove_OnLButtonDown(_ISGWorld65Events_OnLButtonDownEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnLButtonDownDelegate && helper.m_OnLButtonDownDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// The helper is a fresh object on every call and is never shared between events or handlers,
    /// so each list entry corresponds to one delegate and one cookie.
    /// </summary>
    public void add_OnLButtonUp(_ISGWorld65Events_OnLButtonUpEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnLButtonUpDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// Example: with helpers for frame, left-up A and left-up B, removing A matches at index 1 with
    /// helperCount 3. Two helpers remain, so nothing is released.
    /// </summary>
    public void remove_OnLButtonUp(_ISGWorld65Events_OnLButtonUpEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnLButtonUpDelegate && helper.m_OnLButtonUpDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Middle-button-down subscription, following the same order as the other add_ methods:
    /// initialize lazily, advise, then record.
    /// </summary>
    public void add_OnMButtonDown(_ISGWorld65Events_OnMButtonDownEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnMButtonDownDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// Takes the lock before reading the list, so a concurrent add_ cannot append between the count
    /// being read and the indexed lookups.
    /// </summary>
    public void remove_OnMButtonDown(_ISGWorld65Events_OnMButtonDownEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnMButtonDownDelegate && helper.m_OnMButtonDownDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Middle-button-up subscription. Init is reached only through add_ methods, never through
    /// remove_ methods, so unsubscribing never creates a connection point.
    /// </summary>
    public void add_OnMButtonUp(_ISGWorld65Events_OnMButtonUpEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnMButtonUpDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// The cast on each element relies on the list holding only sink helpers, which holds because
    /// the add_ methods are the only code that appends to it.
    /// </summary>
    public void remove_OnMButtonUp(_ISGWorld65Events_OnMButtonUpEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnMButtonUpDelegate && helper.m_OnMButtonUpDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Right-button-down subscription. The lock is held across Advise, so a slow Advise call delays
    /// every other subscribe and unsubscribe on this provider.
    /// </summary>
    public void add_OnRButtonDown(_ISGWorld65Events_OnRButtonDownEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnRButtonDownDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// Release happens inside the lock, so no add_ call can see a released connection point that is
    /// still non-null.
    /// </summary>
    public void remove_OnRButtonDown(_ISGWorld65Events_OnRButtonDownEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnRButtonDownDelegate && helper.m_OnRButtonDownDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Right-button-up subscription. The stored delegate is the handler instance passed in, which
    /// later remove_OnRButtonUp calls compare against with Equals.
    /// </summary>
    public void add_OnRButtonUp(_ISGWorld65Events_OnRButtonUpEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnRButtonUpDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// Example: with a single right-up helper and nothing else, helperCount is 1. The helper is
    /// removed and unadvised, then the connection point is released and both fields become null.
    /// </summary>
    public void remove_OnRButtonUp(_ISGWorld65Events_OnRButtonUpEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnRButtonUpDelegate && helper.m_OnRButtonUpDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Mouse-wheel subscription. Subscribing to this and to other events on the same provider
    /// shares one connection point but never one helper.
    /// </summary>
    public void add_OnMouseWheel(_ISGWorld65Events_OnMouseWheelEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnMouseWheelDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// Only the first equal delegate is removed, even if later entries also match, because the
    /// break ends the scan right after the removal.
    /// </summary>
    public void remove_OnMouseWheel(_ISGWorld65Events_OnMouseWheelEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnMouseWheelDelegate && helper.m_OnMouseWheelDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Project-tree-action subscription. On a fresh provider, the first call runs Init, so the
    /// container must still be alive then; later calls reuse the cached connection point.
    /// </summary>
    public void add_OnProjectTreeAction(_ISGWorld65Events_OnProjectTreeActionEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnProjectTreeActionDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// If the list empties here, the next subscription to any event asks the container for the
    /// connection point again instead of reusing the released one.
    /// </summary>
    public void remove_OnProjectTreeAction(_ISGWorld65Events_OnProjectTreeActionEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnProjectTreeActionDelegate && helper.m_OnProjectTreeActionDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// The helper is appended last, so it appears in the list only after Advise has returned a
    /// cookie for it.
    /// </summary>
    public void add_OnSGWorld(_ISGWorld65Events_OnSGWorldEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnSGWorldDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// Equal handlers from separate add_OnSGWorld calls cannot be told apart here; the cookie of
    /// whichever helper comes first in the list is the one unadvised.
    /// </summary>
    public void remove_OnSGWorld(_ISGWorld65Events_OnSGWorldEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnSGWorldDelegate && helper.m_OnSGWorldDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// HUD-drawing subscription. The same handler may also be added to other events, and each of
    /// those gets a separate helper and cookie.
    /// </summary>
    public void add_OnDrawHUD(_ISGWorld65Events_OnDrawHUDEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnDrawHUDDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// helperCount is read once and the loop bound is never refreshed, which is why the branch that
    /// removes an element also breaks.
    /// </summary>
    public void remove_OnDrawHUD(_ISGWorld65Events_OnDrawHUDEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnDrawHUDDelegate && helper.m_OnDrawHUDDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Left double-click subscription. If Init or Advise throws, the lock statement still releases
    /// the lock, and no helper is added to the list.
    /// </summary>
    public void add_OnLButtonDblClk(_ISGWorld65Events_OnLButtonDblClkEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnLButtonDblClkDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// Release is tied to the list emptying, not to this event: the double-click helper being the
    /// last one of any kind is what triggers it.
    /// </summary>
    public void remove_OnLButtonDblClk(_ISGWorld65Events_OnLButtonDblClkEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnLButtonDblClkDelegate && helper.m_OnLButtonDblClkDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Right double-click subscription. The new helper is advised on the shared connection point
    /// and counts toward the total that the remove_ methods use to decide on release.
    /// </summary>
    public void add_OnRButtonDblClk(_ISGWorld65Events_OnRButtonDblClkEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnRButtonDblClkDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// Example: after add A, add B and remove A for this event, the list holds only B's helper.
    /// Removing B then sees helperCount 1 and releases the connection point.
    /// </summary>
    public void remove_OnRButtonDblClk(_ISGWorld65Events_OnRButtonDblClkEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnRButtonDblClkDelegate && helper.m_OnRButtonDblClkDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Middle double-click subscription. Each call makes its own Advise call on the connection
    /// point, however many handlers are already registered.
    /// </summary>
    public void add_OnMButtonDblClk(_ISGWorld65Events_OnMButtonDblClkEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnMButtonDblClkDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// The handler is compared only against the middle double-click field; a null field marks a
    /// helper made for a different event.
    /// </summary>
    public void remove_OnMButtonDblClk(_ISGWorld65Events_OnMButtonDblClkEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnMButtonDblClkDelegate && helper.m_OnMButtonDblClkDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Subscription for the basic-kit creation event. The helper kept in the list is what lets
    /// remove_OnCreateBasicKit find the cookie later.
    /// </summary>
    public void add_OnCreateBasicKit(_ISGWorld65Events_OnCreateBasicKitEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnCreateBasicKitDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// Example: with the list holding only kit A and helperCount 1, removal and Unadvise leave the
    /// list empty. ReleaseComObject then runs, and the provider returns to its unsubscribed state.
    /// </summary>
    public void remove_OnCreateBasicKit(_ISGWorld65Events_OnCreateBasicKitEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnCreateBasicKitDelegate && helper.m_OnCreateBasicKitDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Layer-streaming subscription. The connection point found by Init is shared with every other
    /// event kind, so this call only adds one more sink to it.
    /// </summary>
    public void add_OnLayerStreaming(_ISGWorld65Events_OnLayerStreamingEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnLayerStreamingDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// When other helpers remain, only this one registration is withdrawn, and the connection point
    /// and the rest of the list are left as they were.
    /// </summary>
    public void remove_OnLayerStreaming(_ISGWorld65Events_OnLayerStreamingEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnLayerStreamingDelegate && helper.m_OnLayerStreamingDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Date-time-changed subscription. The list append happens under the same lock as Init, so two
    /// threads subscribing at once cannot both run Init.
    /// </summary>
    public void add_OnDateTimeChanged(_ISGWorld65Events_OnDateTimeChangedEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnDateTimeChangedDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// The match needs both a non-null date-time field and Equals, so a helper for another event is
    /// never unadvised by mistake through this method.
    /// </summary>
    public void remove_OnDateTimeChanged(_ISGWorld65Events_OnDateTimeChangedEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnDateTimeChangedDelegate && helper.m_OnDateTimeChangedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Container-changed subscription. A handler that throws is called through its helper, outside
    /// this method, so nothing here catches its exceptions.
    /// </summary>
    public void add_OnContainerChanged(_ISGWorld65Events_OnContainerChangedEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnContainerChangedDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// If Unadvise throws for the matched helper, the helper has already left the list, and the
    /// release step below is not reached for this call.
    /// </summary>
    public void remove_OnContainerChanged(_ISGWorld65Events_OnContainerChangedEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnContainerChangedDelegate && helper.m_OnContainerChangedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Command-value-changed subscription. As in every add_ method, a failure before the append
    /// leaves helperCount unchanged for later remove_ calls.
    /// </summary>
    public void add_OnCommandValueChanged(_ISGWorld65Events_OnCommandValueChangedEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnCommandValueChangedDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// Example: with helpers for command values A and B plus one frame helper, removing B matches
    /// at index 1 with helperCount 3, leaving two helpers and the connection point intact.
    /// </summary>
    public void remove_OnCommandValueChanged(_ISGWorld65Events_OnCommandValueChangedEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnCommandValueChangedDelegate && helper.m_OnCommandValueChangedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// File-closed subscription. Like its file-closing counterpart above, it needs its own add
    /// call, because each helper forwards only the one delegate set here.
    /// </summary>
    public void add_OnFileClosed(_ISGWorld65Events_OnFileClosedEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnFileClosedDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// Searches only the file-closed field, so removing a handler here never affects a registration
    /// made through add_OnFileClosing, even for the same delegate.
    /// </summary>
    public void remove_OnFileClosed(_ISGWorld65Events_OnFileClosedEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnFileClosedDelegate && helper.m_OnFileClosedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Presentation-status subscription. The returned cookie is unique per Advise on the connection
    /// point, which is what lets one handler be unadvised while others stay.
    /// </summary>
    public void add_OnPresentationStatusChanged(_ISGWorld65Events_OnPresentationStatusChangedEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnPresentationStatusChangedDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// The removal order is RemoveAt, then Unadvise, then an optional release, so the connection
    /// point is always unadvised before it might be released.
    /// </summary>
    public void remove_OnPresentationStatusChanged(_ISGWorld65Events_OnPresentationStatusChangedEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnPresentationStatusChangedDelegate && helper.m_OnPresentationStatusChangedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Subscription for the fly-to-destination event. It runs the same lock, lazy Init, Advise and
    /// append sequence as every add_ method in this class.
    /// </summary>
    public void add_OnPresentationFlyToReachedDestination(_ISGWorld65Events_OnPresentationFlyToReachedDestinationEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnPresentationFlyToReachedDestinationDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// After the last helper goes, calling this again returns immediately, because the null list
    /// check fails before any search.
    /// </summary>
    public void remove_OnPresentationFlyToReachedDestination(_ISGWorld65Events_OnPresentationFlyToReachedDestinationEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnPresentationFlyToReachedDestinationDelegate && helper.m_OnPresentationFlyToReachedDestinationDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Subscription for the event before a presentation item is activated. The helper becomes
    /// visible to remove_ calls only once the lock is released after the append.
    /// </summary>
    public void add_OnBeforePresentationItemActivation(_ISGWorld65Events_OnBeforePresentationItemActivationEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnBeforePresentationItemActivationDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// Example: with two equal handlers subscribed at indexes 0 and 2, one call removes index 0,
    /// leaving the second still registered and receiving events.
    /// </summary>
    public void remove_OnBeforePresentationItemActivation(_ISGWorld65Events_OnBeforePresentationItemActivationEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnBeforePresentationItemActivationDelegate && helper.m_OnBeforePresentationItemActivationDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Subscription for the time-animation-ended event. The connection point is looked up once,
    /// however many event kinds are later subscribed.
    /// </summary>
    public void add_OnPresentationPlayTimeAnimationEnded(_ISGWorld65Events_OnPresentationPlayTimeAnimationEndedEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnPresentationPlayTimeAnimationEndedDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// Compares against the time-animation-ended field only. The helper count used for release
    /// includes helpers of every event kind.
    /// </summary>
    public void remove_OnPresentationPlayTimeAnimationEnded(_ISGWorld65Events_OnPresentationPlayTimeAnimationEndedEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnPresentationPlayTimeAnimationEndedDelegate && helper.m_OnPresentationPlayTimeAnimationEndedDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Analysis-progress subscription. Each successful call adds one helper and one cookie, which
    /// stay registered until remove_OnAnalysisProgress is called with an equal delegate.
    /// </summary>
    public void add_OnAnalysisProgress(_ISGWorld65Events_OnAnalysisProgressEventHandler handler)
    {
        lock (this)
        {
            if(null == this.m_ConnectionPoint)
                this.Init();
            _ISGWorld65Events_SinkHelper helper = new _ISGWorld65Events_SinkHelper();
            int cookie;
            this.m_ConnectionPoint.Advise(helper, out cookie);
            helper.m_dwCookie = cookie;
            helper.m_OnAnalysisProgressDelegate = handler;
            this.m_aEventSinkHelpers.Add(helper);
        }
    }
    /// <summary>
    /// The last remove_ method; it behaves the same as the others: the first match is removed and
    /// unadvised, and the connection point is released only when no helper of any kind remains.
    /// </summary>
    public void remove_OnAnalysisProgress(_ISGWorld65Events_OnAnalysisProgressEventHandler handler)
    {
        lock (this)
        {
            if(null != this.m_aEventSinkHelpers)
            {
                int helperCount = this.m_aEventSinkHelpers.Count;
                for(int i = 0; i < helperCount; i++)
                {
                    _ISGWorld65Events_SinkHelper helper = 
                                     (_ISGWorld65Events_SinkHelper)this.m_aEventSinkHelpers[i];
                    if(null != helper.m_OnAnalysisProgressDelegate && helper.m_OnAnalysisProgressDelegate.Equals(handler))
                    {
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        if(1 >= helperCount)
                        {
                            System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
        }
    }
    #endregion _ISGWorld65Events_Event Members

    /// <summary>
    /// Runs the type's Finalize method through reflection, then suppresses finalization so the
    /// garbage collector does not run it a second time.
    /// </summary>
    public void Dispose() {
        // GetMethod with NonPublic and Instance flags locates Finalize; Invoke with a null
        // argument array calls it without parameters on this instance.
        typeof(_ISGWorld65Events_EventProvider).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
        System.GC.SuppressFinalize(this);
    }
}
}
