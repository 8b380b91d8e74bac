/*
 * Connects .NET delegates to COM connection-point events raised by the object passed to the
 * constructor. The constructor keeps that object only through a weak reference. The first add_
 * call runs Init, which asks the object for one connection point, identified by a fixed GUID, and
 * creates the list of sink helpers. Each add_ method creates a new sink helper, advises it on that
 * connection point, records the returned cookie and the handler on it, and appends it to the list.
 * Each remove_ method unadvises the first sink whose matching delegate field equals the handler;
 * when that was the only sink left, it releases the connection point, so the next add_ runs Init
 * again. Every add_ and remove_ method locks on the provider instance itself, which serialises
 * them with each other.
 */
namespace TerraExplorerX
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    
    
    internal sealed partial class _ISGWorld66Events_EventProvider : _ISGWorld66Events_Event, System.IDisposable
    {
        
        /// <summary>
        /// Holds the event source given to the constructor without keeping it alive. Init reads
        /// Target each time it runs. If the source has been collected by then, Target is null and
        /// the FindConnectionPoint call throws a NullReferenceException instead of connecting.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        
        /// <summary>
        /// Holds one entry per successful add_ call, in the order they were added; each entry is a
        /// separately advised sink with its own cookie. The field is null until Init runs and is
        /// set back to null when the last sink is removed, so it is null exactly when
        /// m_ConnectionPoint is null. The remove_ methods treat null as nothing registered.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// The single connection point that every sink is advised on. Null serves as the
        /// not-initialised flag: each add_ method calls Init only while it is null. The remove_
        /// methods release it and set it to null when they remove the only remaining sink, so the
        /// next add_ looks it up again.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the outgoing interface named by the GUID below and
        /// starts an empty sink list. Only the add_ methods call it, under the instance lock and
        /// only while m_ConnectionPoint is null. It therefore never replaces a live connection
        /// point or a list that still holds advised sinks.
        /// </summary>
        private void Init()
        {
            // FindConnectionPoint returns the interface through an out parameter, so the result
            // lands in this local before it is stored in the field.
            IConnectionPoint tmpConnectionPoint;
            // The Guid(byte[]) constructor requires exactly 16 bytes, which is what is given here.
            // The resulting value is passed by reference to FindConnectionPoint and has to name
            // the outgoing interface the sink helpers are built for; otherwise the lookup or a
            // later Advise fails.
            System.Guid theGUID = ((System.Guid)(new System.Guid(new byte[] {
                        27,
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
                        193}))
                    );
            ((IConnectionPointContainer)(m_wkConnectionPointContainer.Target)).FindConnectionPoint(ref theGUID, out tmpConnectionPoint);
            // If FindConnectionPoint throws, this assignment never runs and m_ConnectionPoint
            // stays null, so the next add_ call tries Init again from the start.
            m_ConnectionPoint = ((IConnectionPoint)(tmpConnectionPoint));
            // The list is created only after the connection point has been stored. An exception
            // from the lookup therefore leaves both fields null together rather than one set and
            // one missing.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Subscribes handler to OnLoadFinished by giving it a sink of its own. Every call advises
        /// one more sink and adds one more list entry, even if the handler is already subscribed.
        /// Subscribing the same handler twice therefore runs it twice per event and needs two
        /// remove_OnLoadFinished calls to undo. A null handler is not rejected: its sink is still
        /// advised, with a null OnLoadFinished field.
        /// </summary>
        public void add_OnLoadFinished(_ISGWorld66Events_OnLoadFinishedEventHandler handler)
        {
            // Monitor.Enter sets this to true only once the lock has actually been taken. The
            // finally block checks it so that it releases the lock only if this call holds it,
            // even when Enter itself is interrupted by an exception.
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            // The lock object is the provider itself, shared by every add_ and remove_ method in
            // the class. Subscriptions and removals for any event therefore run one at a time, and
            // no method sees m_ConnectionPoint and m_aEventSinkHelpers half-updated.
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                // True on the first subscription, or on the first one after the last sink was
                // removed. The connection point and the list have to exist before Advise can be
                // called and the sink recorded.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                // A fresh helper for each subscription. Only its OnLoadFinished field is assigned
                // below, which is the field remove_OnLoadFinished later compares against.
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                // Advise hands the sink to the event source and returns the cookie that identifies
                // this one connection. If Advise throws, the sink is neither stored nor listed,
                // but a connection point that Init created just before stays in place for later
                // calls.
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                // The cookie is kept on the sink because the remove_ methods pass exactly this
                // value to Unadvise. Without it, this connection could not be closed from here.
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnLoadFinishedDelegate = handler;
                // The sink is listed only after Advise has succeeded, so every entry in the list
                // is an advised sink with a valid cookie.
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                // Skipped when Enter did not take the lock. Calling Exit without owning the
                // monitor would throw SynchronizationLockException and hide the exception that
                // caused the early exit.
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnLoadFinished sink whose delegate equals handler, scanning the list
        /// from index 0 and stopping at the first match. If the same handler was added twice, one
        /// call removes only the sink added first. No match, an empty list, or a provider that was
        /// never initialised leaves everything unchanged and raises no error.
        /// </summary>
        public void remove_OnLoadFinished(_ISGWorld66Events_OnLoadFinishedEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                // Null means Init never ran, or the last sink was already removed and the
                // connection point released, so there is nothing to unadvise.
                if ((m_aEventSinkHelpers != null))
                {
                    // count is read once before the loop and is not updated after RemoveAt. The
                    // loop always breaks straight after a removal, so this stale bound is never
                    // used to index past the shortened list.
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    // Guards the do-while loop. With an empty list, where count is 0, the body
                    // would otherwise read index 0 and throw ArgumentOutOfRangeException.
                    if ((index < count))
                    {
                        do
                        {
                            // Entries are put in the list as sink helpers by the add_ methods, and
                            // this cast relies on that.
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            // The null check skips any sink with no OnLoadFinished delegate before
                            // Equals is called on it. Delegate.Equals compares the target object
                            // and the method, so a handler built again from the same method on the
                            // same object matches even though it is a different delegate instance.
                            // Equals with a null argument returns false, so a null handler matches
                            // nothing.
                            if (((eventSink.m_OnLoadFinishedDelegate != null)
                                        && (eventSink.m_OnLoadFinishedDelegate.Equals(handler)
                                                == true)))
                            {
                                // The sink is removed from the list before Unadvise. If Unadvise
                                // throws, the sink is already gone from the list while its
                                // connection may still be open.
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Disconnects using the cookie recorded when the sink was advised,
                                // telling the source to stop calling this sink.
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                // count is the size before the removal. With 3 sinks and a match
                                // at index 1, count is 3, so the method stops here and the other 2
                                // sinks stay advised on the same connection point.
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    // Reached only when count was 1, which means the list is now
                                    // empty. The connection point's runtime-callable wrapper is
                                    // released at once instead of waiting for the garbage
                                    // collector.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    // Setting both fields to null returns the provider to its
                                    // initial state. The next add_ call for any event sees
                                    // m_ConnectionPoint null and runs Init, which looks the
                                    // connection point up again through the weak reference.
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Leaves the loop after the first match in both branches. This
                                // also keeps the loop from reading a list that the else branch has
                                // just set to null.
                                break;
                            }
                            // Reached only when the sink at this index did not match.
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                // Frees the lock on every way out of the method, including the break after a
                // removal and an exception thrown by Unadvise or ReleaseComObject.
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Follows the same subscribe sequence as add_OnLoadFinished, but stores the handler in the
        /// OnFileClosing field of a new sink. Each call costs one Advise on the shared connection
        /// point and one list entry.
        /// </summary>
        public void add_OnFileClosing(_ISGWorld66Events_OnFileClosingEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                // Any earlier subscription to any event has already created the connection point.
                // Init therefore runs only for the first subscription overall, not for the first
                // OnFileClosing subscription.
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // The handler goes only into the OnFileClosing field, which is the one
                // remove_OnFileClosing checks. A handler added here cannot be removed through
                // another event's remove_ method.
                eventSink.m_OnFileClosingDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Finds the first sink whose OnFileClosing delegate equals handler, unadvises it by its
        /// cookie and drops it from the list. A handler that was never subscribed here is ignored
        /// without an error.
        /// </summary>
        public void remove_OnFileClosing(_ISGWorld66Events_OnFileClosingEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Sinks of other events ahead of the match are stepped over by index.
                            // Example: if the first matching sink is at index 2 of 4, indices 0
                            // and 1 fail this test, index 2 is removed, and because count is 4 the
                            // connection point is kept.
                            if (((eventSink.m_OnFileClosingDelegate != null)
                                        && (eventSink.m_OnFileClosingDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    // The connection point is released only when the removed sink
                                    // was the last one of any event, not merely the last
                                    // OnFileClosing sink.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnFrame through a newly advised sink of its own. The whole
        /// sequence runs under the provider lock, so a concurrent remove_ cannot release the
        /// connection point between the null check and Advise.
        /// </summary>
        public void add_OnFrame(_ISGWorld66Events_OnFrameEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                // Because cookie is an out parameter, the 0 assigned above is not passed to
                // Advise; Advise supplies the real cookie, which replaces it.
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // Assigned after the cookie is stored. Both writes finish before the lock is
                // released, so a remove_ call on another thread never finds this sink without its
                // cookie.
                eventSink.m_OnFrameDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Removes at most one OnFrame sink per call: the earliest one whose delegate equals
        /// handler. To drop every copy of a handler that was added several times, call this once
        /// per add_OnFrame call.
        /// </summary>
        public void remove_OnFrame(_ISGWorld66Events_OnFrameEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Example: handler h added twice gives two sinks, S1 then S2. The
                            // first call matches S1 at the lower index and removes it; the second
                            // call then finds S2 and removes it.
                            if (((eventSink.m_OnFrameDelegate != null)
                                        && (eventSink.m_OnFrameDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    // ReleaseComObject lowers the wrapper's reference count. The
                                    // field is cleared on the next line so that no method here
                                    // uses the released wrapper again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Registers handler for OnSGWorldMessage. Sinks are never shared, so n subscriptions
        /// across all events mean n separate Advise connections, each with its own cookie and its
        /// own list entry.
        /// </summary>
        public void add_OnSGWorldMessage(_ISGWorld66Events_OnSGWorldMessageEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                // The sink is passed as object; the connection point takes it as the receiver for
                // its outgoing interface and can call into it from this point on.
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnSGWorldMessageDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes the first OnSGWorldMessage sink whose delegate equals handler, or does
        /// nothing if no sink matches.
        /// </summary>
        public void remove_OnSGWorldMessage(_ISGWorld66Events_OnSGWorldMessageEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnSGWorldMessageDelegate != null)
                                        && (eventSink.m_OnSGWorldMessageDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise identifies the connection by cookie alone, so the value
                                // stored on the sink must still be the one Advise returned for
                                // this same sink.
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    // Example: if the only listed sink is one OnSGWorldMessage
                                    // sink, count is 1, so this branch releases the connection
                                    // point and both fields become null.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Adds an OnObjectAction subscription. The handler is recorded on the sink only after
        /// Advise has returned and the cookie has been saved.
        /// </summary>
        public void add_OnObjectAction(_ISGWorld66Events_OnObjectActionEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                // m_ConnectionPoint is non-null when this line is reached: it is either still held
                // from earlier subscriptions or was just set by Init above.
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnObjectActionDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnObjectAction subscription that matches handler. The lock also covers the
        /// scan, so the list cannot shrink under the loop from another thread while indices are
        /// read.
        /// </summary>
        public void remove_OnObjectAction(_ISGWorld66Events_OnObjectActionEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Only the OnObjectAction field is tested. A sink whose other fields
                            // happen to hold the same delegate is not matched by this method.
                            if (((eventSink.m_OnObjectActionDelegate != null)
                                        && (eventSink.m_OnObjectActionDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Once the list reference is cleared, a later remove_ call for
                                    // any event returns at its null check without scanning.
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnFileSave. As in every add_ method, an exception from Init or Advise
        /// propagates to the caller after the finally block has released the lock.
        /// </summary>
        public void add_OnFileSave(_ISGWorld66Events_OnFileSaveEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                // The returned cookie is unique per connection point, which is what lets one
                // handler's sink be unadvised without touching the others.
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnFileSaveDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Removes the first OnFileSave sink whose delegate equals handler. If Unadvise throws, the
        /// exception reaches the caller after the sink has already been taken out of the list.
        /// </summary>
        public void remove_OnFileSave(_ISGWorld66Events_OnFileSaveEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnFileSaveDelegate != null)
                                        && (eventSink.m_OnFileSaveDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                // Example: with two OnFileSave sinks holding different handlers,
                                // removing either gives count 2, which is greater than 1, so the
                                // other sink stays advised and the connection point is kept.
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnRenderQualityChanged. The cookie returned by Advise is what ties this
        /// particular handler to its connection.
        /// </summary>
        public void add_OnRenderQualityChanged(_ISGWorld66Events_OnRenderQualityChangedEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // The handler is stored by reference; later remove_ calls compare against it with
                // Equals, not with reference identity.
                eventSink.m_OnRenderQualityChangedDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnRenderQualityChanged handler. The lookup is linear in the total
        /// number of sinks of all events, because every subscription shares the one list.
        /// </summary>
        public void remove_OnRenderQualityChanged(_ISGWorld66Events_OnRenderQualityChangedEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnRenderQualityChangedDelegate != null)
                                        && (eventSink.m_OnRenderQualityChangedDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    // Reached when this OnRenderQualityChanged sink was the only
                                    // subscription of any event. Nulling the field below makes the
                                    // next add_ call re-run Init.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnInputModeChanged through a new sink. If the weak reference's
        /// target has been collected and Init has to run, the call fails inside Init before any
        /// sink is created.
        /// </summary>
        public void add_OnInputModeChanged(_ISGWorld66Events_OnInputModeChangedEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // This is the only delegate field that this method assigns on the new sink.
                eventSink.m_OnInputModeChangedDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes the earliest OnInputModeChanged sink that equals handler. The connection
        /// point is kept if any other sink, for any event, remains.
        /// </summary>
        public void remove_OnInputModeChanged(_ISGWorld66Events_OnInputModeChangedEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Equals is called on the stored delegate, not on handler, so a null
                            // handler argument cannot cause a NullReferenceException here.
                            if (((eventSink.m_OnInputModeChangedDelegate != null)
                                        && (eventSink.m_OnInputModeChangedDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnLButtonDown via its own sink and cookie. Adding the same handler
        /// for other button events creates further independent sinks, one per call.
        /// </summary>
        public void add_OnLButtonDown(_ISGWorld66Events_OnLButtonDownEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                // The sink is advised before it joins the list. If a subscription fails at this
                // step, the list keeps its previous contents.
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnLButtonDownDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnLButtonDown subscription equal to handler. Subscriptions to other
        /// mouse-button events with the same handler are not affected.
        /// </summary>
        public void remove_OnLButtonDown(_ISGWorld66Events_OnLButtonDownEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Example: list [A, B, C], where only C has an OnLButtonDown delegate
                            // equal to handler. Indices 0 and 1 fail the test, C at index 2 is
                            // removed, and since count was 3 the method breaks with A and B still
                            // advised.
                            if (((eventSink.m_OnLButtonDownDelegate != null)
                                        && (eventSink.m_OnLButtonDownDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnLButtonUp. The order of steps is Init if needed, new sink, Advise,
        /// record the cookie and handler, then list it; that order guarantees that only advised
        /// sinks are listed.
        /// </summary>
        public void add_OnLButtonUp(_ISGWorld66Events_OnLButtonUpEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // The handler is written while the lock is still held, so a concurrent
                // remove_OnLButtonUp either misses this sink entirely or sees it complete.
                eventSink.m_OnLButtonUpDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Drops the first OnLButtonUp sink matching handler and disconnects it. If handler appears
        /// nowhere, the loop runs to count and the method returns with nothing changed.
        /// </summary>
        public void remove_OnLButtonUp(_ISGWorld66Events_OnLButtonUpEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnLButtonUpDelegate != null)
                                        && (eventSink.m_OnLButtonUpDelegate.Equals(handler)
                                                == true)))
                            {
                                // RemoveAt shifts later entries down by one. This is harmless
                                // because the loop never continues after a removal.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnMButtonDown through a fresh sink. The provider does not check
        /// for duplicates, so each call adds a connection even if handler is already subscribed.
        /// </summary>
        public void add_OnMButtonDown(_ISGWorld66Events_OnMButtonDownEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // This assignment is what remove_OnMButtonDown searches for.
                eventSink.m_OnMButtonDownDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnMButtonDown handler. When this removes the final sink of any event,
        /// the connection point wrapper is released as well.
        /// </summary>
        public void remove_OnMButtonDown(_ISGWorld66Events_OnMButtonDownEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnMButtonDownDelegate != null)
                                        && (eventSink.m_OnMButtonDownDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                // count is the length before RemoveAt. count > 1 therefore means
                                // at least one sink remains after the removal, and count == 1
                                // means none remains.
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnMButtonUp. Init is called at most once per lifetime of a connection
        /// point, because the null check and the assignment inside Init happen under the same lock.
        /// </summary>
        public void add_OnMButtonUp(_ISGWorld66Events_OnMButtonUpEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // Only the OnMButtonUp field is set on this sink.
                eventSink.m_OnMButtonUpDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Removes the earliest OnMButtonUp sink whose delegate equals handler. Calling it again
        /// after the last sink is gone is harmless, because the list is then null.
        /// </summary>
        public void remove_OnMButtonUp(_ISGWorld66Events_OnMButtonUpEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnMButtonUpDelegate != null)
                                        && (eventSink.m_OnMButtonUpDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // After both fields are cleared, the provider holds no COM
                                    // references from this class other than the weak reference to
                                    // the container.
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnRButtonDown. A new sink is advised even when other sinks already
        /// exist on the same connection point.
        /// </summary>
        public void add_OnRButtonDown(_ISGWorld66Events_OnRButtonDownEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                // On success, the cookie written into the out variable is the sink's only link to
                // this connection.
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnRButtonDownDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Removes a single OnRButtonDown subscription matching handler, leaving any other copies
        /// of the same handler in place.
        /// </summary>
        public void remove_OnRButtonDown(_ISGWorld66Events_OnRButtonDownEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Example: handler h subscribed to both OnRButtonDown and OnRButtonUp
                            // produces two sinks. This test looks only at the OnRButtonDown field,
                            // so it never picks the sink that was created for OnRButtonUp by that
                            // field.
                            if (((eventSink.m_OnRButtonDownDelegate != null)
                                        && (eventSink.m_OnRButtonDownDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnRButtonUp. The lock is the instance itself, so external code that locks
        /// on the provider also blocks these calls.
        /// </summary>
        public void add_OnRButtonUp(_ISGWorld66Events_OnRButtonUpEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // Set after Advise, as in every add_ method here.
                eventSink.m_OnRButtonUpDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnRButtonUp sink equal to handler and unadvises it. The unadvise and
        /// the possible release of the connection point happen while the lock is still held.
        /// </summary>
        public void remove_OnRButtonUp(_ISGWorld66Events_OnRButtonUpEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnRButtonUpDelegate != null)
                                        && (eventSink.m_OnRButtonUpDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    // Reached only after removing the single remaining sink. The
                                    // wrapper is released here, so Init has to fetch a new one
                                    // from the container later.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnMouseWheel with a sink of its own. Like every add_ method, it
        /// returns nothing; the cookie stays internal to the sink.
        /// </summary>
        public void add_OnMouseWheel(_ISGWorld66Events_OnMouseWheelEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                // Advise can throw, for example if the source refuses the sink. The sink is then
                // not listed, so no remove_ call will try to unadvise a cookie that was never
                // issued.
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnMouseWheelDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Removes the first OnMouseWheel subscription matching handler. Other events' sinks are
        /// passed over by the null-and-Equals test.
        /// </summary>
        public void remove_OnMouseWheel(_ISGWorld66Events_OnMouseWheelEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            // Delegate equality also covers multicast delegates: a combined
                            // handler matches only an equal combined delegate, not one of its
                            // parts.
                            if (((eventSink.m_OnMouseWheelDelegate != null)
                                        && (eventSink.m_OnMouseWheelDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnProjectTreeAction. The first call on a new provider also creates the
        /// connection point and the list through Init.
        /// </summary>
        public void add_OnProjectTreeAction(_ISGWorld66Events_OnProjectTreeActionEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // The handler is stored on this sink alone; each subscription keeps its own
                // delegate.
                eventSink.m_OnProjectTreeActionDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnProjectTreeAction sink equal to handler. Nothing is thrown when
        /// handler was never added.
        /// </summary>
        public void remove_OnProjectTreeAction(_ISGWorld66Events_OnProjectTreeActionEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnProjectTreeActionDelegate != null)
                                        && (eventSink.m_OnProjectTreeActionDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie passed here was recorded on this sink by
                                // add_OnProjectTreeAction right after Advise.
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnSGWorld by advising a newly created sink. The list grows by
        /// exactly one entry on success and stays unchanged on failure.
        /// </summary>
        public void add_OnSGWorld(_ISGWorld66Events_OnSGWorldEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                // The connection point used here is the one shared with every other event's sinks.
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnSGWorldDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Removes the earliest OnSGWorld sink whose delegate equals handler. Only the list and the
        /// connection point are changed; the container itself is untouched.
        /// </summary>
        public void remove_OnSGWorld(_ISGWorld66Events_OnSGWorldEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnSGWorldDelegate != null)
                                        && (eventSink.m_OnSGWorldDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    // Clearing the field after ReleaseComObject prevents this
                                    // provider from calling Unadvise on a released wrapper in
                                    // later remove_ calls.
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnDrawHUD. Each call opens a separate connection, so with k OnDrawHUD
        /// handlers the source holds k sinks for this provider.
        /// </summary>
        public void add_OnDrawHUD(_ISGWorld66Events_OnDrawHUDEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // This is the only delegate field assigned on the sink in this method.
                eventSink.m_OnDrawHUDDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnDrawHUD handler. The scan stops at the first match, so with k equal
        /// handlers, k calls are needed to remove them all.
        /// </summary>
        public void remove_OnDrawHUD(_ISGWorld66Events_OnDrawHUDEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnDrawHUDDelegate != null)
                                        && (eventSink.m_OnDrawHUDDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                // Example: a list holding only two OnDrawHUD sinks. Removing one
                                // gives count 2 and keeps the connection; removing the other in
                                // the next call gives count 1 and releases it.
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnLButtonDblClk through a new sink that is advised, given its
        /// cookie and listed, all under the lock.
        /// </summary>
        public void add_OnLButtonDblClk(_ISGWorld66Events_OnLButtonDblClkEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // Assigned only on this sink; the OnLButtonDblClk fields of sinks created earlier
                // are not touched.
                eventSink.m_OnLButtonDblClkDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Removes the first OnLButtonDblClk sink whose delegate equals handler. If the list is
        /// empty but not null, the index check skips the loop.
        /// </summary>
        public void remove_OnLButtonDblClk(_ISGWorld66Events_OnLButtonDblClkEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnLButtonDblClkDelegate != null)
                                        && (eventSink.m_OnLButtonDblClkDelegate.Equals(handler)
                                                == true)))
                            {
                                // The sink is removed from the list and then unadvised; both steps
                                // happen before the lock is released.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnRButtonDblClk. If m_ConnectionPoint was released by an earlier removal,
        /// Init looks it up again on the container held by the weak reference.
        /// </summary>
        public void add_OnRButtonDblClk(_ISGWorld66Events_OnRButtonDblClkEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // The field stores the handler that remove_OnRButtonDblClk will match with Equals.
                eventSink.m_OnRButtonDblClkDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnRButtonDblClk handler and, when no sinks of any event remain,
        /// releases the connection point.
        /// </summary>
        public void remove_OnRButtonDblClk(_ISGWorld66Events_OnRButtonDblClkEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnRButtonDblClkDelegate != null)
                                        && (eventSink.m_OnRButtonDblClkDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The source stops using this sink's connection; the sink object
                                // itself is no longer referenced by the list.
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnMButtonDblClk. The same handler may be subscribed here and to
        /// other events; each subscription is a separate sink.
        /// </summary>
        public void add_OnMButtonDblClk(_ISGWorld66Events_OnMButtonDblClkEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                // Advise is made on m_ConnectionPoint while the lock is held, so the field cannot
                // be cleared by a remove_ call during the call.
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                eventSink.m_OnMButtonDblClkDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnMButtonDblClk subscription matching handler. A handler subscribed twice
        /// still has one sink after this call.
        /// </summary>
        public void remove_OnMButtonDblClk(_ISGWorld66Events_OnMButtonDblClkEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnMButtonDblClkDelegate != null)
                                        && (eventSink.m_OnMButtonDblClkDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                // With count 1 the else branch below tears everything down; with
                                // any larger count the break keeps the connection point for the
                                // remaining sinks.
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnCreateBasicKit through its own sink. The method's only side effects are
        /// one possible Init, one Advise and one list entry.
        /// </summary>
        public void add_OnCreateBasicKit(_ISGWorld66Events_OnCreateBasicKitEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // Recorded on the sink so that remove_OnCreateBasicKit can find it by this field.
                eventSink.m_OnCreateBasicKitDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes the earliest OnCreateBasicKit sink whose delegate equals handler,
        /// unadvising it by its stored cookie.
        /// </summary>
        public void remove_OnCreateBasicKit(_ISGWorld66Events_OnCreateBasicKitEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnCreateBasicKitDelegate != null)
                                        && (eventSink.m_OnCreateBasicKitDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    // The released wrapper is not reused. The field is nulled on
                                    // the next line, and the next subscription obtains a new
                                    // reference through Init.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnLayerStreaming with a new sink. Subscriptions to this event and
        /// to the other events all go through the same connection point.
        /// </summary>
        public void add_OnLayerStreaming(_ISGWorld66Events_OnLayerStreamingEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // Written only after Advise succeeded, so a failing subscription leaves no
                // half-filled sink in the list.
                eventSink.m_OnLayerStreamingDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnLayerStreaming subscription equal to handler. Lookup and removal are done
        /// under the instance lock.
        /// </summary>
        public void remove_OnLayerStreaming(_ISGWorld66Events_OnLayerStreamingEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnLayerStreamingDelegate != null)
                                        && (eventSink.m_OnLayerStreamingDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Example: if Advise returned cookie c for this sink, Unadvise(c)
                                // closes that same connection and no other.
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnDateTimeChanged. The provider keeps no per-event list; the one shared
        /// list holds this sink alongside all the others.
        /// </summary>
        public void add_OnDateTimeChanged(_ISGWorld66Events_OnDateTimeChangedEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // Only this field identifies the sink's event for the purposes of
                // remove_OnDateTimeChanged.
                eventSink.m_OnDateTimeChangedDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnDateTimeChanged handler. A remove_ call for a different event never
        /// removes this event's sinks.
        /// </summary>
        public void remove_OnDateTimeChanged(_ISGWorld66Events_OnDateTimeChangedEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnDateTimeChangedDelegate != null)
                                        && (eventSink.m_OnDateTimeChangedDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    // Reached only when count was 1, so no other advised sink
                                    // depends on the connection point being released here.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnContainerChanged. Holding the lock throughout keeps the
        /// check-then-Init step from running twice under concurrent first subscriptions.
        /// </summary>
        public void add_OnContainerChanged(_ISGWorld66Events_OnContainerChangedEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // Each OnContainerChanged subscription gets its own sink with this field set.
                eventSink.m_OnContainerChangedDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Removes the first OnContainerChanged sink matching handler. The loop index starts at 0,
        /// so earlier subscriptions are found before later ones.
        /// </summary>
        public void remove_OnContainerChanged(_ISGWorld66Events_OnContainerChangedEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnContainerChangedDelegate != null)
                                        && (eventSink.m_OnContainerChangedDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise runs after RemoveAt, on the sink local that still holds
                                // the cookie.
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnCommandValueChanged. A second subscription with the same handler makes
        /// it run twice per event until one copy is removed.
        /// </summary>
        public void add_OnCommandValueChanged(_ISGWorld66Events_OnCommandValueChangedEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // This field is the one that remove_OnCommandValueChanged compares against
                // handler.
                eventSink.m_OnCommandValueChangedDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes the earliest OnCommandValueChanged sink equal to handler; with no such sink
        /// it returns without changes.
        /// </summary>
        public void remove_OnCommandValueChanged(_ISGWorld66Events_OnCommandValueChangedEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnCommandValueChangedDelegate != null)
                                        && (eventSink.m_OnCommandValueChangedDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    // Example: with one OnCommandValueChanged sink and one
                                    // OnFileClosed sink listed, removing the first gives count 2,
                                    // so this branch is not taken and the connection point is
                                    // kept.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnFileClosed through a new, separately advised sink.
        /// </summary>
        public void add_OnFileClosed(_ISGWorld66Events_OnFileClosedEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // Set after the cookie, so the sink is fully populated before it is listed.
                eventSink.m_OnFileClosedDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnFileClosed subscription whose delegate equals handler. The connection
        /// point is released only if no other sink remains.
        /// </summary>
        public void remove_OnFileClosed(_ISGWorld66Events_OnFileClosedEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnFileClosedDelegate != null)
                                        && (eventSink.m_OnFileClosedDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Uses the cookie stored on the sink by add_OnFileClosed.
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnPresentationStatusChanged. As in every add_ method, a null
        /// m_ConnectionPoint triggers Init before Advise.
        /// </summary>
        public void add_OnPresentationStatusChanged(_ISGWorld66Events_OnPresentationStatusChangedEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // The handler is kept on this sink only.
                eventSink.m_OnPresentationStatusChangedDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes the first OnPresentationStatusChanged sink equal to handler and disconnects
        /// it by cookie.
        /// </summary>
        public void remove_OnPresentationStatusChanged(_ISGWorld66Events_OnPresentationStatusChangedEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnPresentationStatusChangedDelegate != null)
                                        && (eventSink.m_OnPresentationStatusChangedDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    // Clearing the field marks the provider as uninitialised, so
                                    // the next add_ of any event calls Init.
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnPresentationFlyToReachedDestination with a sink of its own,
        /// advised on the shared connection point.
        /// </summary>
        public void add_OnPresentationFlyToReachedDestination(_ISGWorld66Events_OnPresentationFlyToReachedDestinationEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // Assigned only after Advise; the field stays unassigned by this method if Advise
                // throws.
                eventSink.m_OnPresentationFlyToReachedDestinationDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnPresentationFlyToReachedDestination subscription matching handler.
        /// </summary>
        public void remove_OnPresentationFlyToReachedDestination(_ISGWorld66Events_OnPresentationFlyToReachedDestinationEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnPresentationFlyToReachedDestinationDelegate != null)
                                        && (eventSink.m_OnPresentationFlyToReachedDestinationDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Disconnects only this sink's connection; other sinks listed keep
                                // receiving calls.
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnBeforePresentationItemActivation. Init, Advise and the list update
        /// happen atomically with respect to the other add_ and remove_ methods.
        /// </summary>
        public void add_OnBeforePresentationItemActivation(_ISGWorld66Events_OnBeforePresentationItemActivationEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // The handler stored here is what the matching remove_ method looks for.
                eventSink.m_OnBeforePresentationItemActivationDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes the earliest OnBeforePresentationItemActivation sink whose delegate equals
        /// handler.
        /// </summary>
        public void remove_OnBeforePresentationItemActivation(_ISGWorld66Events_OnBeforePresentationItemActivationEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnBeforePresentationItemActivationDelegate != null)
                                        && (eventSink.m_OnBeforePresentationItemActivationDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    // Only the last removal of any sink releases the connection
                                    // point; earlier removals leave it for the remaining sinks.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnPresentationPlayTimeAnimationEnded through a newly advised sink.
        /// </summary>
        public void add_OnPresentationPlayTimeAnimationEnded(_ISGWorld66Events_OnPresentationPlayTimeAnimationEndedEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // Stored on this sink alone; other subscriptions to this event have their own
                // sinks.
                eventSink.m_OnPresentationPlayTimeAnimationEndedDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Removes one OnPresentationPlayTimeAnimationEnded subscription equal to handler, or
        /// nothing if none matches.
        /// </summary>
        public void remove_OnPresentationPlayTimeAnimationEnded(_ISGWorld66Events_OnPresentationPlayTimeAnimationEndedEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnPresentationPlayTimeAnimationEndedDelegate != null)
                                        && (eventSink.m_OnPresentationPlayTimeAnimationEndedDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie identifies this single connection, so no other sink
                                // is disconnected.
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnAnalysisProgress. Each call adds exactly one sink on success.
        /// </summary>
        public void add_OnAnalysisProgress(_ISGWorld66Events_OnAnalysisProgressEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // The field remove_OnAnalysisProgress tests against handler.
                eventSink.m_OnAnalysisProgressDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes the first OnAnalysisProgress sink matching handler. The scan covers sinks
        /// of every event in order of subscription.
        /// </summary>
        public void remove_OnAnalysisProgress(_ISGWorld66Events_OnAnalysisProgressEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnAnalysisProgressDelegate != null)
                                        && (eventSink.m_OnAnalysisProgressDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    // Reached only when this was the last listed sink. The wrapper
                                    // is released and, with the two lines after it, the provider
                                    // returns to its constructed state.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnAnalysisDistancePointAdded through a fresh sink, connection and
        /// list entry.
        /// </summary>
        public void add_OnAnalysisDistancePointAdded(_ISGWorld66Events_OnAnalysisDistancePointAddedEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // Set only on this sink; earlier sinks keep their own delegates.
                eventSink.m_OnAnalysisDistancePointAddedDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Removes the earliest OnAnalysisDistancePointAdded sink whose delegate equals handler.
        /// </summary>
        public void remove_OnAnalysisDistancePointAdded(_ISGWorld66Events_OnAnalysisDistancePointAddedEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnAnalysisDistancePointAddedDelegate != null)
                                        && (eventSink.m_OnAnalysisDistancePointAddedDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise uses the sink's stored cookie; the sink was already
                                // taken out of the list on the line before.
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes to OnLButtonClicked. The sink gets its own connection and cookie, independent
        /// of the OnLButtonDown and OnLButtonUp sinks.
        /// </summary>
        public void add_OnLButtonClicked(_ISGWorld66Events_OnLButtonClickedEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // Stored here for matching by remove_OnLButtonClicked.
                eventSink.m_OnLButtonClickedDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Unsubscribes one OnLButtonClicked handler, the first match in subscription order.
        /// </summary>
        public void remove_OnLButtonClicked(_ISGWorld66Events_OnLButtonClickedEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnLButtonClickedDelegate != null)
                                        && (eventSink.m_OnLButtonClickedDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    // After the release, the next subscription of any event
                                    // reconnects through Init.
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Subscribes handler to OnDataSourceFeatureIdChanged with a newly advised sink.
        /// </summary>
        public void add_OnDataSourceFeatureIdChanged(_ISGWorld66Events_OnDataSourceFeatureIdChangedEventHandler handler)
        {
            bool success = false;
            _ISGWorld66Events_SinkHelper eventSink;
            int cookie;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    this.Init();
                }
                eventSink = new _ISGWorld66Events_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(((object)(eventSink)), out cookie);
                eventSink.m_dwCookie = cookie;
                // Only this field is assigned on the new sink by this method.
                eventSink.m_OnDataSourceFeatureIdChangedDelegate = handler;
                m_aEventSinkHelpers.Add(((object)(eventSink)));
            }
            finally
            {
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Removes the first OnDataSourceFeatureIdChanged sink equal to handler and unadvises it;
        /// it is the last remove_ method and follows the same pattern as all the others.
        /// </summary>
        public void remove_OnDataSourceFeatureIdChanged(_ISGWorld66Events_OnDataSourceFeatureIdChangedEventHandler handler)
        {
            bool success = false;
            System.Object objectLock = this;
            System.Threading.Monitor.Enter(objectLock, ref success);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index;
                    index = 0;
                    if ((index < count))
                    {
                        do
                        {
                            _ISGWorld66Events_SinkHelper eventSink = ((_ISGWorld66Events_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((eventSink.m_OnDataSourceFeatureIdChangedDelegate != null)
                                        && (eventSink.m_OnDataSourceFeatureIdChangedDelegate.Equals(handler)
                                                == true)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
                                if ((count > 1))
                                {
                                    break;
                                }
                                else
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    // As in every remove_ method, setting both fields to null
                                    // together keeps the connection point and the sink list either
                                    // both present or both absent.
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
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
                if ((success
                            == true))
                {
                    System.Threading.Monitor.Exit(objectLock);
                }
            }
        }
        
        /// <summary>
        /// Stores only a weak reference to container, cast to IConnectionPointContainer. The cast
        /// throws InvalidCastException when the object does not implement that interface, so a bad
        /// argument is reported here rather than at the first subscription. Nothing is connected
        /// yet; the connection point is looked up by the first add_ call.
        /// </summary>
        public _ISGWorld66Events_EventProvider(object container)
        {
            // With trackResurrection false, the reference stops tracking the object once it is
            // finalised, and the provider never keeps the container alive. For Init to succeed,
            // the container has to still be alive when the first subscription, or the first one
            // after all sinks were removed, is made.
            m_wkConnectionPointContainer = new System.WeakReference(((IConnectionPointContainer)(container)), false);
        }
        
        /// <summary>
        /// Runs the class's finalisation logic straight away instead of leaving it to the finalizer
        /// thread.
        /// </summary>
        public void Dispose()
        {
            // GetMethod with NonPublic | Instance finds a non-public instance method named
            // Finalize, either declared on this type or a protected one inherited from a base
            // class. Invoke runs it on this instance with no arguments. Any exception it throws
            // reaches the caller wrapped in a TargetInvocationException.
            GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            // Because the finalisation work has just run, SuppressFinalize stops the garbage
            // collector from running it a second time for this object.
            System.GC.SuppressFinalize(this);
        }
    }
}
