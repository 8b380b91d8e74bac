/*
 * Connects a COM object's outgoing event interface to .NET delegates. Each add_ accessor
 * subscribes one handler: it creates a sink helper, advises that helper on the container's
 * connection point and keeps it in a list. Each remove_ accessor finds the helper that holds the
 * handler, unadvises it by its cookie and drops it. Init fetches the connection point lazily on
 * the first subscription, and it is released, with the list set to null, when the last helper
 * goes, so the next subscription fetches it again. The container is held only through a weak
 * reference, and every accessor locks on the provider instance, so subscriptions from several
 * threads run one at a time.
 */
namespace TerraExplorerX {
    using System.Runtime.InteropServices;
    using System;

    internal sealed partial class _ITerraExplorerEvents3_EventProvider : TerraExplorerX._ITerraExplorerEvents3_Event, System.IDisposable
    {
        /// <summary>
        /// Subscribes a handler to OnLoadFinished by giving it its own sink helper and its own
        /// connection on the COM connection point. The handler is never merged with earlier
        /// handlers into one delegate, so two subscriptions mean two separate Advise calls.
        /// </summary>
        public void add_OnLoadFinished(TerraExplorerX._ITerraExplorerEvents3_OnLoadFinishedEventHandler handler)
        {
            System.Object obj = this;
            // Every add_ and remove_ accessor takes this same lock on the provider instance. The
            // lazy Init, the Advise and the list update therefore happen as one step with respect
            // to other subscribers.
            System.Threading.Monitor.Enter(obj);
            try
            {
                // The connection point is null before the first subscription and again after the
                // last helper has been removed. In both cases Init runs and fetches it afresh from
                // the container.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = new TerraExplorerX._ITerraExplorerEvents3_SinkHelper();
                int cookie = 0;
                // Advise hands the helper to the COM object as an event sink and returns the
                // cookie that identifies this one connection. If Advise throws, the helper is
                // never added to the list and the finally block still releases the lock.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is the only handle for breaking this connection later, which is why
                // remove_OnLoadFinished passes it to Unadvise.
                helper.m_dwCookie = cookie;
                // Only this one delegate field is set on the helper, and that is how the remove_
                // accessors tell helpers of different events apart.
                helper.m_OnLoadFinishedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Exiting in finally keeps the lock from staying held when Init or Advise throws.
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnLoadFinished handler. It finds the first helper whose delegate equals
        /// the handler, cuts that helper's COM connection and drops it from the list. When nothing
        /// matches, the call simply returns without an exception.
        /// </summary>
        public void remove_OnLoadFinished(TerraExplorerX._ITerraExplorerEvents3_OnLoadFinishedEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                // The list is null before any subscription and after the last helper has been
                // removed, and then there is nothing to unsubscribe.
                if ((this.m_aEventSinkHelpers != null))
                {
                    // The count is read once before the loop. This stays correct because the loop
                    // ends with break right after it removes an element, so it never indexes the
                    // shortened list.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    // A non-null but empty list can occur when Init ran but Advise then failed.
                    // This guard keeps the do-while body from reading index 0 of it.
                    if ((0 < count))
                    {
                        do
                        {
                            // The list is an untyped ArrayList, so each element is cast back to
                            // the helper type.
                            TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = ((TerraExplorerX._ITerraExplorerEvents3_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Helpers made for other events have a null OnLoadFinished field and
                            // are skipped. The test uses Delegate.Equals, so a separately created
                            // delegate for the same method on the same target object also matches.
                            if (((null != helper.m_OnLoadFinishedDelegate) 
                                        && System.Convert.ToBoolean((helper.m_OnLoadFinishedDelegate.Equals(handler) ? 1 : 0))))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise with the stored cookie ends the COM object's calls into
                                // this helper, so the handler stops receiving events.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count still holds the size from before RemoveAt, so this is true
                                // only when the removed helper was the last one for any event.
                                // Example: with one OnLoadFinished and one OnFrame helper, count
                                // is 2 and the connection point is kept; a later removal of the
                                // OnFrame helper sees count 1 and tears down.
                                if ((1 >= count))
                                {
                                    // Releasing the runtime callable wrapper drops the .NET side's
                                    // reference to the COM connection point now instead of at
                                    // garbage collection.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // With both fields null, the next add_ accessor of any event
                                    // sees the null connection point and calls Init again.
                                    this.m_aEventSinkHelpers = null;
                                }
                                
                                // Only the first matching helper is removed. If the same handler
                                // was added twice, a second remove call is needed for the second
                                // helper.
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                // Released in finally, so a throwing Unadvise or ReleaseComObject does not leave
                // the provider locked.
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Uses the same subscription steps as add_OnLoadFinished, storing the handler in the
        /// helper's OnFileClosing field.
        /// </summary>
        public void add_OnFileClosing(TerraExplorerX._ITerraExplorerEvents3_OnFileClosingEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                // Checking only the connection point is enough, because Init sets it together with
                // the list and the remove_ teardown clears both together.
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // Each call creates a fresh helper. Subscribing the same handler twice therefore
                // creates two helpers and two connections, and each event then reaches that
                // handler twice.
                TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = new TerraExplorerX._ITerraExplorerEvents3_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnFileClosingDelegate = handler;
                // The helper joins the list only after Advise has returned, so each listed helper
                // carries the cookie of its own connection.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Mirrors add_OnFileClosing and looks only at the OnFileClosing field of each helper.
        /// </summary>
        public void remove_OnFileClosing(TerraExplorerX._ITerraExplorerEvents3_OnFileClosingEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            // Example: with helpers for OnFrame, OnFileClosing and OnFrame at
                            // indexes 0, 1 and 2, removing the OnFileClosing handler skips index
                            // 0, matches at index 1, and leaves both OnFrame helpers in place.
                            TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = ((TerraExplorerX._ITerraExplorerEvents3_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Converting the 1 or 0 back to bool leaves exactly the Equals result.
                            if (((null != helper.m_OnFileClosingDelegate) 
                                        && System.Convert.ToBoolean((helper.m_OnFileClosingDelegate.Equals(handler) ? 1 : 0))))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // When several helpers share the connection point, only this
                                // helper's cookie is unadvised and the others keep their
                                // connections.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The teardown depends on the whole list, not on this event alone:
                                // a handler for any other event still in the list keeps the
                                // connection point alive.
                                if ((1 >= count))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                
                                break;
                            }
                            // The index advances only past a non-matching helper, because after a
                            // match the loop has already exited.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Subscribes an OnFrame handler the same way. A null handler would still be advised and
        /// listed, and because each remove_ accessor skips helpers whose field is null, no remove
        /// call would ever find that helper.
        /// </summary>
        public void add_OnFrame(TerraExplorerX._ITerraExplorerEvents3_OnFrameEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    // Init reads the container through the weak reference, so this first
                    // subscription depends on the container still being alive.
                    this.Init();
                }
                TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = new TerraExplorerX._ITerraExplorerEvents3_SinkHelper();
                int cookie = 0;
                // The helper object itself is passed as the sink object for this connection.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnFrameDelegate = handler;
                // Each successful subscription adds exactly one list entry, so the list count
                // equals the number of connections this provider has advised and not yet
                // unadvised.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Removes one OnFrame handler. Handlers of other events and further copies of the same
        /// handler stay subscribed.
        /// </summary>
        public void remove_OnFrame(TerraExplorerX._ITerraExplorerEvents3_OnFrameEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = ((TerraExplorerX._ITerraExplorerEvents3_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnFrameDelegate) 
                                        && System.Convert.ToBoolean((helper.m_OnFrameDelegate.Equals(handler) ? 1 : 0))))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise runs while the lock is still held, so no add_ accessor
                                // can advise on this connection point while it is being cut and
                                // possibly released.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 >= count))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    // Clearing the list here, not just emptying it, is what lets
                                    // the null check at the top of every remove_ accessor
                                    // short-circuit later calls.
                                    this.m_aEventSinkHelpers = null;
                                }
                                
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Subscribes an OnTerraExplorerMessage handler with its own helper and cookie.
        /// </summary>
        public void add_OnTerraExplorerMessage(TerraExplorerX._ITerraExplorerEvents3_OnTerraExplorerMessageEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = new TerraExplorerX._ITerraExplorerEvents3_SinkHelper();
                int cookie = 0;
                // After the first subscription, later calls reuse the cached connection point and
                // advise additional sinks on it rather than asking the container again.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Assigned after Advise has already returned, under the lock that the remove_
                // accessors also take.
                helper.m_OnTerraExplorerMessageDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Removes the first helper whose OnTerraExplorerMessage delegate equals the handler.
        /// </summary>
        public void remove_OnTerraExplorerMessage(TerraExplorerX._ITerraExplorerEvents3_OnTerraExplorerMessageEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = ((TerraExplorerX._ITerraExplorerEvents3_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Delegates of a different event type never equal this handler, and in
                            // any case their fields for this event are null on those helpers.
                            if (((null != helper.m_OnTerraExplorerMessageDelegate) 
                                        && System.Convert.ToBoolean((helper.m_OnTerraExplorerMessageDelegate.Equals(handler) ? 1 : 0))))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // With a single helper in the list, count is 1, so removing it
                                // releases the connection point; with zero helpers the loop never
                                // runs and this is never reached.
                                if ((1 >= count))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Subscribes an OnObjectAction handler, fetching the connection point first if no
        /// subscription is currently live.
        /// </summary>
        public void add_OnObjectAction(TerraExplorerX._ITerraExplorerEvents3_OnObjectActionEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = new TerraExplorerX._ITerraExplorerEvents3_SinkHelper();
                int cookie = 0;
                // If the container's connection point refuses the sink, Advise throws, the helper
                // is discarded, and any Init done just before leaves an empty list behind.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnObjectActionDelegate = handler;
                // Stored so the remove_ accessor can later find the helper by its delegate and
                // recover the cookie.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Unsubscribes an OnObjectAction handler; calling it for a handler that was never added
        /// changes nothing.
        /// </summary>
        public void remove_OnObjectAction(TerraExplorerX._ITerraExplorerEvents3_OnObjectActionEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = ((TerraExplorerX._ITerraExplorerEvents3_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // The null check comes first so Equals is never called on a missing
                            // delegate.
                            if (((null != helper.m_OnObjectActionDelegate) 
                                        && System.Convert.ToBoolean((helper.m_OnObjectActionDelegate.Equals(handler) ? 1 : 0))))
                            {
                                // RemoveAt shifts the later helpers down by one, which is harmless
                                // here because the loop stops at the break below.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 >= count))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Subscribes an OnFileSave handler through its own sink helper and connection.
        /// </summary>
        public void add_OnFileSave(TerraExplorerX._ITerraExplorerEvents3_OnFileSaveEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = new TerraExplorerX._ITerraExplorerEvents3_SinkHelper();
                int cookie = 0;
                // The out cookie is written by Advise; the initial 0 only satisfies definite
                // assignment.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnFileSaveDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Finds and removes the first OnFileSave helper matching the handler.
        /// </summary>
        public void remove_OnFileSave(TerraExplorerX._ITerraExplorerEvents3_OnFileSaveEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = ((TerraExplorerX._ITerraExplorerEvents3_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnFileSaveDelegate) 
                                        && System.Convert.ToBoolean((helper.m_OnFileSaveDelegate.Equals(handler) ? 1 : 0))))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: three OnFileSave subscriptions give count 3; removing
                                // them one by one sees counts 3, 2 and 1, and only the third
                                // removal releases the connection point.
                                if ((1 >= count))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Subscribes an OnRenderQualityChanged handler.
        /// </summary>
        public void add_OnRenderQualityChanged(TerraExplorerX._ITerraExplorerEvents3_OnRenderQualityChangedEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = new TerraExplorerX._ITerraExplorerEvents3_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The other delegate fields of this new helper are left untouched here, so the
                // removers for other events pass over it.
                helper.m_OnRenderQualityChangedDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Removes one OnRenderQualityChanged subscription, if any.
        /// </summary>
        public void remove_OnRenderQualityChanged(TerraExplorerX._ITerraExplorerEvents3_OnRenderQualityChangedEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = ((TerraExplorerX._ITerraExplorerEvents3_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnRenderQualityChangedDelegate) 
                                        && System.Convert.ToBoolean((helper.m_OnRenderQualityChangedDelegate.Equals(handler) ? 1 : 0))))
                            {
                                // The list is scanned from index 0, so among equal handlers the
                                // earliest subscription is removed first.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 >= count))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Subscribes an OnInputModeChanged handler under the provider lock.
        /// </summary>
        public void add_OnInputModeChanged(TerraExplorerX._ITerraExplorerEvents3_OnInputModeChangedEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = new TerraExplorerX._ITerraExplorerEvents3_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnInputModeChangedDelegate = handler;
                // The list is shared by all events, so its order is simply the order of
                // subscription across every event.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Removes one OnInputModeChanged subscription.
        /// </summary>
        public void remove_OnInputModeChanged(TerraExplorerX._ITerraExplorerEvents3_OnInputModeChangedEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = ((TerraExplorerX._ITerraExplorerEvents3_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnInputModeChangedDelegate) 
                                        && System.Convert.ToBoolean((helper.m_OnInputModeChangedDelegate.Equals(handler) ? 1 : 0))))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie passed here is the one stored by the matching add_
                                // call, tying this Unadvise to that exact connection.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 >= count))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Subscribes an OnLButtonDown handler.
        /// </summary>
        public void add_OnLButtonDown(TerraExplorerX._ITerraExplorerEvents3_OnLButtonDownEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = new TerraExplorerX._ITerraExplorerEvents3_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only this field identifies the helper as belonging to OnLButtonDown.
                helper.m_OnLButtonDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Removes one OnLButtonDown subscription.
        /// </summary>
        public void remove_OnLButtonDown(TerraExplorerX._ITerraExplorerEvents3_OnLButtonDownEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = ((TerraExplorerX._ITerraExplorerEvents3_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnLButtonDownDelegate) 
                                        && System.Convert.ToBoolean((helper.m_OnLButtonDownDelegate.Equals(handler) ? 1 : 0))))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 >= count))
                                {
                                    // After this release, the provider holds no COM reference
                                    // until the next add_ call runs Init.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Subscribes an OnLButtonUp handler, advising a new sink each time.
        /// </summary>
        public void add_OnLButtonUp(TerraExplorerX._ITerraExplorerEvents3_OnLButtonUpEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = new TerraExplorerX._ITerraExplorerEvents3_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Kept separate from the OnLButtonDown field, so the same helper type serves both
                // events without confusion.
                helper.m_OnLButtonUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Removes one OnLButtonUp subscription; an unmatched handler leaves the list and the
        /// connection untouched.
        /// </summary>
        public void remove_OnLButtonUp(TerraExplorerX._ITerraExplorerEvents3_OnLButtonUpEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = ((TerraExplorerX._ITerraExplorerEvents3_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Only helpers created by add_OnLButtonUp have this field set.
                            if (((null != helper.m_OnLButtonUpDelegate) 
                                        && System.Convert.ToBoolean((helper.m_OnLButtonUpDelegate.Equals(handler) ? 1 : 0))))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 >= count))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Subscribes an OnMButtonDown handler.
        /// </summary>
        public void add_OnMButtonDown(TerraExplorerX._ITerraExplorerEvents3_OnMButtonDownEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = new TerraExplorerX._ITerraExplorerEvents3_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Set after the cookie, under the same lock the remover takes, so the remover
                // always sees both together.
                helper.m_OnMButtonDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Removes one OnMButtonDown subscription.
        /// </summary>
        public void remove_OnMButtonDown(TerraExplorerX._ITerraExplorerEvents3_OnMButtonDownEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = ((TerraExplorerX._ITerraExplorerEvents3_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnMButtonDownDelegate) 
                                        && System.Convert.ToBoolean((helper.m_OnMButtonDownDelegate.Equals(handler) ? 1 : 0))))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // This must be checked before the loop exits, since after break
                                // the method has no other point where the last helper is known to
                                // be gone.
                                if ((1 >= count))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Subscribes an OnMButtonUp handler.
        /// </summary>
        public void add_OnMButtonUp(TerraExplorerX._ITerraExplorerEvents3_OnMButtonUpEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = new TerraExplorerX._ITerraExplorerEvents3_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnMButtonUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Removes one OnMButtonUp subscription.
        /// </summary>
        public void remove_OnMButtonUp(TerraExplorerX._ITerraExplorerEvents3_OnMButtonUpEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = ((TerraExplorerX._ITerraExplorerEvents3_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // A delegate that was combined from several handlers before
                            // subscribing only matches an equal combined delegate, not one of its
                            // parts.
                            if (((null != helper.m_OnMButtonUpDelegate) 
                                        && System.Convert.ToBoolean((helper.m_OnMButtonUpDelegate.Equals(handler) ? 1 : 0))))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 >= count))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Subscribes an OnRButtonDown handler with its own helper and cookie.
        /// </summary>
        public void add_OnRButtonDown(TerraExplorerX._ITerraExplorerEvents3_OnRButtonDownEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = new TerraExplorerX._ITerraExplorerEvents3_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnRButtonDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Removes one OnRButtonDown subscription.
        /// </summary>
        public void remove_OnRButtonDown(TerraExplorerX._ITerraExplorerEvents3_OnRButtonDownEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = ((TerraExplorerX._ITerraExplorerEvents3_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnRButtonDownDelegate) 
                                        && System.Convert.ToBoolean((helper.m_OnRButtonDownDelegate.Equals(handler) ? 1 : 0))))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Events already being delivered on another thread are not waited
                                // for here; the lock only orders subscription changes.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 >= count))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Subscribes an OnRButtonUp handler.
        /// </summary>
        public void add_OnRButtonUp(TerraExplorerX._ITerraExplorerEvents3_OnRButtonUpEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = new TerraExplorerX._ITerraExplorerEvents3_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnRButtonUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Removes one OnRButtonUp subscription.
        /// </summary>
        public void remove_OnRButtonUp(TerraExplorerX._ITerraExplorerEvents3_OnRButtonUpEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = ((TerraExplorerX._ITerraExplorerEvents3_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnRButtonUpDelegate) 
                                        && System.Convert.ToBoolean((helper.m_OnRButtonUpDelegate.Equals(handler) ? 1 : 0))))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 >= count))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    // Setting the field to null right after release keeps later
                                    // code from using the released wrapper.
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Subscribes an OnMouseWheel handler, running Init first when no connection point is held.
        /// </summary>
        public void add_OnMouseWheel(TerraExplorerX._ITerraExplorerEvents3_OnMouseWheelEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_ConnectionPoint == null))
                {
                    this.Init();
                }
                TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = new TerraExplorerX._ITerraExplorerEvents3_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnMouseWheelDelegate = handler;
                // Added last, so a failure in Init or Advise leaves the list without a half-built
                // entry.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Removes the first OnMouseWheel helper equal to the handler and, if it was the only
        /// helper left, releases the connection point.
        /// </summary>
        public void remove_OnMouseWheel(TerraExplorerX._ITerraExplorerEvents3_OnMouseWheelEventHandler handler)
        {
            System.Object obj = this;
            System.Threading.Monitor.Enter(obj);
            try
            {
                if ((this.m_aEventSinkHelpers != null))
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            TerraExplorerX._ITerraExplorerEvents3_SinkHelper helper = ((TerraExplorerX._ITerraExplorerEvents3_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnMouseWheelDelegate) 
                                        && System.Convert.ToBoolean((helper.m_OnMouseWheelDelegate.Equals(handler) ? 1 : 0))))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Cuts only this connection; the other listed helpers, for any
                                // event, keep receiving their callbacks.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((1 >= count))
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(obj);
            }
        }
        
        /// <summary>
        /// Takes the COM object that raises the events. The cast makes construction throw
        /// InvalidCastException when that object does not implement IConnectionPointContainer.
        /// </summary>
        public _ITerraExplorerEvents3_EventProvider(object container)
        {
            // A short weak reference (trackResurrection false) lets the container be collected
            // while this provider still exists, so the provider never keeps the COM object alive
            // by itself.
            this.m_wkConnectionPointContainer = new System.WeakReference(((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// Looks up an instance method named Finalize through reflection and invokes it on this
        /// object, then suppresses finalization so the runtime does not run the finalizer again
        /// later. It does not take the provider lock.
        /// </summary>
        public void Dispose()
        {
            // The NonPublic flag is needed because Finalize is a protected method.
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Fetches the connection point and creates an empty helper list. It is called only from
        /// the add_ accessors, inside the lock, when the connection point is null.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // The GUID built from these 16 bytes is the interface identifier passed to
            // FindConnectionPoint, which selects the container's connection point for that
            // outgoing interface. If the weakly held container has been collected, Target is null
            // and that call throws NullReferenceException before either field is set.
            System.Guid iid = new System.Guid(new byte[] {59, 
                    157, 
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
            ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(this.m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref iid, out connectionPoint);
            // The cast repeats the local's declared type and changes nothing.
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)(connectionPoint));
            // Created together with the connection point, so the add_ accessor that called Init
            // can add its helper right away.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Weak link to the event source. It is set once by the constructor and read only by Init.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per live subscription across all events. It is null whenever
        /// m_ConnectionPoint is null and is guarded by the lock on the provider instance.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Cached connection point shared by all subscriptions. It is null until the first add_
        /// call and again after the last helper is removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
    }
}
