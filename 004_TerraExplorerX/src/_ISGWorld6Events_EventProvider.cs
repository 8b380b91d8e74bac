/*
 * Connects .NET event subscriptions to a COM connection point. Each add_ method subscribes one
 * handler by advising a new sink helper on the container's connection point, and each remove_
 * method finds that helper again and unadvises it. Init runs on the first add: it looks up the
 * connection point on a container that the provider holds only through a weak reference, and it
 * creates the list of live helpers. Every add and remove method reads and writes those two fields
 * under lock(this). Removing the last listed helper releases the connection point and clears both
 * fields, so a later add starts over with Init.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace TerraExplorerX
{

    [System.Runtime.InteropServices.ComVisible(false)]
    internal sealed partial class _ISGWorld6Events_EventProvider : _ISGWorld6Events_Event, IDisposable
    {
        /// <summary>
        /// Weak, so the provider does not keep the container alive. Init reads Target, so the
        /// container must still be reachable whenever an add method has to run Init.
        /// </summary>
        System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Sink helpers that are currently advised, one per subscribed handler, for every event
        /// type together. It is null before the first add and again after the last helper is
        /// removed. Its Count decides when the connection point is released.
        /// </summary>
        ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means Init has not run yet or a full teardown has happened. Every add method tests
        /// this field to decide whether Init must run first.
        /// </summary>
        IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Fetches the connection point and starts an empty helper list. The add methods call it
        /// inside their lock, and only when m_ConnectionPoint is null. Both fields are therefore
        /// set together here and, in the remove methods, cleared together.
        /// </summary>
        void Init()
        {
            IConnectionPoint tmpConnectionPoint;
            // Fixed interface ID passed by ref to FindConnectionPoint to select the outgoing
            // interface. Advise only accepts sinks that implement the interface this connection
            // point serves.
            Guid tmpIID = new Guid(0x3AE04F26, 0x8801, 0x4143, 0x94, 0x67, 0x06, 0xE6, 0x28, 0xE6, 0x09, 0x12);
            ((IConnectionPointContainer)m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            // From here on, every Advise and Unadvise call in the add and remove methods goes
            // through this stored connection point.
            m_ConnectionPoint = (IConnectionPoint)tmpConnectionPoint;
            // The list is always created fresh, so a rerun of Init after a full teardown starts
            // with no helpers.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Only records the container, and no COM call happens until the first add. The argument
        /// must implement IConnectionPointContainer, otherwise the cast throws here. Passing false
        /// for trackResurrection makes Target become null as soon as the container is collected.
        /// </summary>
        public _ISGWorld6Events_EventProvider(Object container)
        {
            m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)container, false);
        }

        /// <summary>
        /// Subscribes one handler. It makes sure the connection point exists, advises a new helper
        /// on it and records that helper so remove_OnLoadFinished can find it. Each call opens its
        /// own COM connection, so adding the same handler twice gives two helpers with different
        /// cookies, and two removes are needed to detach both.
        /// </summary>
        public void add_OnLoadFinished(_ISGWorld6Events_OnLoadFinishedEventHandler handler)
        {
            // lock(this) puts every add and remove on this provider in sequence. They all share
            // m_ConnectionPoint and m_aEventSinkHelpers, and Init must not run twice at the same
            // time.
            lock (this)
            {
                // Null on the very first add and after the last remove has torn everything down;
                // in both cases Init looks up the connection point again.
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                // Advise hands the helper to the connection point and returns the cookie that
                // identifies this one connection. If Advise throws, the helper is never added to
                // the list.
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                // The cookie is kept on the helper because the remove method needs exactly this
                // value for Unadvise.
                adviseObj.m_dwCookie = cookie;
                // Only this event's delegate field is set on the helper. That is how the remove
                // methods tell apart helpers of different events in the shared list.
                adviseObj.m_OnLoadFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Scans the shared list in index order for the first helper whose m_OnLoadFinishedDelegate
        /// equals handler, then removes and unadvises only that helper. A handler that was never
        /// added changes nothing, and neither does a call made while the list is null.
        /// </summary>
        public void remove_OnLoadFinished(_ISGWorld6Events_OnLoadFinishedEventHandler handler)
        {

            lock (this)
            {
                // The list is null before any add and after a full teardown, so a removal before
                // any subscription does nothing.
                if (m_aEventSinkHelpers != null)
                {

                    // Count is read once, before the loop. This is sound because the loop breaks
                    // right after its only RemoveAt. The value also shows whether the list held
                    // just this one helper.
                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers created by the other add methods never have this field set, so
                        // the null test skips them before Equals runs. Delegate Equals compares
                        // target and method, so a different delegate instance built from the same
                        // method and target also matches.
                        if ((helper.m_OnLoadFinishedDelegate != null) && (helper.m_OnLoadFinishedDelegate.Equals(handler)))
                        {
                            // The helper leaves the list before Unadvise runs, so it stays out of
                            // the list even if Unadvise throws.
                            m_aEventSinkHelpers.RemoveAt(i);

                            // Ends the COM connection for this helper's cookie only, and the other
                            // listed helpers stay advised.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // count was read before RemoveAt, so 1 means the list is now empty.
                            // Example: with one OnLoadFinished and one OnFrame handler, count is 2
                            // and the connection point stays; a later removal of the remaining
                            // handler sees count 1 and tears down.
                            if (count == 1)
                            {
                                // Releases this provider's runtime callable wrapper reference to
                                // the connection point. Nulling both fields afterwards makes the
                                // next add call Init, which does a fresh lookup and creates a new
                                // list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            // Stops after the first match, so each call removes one helper even
                            // when the same handler was added several times.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same subscription steps as add_OnLoadFinished but stores the handler in
        /// m_OnFileClosingDelegate. If no subscription of any kind exists yet, Init runs first and
        /// creates both shared fields.
        /// </summary>
        public void add_OnFileClosing(_ISGWorld6Events_OnFileClosingEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                // Each subscription gets its own cookie. For example, two OnFileClosing handlers
                // produce two Advise calls, two cookies and two list entries.
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnFileClosingDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Detaches the first helper in list order whose m_OnFileClosingDelegate equals handler.
        /// Helpers advised for other events stay in the list and keep the connection point in use.
        /// </summary>
        public void remove_OnFileClosing(_ISGWorld6Events_OnFileClosingEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnFileClosingDelegate != null) && (helper.m_OnFileClosingDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // Teardown depends on the total number of helpers across all events,
                            // not only OnFileClosing ones. With three helpers listed, count is 3
                            // here and nothing is released.
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registers an OnFrame handler through its own sink helper. The helper is added to the
        /// list only after Advise has returned, so every listed helper holds a cookie.
        /// </summary>
        public void add_OnFrame(_ISGWorld6Events_OnFrameEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnFrameDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Finds the OnFrame helper by delegate equality and unadvises it with its stored cookie.
        /// If the handler was added once and this method is called twice, the second call finds
        /// nothing and returns without effect.
        /// </summary>
        public void remove_OnFrame(_ISGWorld6Events_OnFrameEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        // The test is delegate equality, not reference identity, so unsubscribing
                        // with a newly created delegate for the same method and target still finds
                        // the helper.
                        if ((helper.m_OnFrameDelegate != null) && (helper.m_OnFrameDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an OnSGWorldMessage subscription. The lock covers the Init check, so two threads
        /// adding at once cannot both see a null connection point and look it up twice.
        /// </summary>
        public void add_OnSGWorldMessage(_ISGWorld6Events_OnSGWorldMessageEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnSGWorldMessageDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Removes one OnSGWorldMessage subscription. Worked case: with the list [OnFrame,
        /// OnSGWorldMessage], count is 2 and the match is at index 1; that helper is removed and
        /// unadvised, and the OnFrame helper keeps the connection point set.
        /// </summary>
        public void remove_OnSGWorldMessage(_ISGWorld6Events_OnSGWorldMessageEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnSGWorldMessageDelegate != null) && (helper.m_OnSGWorldMessageDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an OnObjectAction handler. The new helper is appended, so the list holds
        /// helpers in the order they were added, and that is the order the remove methods search.
        /// </summary>
        public void add_OnObjectAction(_ISGWorld6Events_OnObjectActionEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnObjectActionDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// If the same OnObjectAction handler was added twice, the first call here removes the
        /// earlier helper at the lower index. The later helper stays advised until a second call.
        /// </summary>
        public void remove_OnObjectAction(_ISGWorld6Events_OnObjectActionEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnObjectActionDelegate != null) && (helper.m_OnObjectActionDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an OnFileSave handler by advising a fresh helper. The connection point is
        /// reused whenever an earlier subscription of any event has left it set.
        /// </summary>
        public void add_OnFileSave(_ISGWorld6Events_OnFileSaveEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnFileSaveDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Unadvises one OnFileSave helper. When that helper was the only entry, both shared fields
        /// go back to null, which is the same state as before the first add.
        /// </summary>
        public void remove_OnFileSave(_ISGWorld6Events_OnFileSaveEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnFileSaveDelegate != null) && (helper.m_OnFileSaveDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an OnRenderQualityChanged handler. Apart from the delegate field it assigns, it
        /// follows the same steps as the other add methods and shares their connection point and
        /// list.
        /// </summary>
        public void add_OnRenderQualityChanged(_ISGWorld6Events_OnRenderQualityChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnRenderQualityChangedDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Only m_OnRenderQualityChangedDelegate is compared, so a helper subscribed to another
        /// event never matches here, even if its delegate points at the same method.
        /// </summary>
        public void remove_OnRenderQualityChanged(_ISGWorld6Events_OnRenderQualityChangedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnRenderQualityChangedDelegate != null) && (helper.m_OnRenderQualityChangedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an OnInputModeChanged handler. If Init runs here and FindConnectionPoint
        /// throws, the exception leaves this method before any helper is created, and the list
        /// stays null.
        /// </summary>
        public void add_OnInputModeChanged(_ISGWorld6Events_OnInputModeChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnInputModeChangedDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Removes one OnInputModeChanged subscription. When no handler of any event is subscribed,
        /// the list is null and the method returns without making any COM call.
        /// </summary>
        public void remove_OnInputModeChanged(_ISGWorld6Events_OnInputModeChangedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnInputModeChangedDelegate != null) && (helper.m_OnInputModeChangedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an OnLButtonDown handler. A null handler is not rejected: it is advised and listed
        /// with a null field, and no remove method can match that helper because the null test
        /// skips it.
        /// </summary>
        public void add_OnLButtonDown(_ISGWorld6Events_OnLButtonDownEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnLButtonDownDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Removes one OnLButtonDown subscription. Example: with helpers [A, B], both for
        /// OnLButtonDown, removing B sees count 2 and the match at index 1; the list becomes [A]
        /// and the connection point stays set.
        /// </summary>
        public void remove_OnLButtonDown(_ISGWorld6Events_OnLButtonDownEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnLButtonDownDelegate != null) && (helper.m_OnLButtonDownDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an OnLButtonUp handler. The stored cookie is the only link between the list
        /// entry and its COM connection, so it has to stay as Advise returned it.
        /// </summary>
        public void add_OnLButtonUp(_ISGWorld6Events_OnLButtonUpEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnLButtonUpDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Finds the OnLButtonUp helper by delegate equality, drops it from the list and then ends
        /// its connection with the cookie recorded by add_OnLButtonUp.
        /// </summary>
        public void remove_OnLButtonUp(_ISGWorld6Events_OnLButtonUpEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnLButtonUpDelegate != null) && (helper.m_OnLButtonUpDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an OnMButtonDown handler. Init does not run again while m_ConnectionPoint is set,
        /// so every helper advised between one Init and the next teardown shares one connection
        /// point.
        /// </summary>
        public void add_OnMButtonDown(_ISGWorld6Events_OnMButtonDownEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnMButtonDownDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Removes the first matching OnMButtonDown helper. Teardown nulls the list only right
        /// before break, so the loop never reads the list after it has been cleared.
        /// </summary>
        public void remove_OnMButtonDown(_ISGWorld6Events_OnMButtonDownEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnMButtonDownDelegate != null) && (helper.m_OnMButtonDownDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an OnMButtonUp handler, and each call that gets past Advise adds exactly one
        /// entry to the list.
        /// </summary>
        public void add_OnMButtonUp(_ISGWorld6Events_OnMButtonUpEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnMButtonUpDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Unsubscribes an OnMButtonUp handler. With count 1 and a match, the list empties and the
        /// connection point reference is released. A later add then runs FindConnectionPoint again
        /// on the weakly held container.
        /// </summary>
        public void remove_OnMButtonUp(_ISGWorld6Events_OnMButtonUpEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnMButtonUpDelegate != null) && (helper.m_OnMButtonUpDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an OnRButtonDown handler. The helper is created before Advise because Advise needs
        /// the sink object it is to connect.
        /// </summary>
        public void add_OnRButtonDown(_ISGWorld6Events_OnRButtonDownEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnRButtonDownDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Removes one OnRButtonDown subscription. Only the first equal helper is removed, so a
        /// handler added three times needs three calls before it is fully detached.
        /// </summary>
        public void remove_OnRButtonDown(_ISGWorld6Events_OnRButtonDownEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnRButtonDownDelegate != null) && (helper.m_OnRButtonDownDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an OnRButtonUp handler in five steps: Init if needed, a new helper, Advise to
        /// get a cookie, the cookie and delegate stored on the helper, then the helper appended to
        /// the list.
        /// </summary>
        public void add_OnRButtonUp(_ISGWorld6Events_OnRButtonUpEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnRButtonUpDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Removes one OnRButtonUp subscription. A handler that was never added makes the loop pass
        /// over all count entries and exit without changing anything.
        /// </summary>
        public void remove_OnRButtonUp(_ISGWorld6Events_OnRButtonUpEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnRButtonUpDelegate != null) && (helper.m_OnRButtonUpDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an OnMouseWheel handler. The lock is held across Advise, so any other add or remove
        /// on this provider waits until that COM call returns.
        /// </summary>
        public void add_OnMouseWheel(_ISGWorld6Events_OnMouseWheelEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnMouseWheelDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Unsubscribes an OnMouseWheel handler. Example: with the single helper [X], count is 1
        /// and X matches at index 0; it is removed and unadvised, the connection point is released
        /// and both fields become null.
        /// </summary>
        public void remove_OnMouseWheel(_ISGWorld6Events_OnMouseWheelEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnMouseWheelDelegate != null) && (helper.m_OnMouseWheelDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an OnProjectTreeAction handler. The cookie can only be stored after Advise
        /// because it exists only once Advise has returned it.
        /// </summary>
        public void add_OnProjectTreeAction(_ISGWorld6Events_OnProjectTreeActionEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnProjectTreeActionDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Removes the first OnProjectTreeAction helper equal to handler, and the null test on this
        /// field skips helpers of every other event.
        /// </summary>
        public void remove_OnProjectTreeAction(_ISGWorld6Events_OnProjectTreeActionEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnProjectTreeActionDelegate != null) && (helper.m_OnProjectTreeActionDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an OnSGWorld handler. OnSGWorld and OnSGWorldMessage use different delegate fields,
        /// so removing a subscription to one never detaches the other.
        /// </summary>
        public void add_OnSGWorld(_ISGWorld6Events_OnSGWorldEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnSGWorldDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Detaches one OnSGWorld helper. Whether the connection point is released afterwards
        /// depends on count, the total number of listed helpers before the removal.
        /// </summary>
        public void remove_OnSGWorld(_ISGWorld6Events_OnSGWorldEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnSGWorldDelegate != null) && (helper.m_OnSGWorldDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an OnDrawHUD handler. The list is an untyped ArrayList, so the remove methods
        /// cast each entry back to the helper type when they read it.
        /// </summary>
        public void add_OnDrawHUD(_ISGWorld6Events_OnDrawHUDEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnDrawHUDDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Removes one OnDrawHUD subscription. Example: with [OnFrame, OnDrawHUD, OnFrame], count
        /// is 3 and the match is at index 1; RemoveAt shifts the last helper to index 1, and the
        /// loop breaks before it reads any shifted entry.
        /// </summary>
        public void remove_OnDrawHUD(_ISGWorld6Events_OnDrawHUDEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnDrawHUDDelegate != null) && (helper.m_OnDrawHUDDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an OnLButtonDblClk handler through a newly advised helper, which is kept in the
        /// list until the matching remove call.
        /// </summary>
        public void add_OnLButtonDblClk(_ISGWorld6Events_OnLButtonDblClkEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnLButtonDblClkDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Removes one OnLButtonDblClk subscription. Unadvise uses the cookie taken from the helper
        /// just removed, not any value held by the provider itself.
        /// </summary>
        public void remove_OnLButtonDblClk(_ISGWorld6Events_OnLButtonDblClkEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnLButtonDblClkDelegate != null) && (helper.m_OnLButtonDblClkDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an OnRButtonDblClk handler. If the list was torn down earlier, Init here
        /// creates a new list, and this helper becomes its first entry.
        /// </summary>
        public void add_OnRButtonDblClk(_ISGWorld6Events_OnRButtonDblClkEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnRButtonDblClkDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Unsubscribes an OnRButtonDblClk handler. The lock is also held across Unadvise and
        /// ReleaseComObject, so no add can run Init halfway through a teardown.
        /// </summary>
        public void remove_OnRButtonDblClk(_ISGWorld6Events_OnRButtonDblClkEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnRButtonDblClkDelegate != null) && (helper.m_OnRButtonDblClkDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an OnMButtonDblClk handler. Whichever add method runs first creates the shared list
        /// and looks up the connection point.
        /// </summary>
        public void add_OnMButtonDblClk(_ISGWorld6Events_OnMButtonDblClkEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnMButtonDblClkDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Removes one OnMButtonDblClk subscription by delegate equality. A multicast delegate
        /// matches only a helper whose delegate has an equal invocation list.
        /// </summary>
        public void remove_OnMButtonDblClk(_ISGWorld6Events_OnMButtonDblClkEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnMButtonDblClkDelegate != null) && (helper.m_OnMButtonDblClkDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an OnCreateBasicKit handler. Like each add method, it creates one helper and
        /// one connection per call, whatever is already subscribed.
        /// </summary>
        public void add_OnCreateBasicKit(_ISGWorld6Events_OnCreateBasicKitEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnCreateBasicKitDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Removes one OnCreateBasicKit subscription and unadvises it before any release of the
        /// connection point, so the cookie is still valid when it is used.
        /// </summary>
        public void remove_OnCreateBasicKit(_ISGWorld6Events_OnCreateBasicKitEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnCreateBasicKitDelegate != null) && (helper.m_OnCreateBasicKitDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an OnLayerStreaming handler and appends its helper after every helper already
        /// listed.
        /// </summary>
        public void add_OnLayerStreaming(_ISGWorld6Events_OnLayerStreamingEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnLayerStreamingDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Unsubscribes an OnLayerStreaming handler. Example: with [OnLayerStreaming A, OnDrawHUD
        /// B], removing A sees count 2 and the match at index 0; the list becomes [B] and nothing
        /// is released.
        /// </summary>
        public void remove_OnLayerStreaming(_ISGWorld6Events_OnLayerStreamingEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnLayerStreamingDelegate != null) && (helper.m_OnLayerStreamingDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an OnDateTimeChanged handler, running Init first if the connection point is
        /// not set.
        /// </summary>
        public void add_OnDateTimeChanged(_ISGWorld6Events_OnDateTimeChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnDateTimeChangedDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Removes the first OnDateTimeChanged helper whose delegate equals handler, and leaves
        /// every other helper and the connection point in place unless this was the last entry.
        /// </summary>
        public void remove_OnDateTimeChanged(_ISGWorld6Events_OnDateTimeChangedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnDateTimeChangedDelegate != null) && (helper.m_OnDateTimeChangedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an OnContainerChanged handler. This helper's delegate field is the one that
        /// remove_OnContainerChanged compares against.
        /// </summary>
        public void add_OnContainerChanged(_ISGWorld6Events_OnContainerChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnContainerChangedDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Removes one OnContainerChanged subscription. After teardown, a second call finds the
        /// list null and returns at once.
        /// </summary>
        public void remove_OnContainerChanged(_ISGWorld6Events_OnContainerChangedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnContainerChangedDelegate != null) && (helper.m_OnContainerChangedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an OnCommandValueChanged handler by advising a new helper on the shared
        /// connection point.
        /// </summary>
        public void add_OnCommandValueChanged(_ISGWorld6Events_OnCommandValueChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnCommandValueChangedDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Unsubscribes one OnCommandValueChanged handler. Example: with two such helpers listed
        /// and nothing else, count is 2, so the first match is removed and the connection point
        /// stays for the second.
        /// </summary>
        public void remove_OnCommandValueChanged(_ISGWorld6Events_OnCommandValueChangedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnCommandValueChangedDelegate != null) && (helper.m_OnCommandValueChangedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an OnFileClosed handler. It has its own delegate field, separate from
        /// OnFileClosing, so subscriptions to the two events are tracked apart.
        /// </summary>
        public void add_OnFileClosed(_ISGWorld6Events_OnFileClosedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnFileClosedDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Removes one OnFileClosed subscription. An OnFileClosing helper for the same method is
        /// not touched, because only m_OnFileClosedDelegate is compared.
        /// </summary>
        public void remove_OnFileClosed(_ISGWorld6Events_OnFileClosedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnFileClosedDelegate != null) && (helper.m_OnFileClosedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an OnPresentationStatusChanged handler. If Advise throws, m_ConnectionPoint
        /// may already have been set by Init, but the list gains nothing.
        /// </summary>
        public void add_OnPresentationStatusChanged(_ISGWorld6Events_OnPresentationStatusChangedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnPresentationStatusChangedDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Removes one OnPresentationStatusChanged subscription. The helper is taken out of the
        /// list first and unadvised second, and then teardown follows if count was 1.
        /// </summary>
        public void remove_OnPresentationStatusChanged(_ISGWorld6Events_OnPresentationStatusChangedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnPresentationStatusChangedDelegate != null) && (helper.m_OnPresentationStatusChangedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an OnPresentationFlyToReachedDestination handler through a fresh helper, cookie and
        /// list entry.
        /// </summary>
        public void add_OnPresentationFlyToReachedDestination(_ISGWorld6Events_OnPresentationFlyToReachedDestinationEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnPresentationFlyToReachedDestinationDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Unsubscribes one OnPresentationFlyToReachedDestination handler. Equal delegates added
        /// twice need two calls, and each call removes the earliest remaining match.
        /// </summary>
        public void remove_OnPresentationFlyToReachedDestination(_ISGWorld6Events_OnPresentationFlyToReachedDestinationEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnPresentationFlyToReachedDestinationDelegate != null) && (helper.m_OnPresentationFlyToReachedDestinationDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribes an OnBeforePresentationItemActivation handler under the shared lock. Init
        /// runs only if no connection point is currently held.
        /// </summary>
        public void add_OnBeforePresentationItemActivation(_ISGWorld6Events_OnBeforePresentationItemActivationEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnBeforePresentationItemActivationDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Removes one OnBeforePresentationItemActivation subscription. Example: with three listed
        /// helpers and this one at index 2, count is 3, the entry is removed and unadvised, and the
        /// other two keep the connection point.
        /// </summary>
        public void remove_OnBeforePresentationItemActivation(_ISGWorld6Events_OnBeforePresentationItemActivationEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnBeforePresentationItemActivationDelegate != null) && (helper.m_OnBeforePresentationItemActivationDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an OnPresentationPlayTimeAnimationEnded handler, the last of the event pairs, using
        /// the same lazy Init and Advise steps.
        /// </summary>
        public void add_OnPresentationPlayTimeAnimationEnded(_ISGWorld6Events_OnPresentationPlayTimeAnimationEndedEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();

                _ISGWorld6Events_SinkHelper adviseObj = new _ISGWorld6Events_SinkHelper();

                int cookie;
                m_ConnectionPoint.Advise(adviseObj, out cookie);

                adviseObj.m_dwCookie = cookie;
                adviseObj.m_OnPresentationPlayTimeAnimationEndedDelegate = handler;
                m_aEventSinkHelpers.Add(adviseObj);
            }
        }

        /// <summary>
        /// Removes one OnPresentationPlayTimeAnimationEnded subscription. If it was the only listed
        /// helper, the connection point is released and the provider returns to its constructed
        /// state.
        /// </summary>
        public void remove_OnPresentationPlayTimeAnimationEnded(_ISGWorld6Events_OnPresentationPlayTimeAnimationEndedEventHandler handler)
        {

            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {

                    int count = m_aEventSinkHelpers.Count;

                    for (int i = 0; i < count; i++)
                    {
                        _ISGWorld6Events_SinkHelper helper = (_ISGWorld6Events_SinkHelper)m_aEventSinkHelpers[i];
                        if ((helper.m_OnPresentationPlayTimeAnimationEndedDelegate != null) && (helper.m_OnPresentationPlayTimeAnimationEndedDelegate.Equals(handler)))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);

                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }

                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reflection fetches the non-public Object.Finalize and invokes it on this instance.
        /// MethodInfo.Invoke dispatches virtually, so if this type overrides Finalize, that
        /// override runs. This method does not itself unadvise listed helpers or release
        /// m_ConnectionPoint.
        /// </summary>
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            // Keeps the garbage collector from finalizing this instance again after finalization
            // has just been run explicitly.
            System.GC.SuppressFinalize(this);
        }
    }
}
