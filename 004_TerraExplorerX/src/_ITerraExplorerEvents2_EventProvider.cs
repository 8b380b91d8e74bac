/*
 * Bridges COM connection-point events to .NET delegates for the second, seven-callback event
 * interface. The provider keeps a weak reference to the COM container. On the first add_ call it
 * looks up one connection point and creates a sink list that all event kinds share. Every add_
 * call creates a fresh sink holding one delegate, advises it and stores the returned cookie. Each
 * remove_ call unadvises the first sink whose delegate of that kind equals the handler, and once
 * the last sink of any kind is gone it releases the connection point, so a later add_ starts again
 * from Init.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace TerraExplorerX
{
	/// <summary>
	/// COM-visible sink that the connection point calls back. As the provider uses it, each
	/// instance is advised separately and gets just one delegate, set by the add_ method that
	/// created it, so every other callback on that instance does nothing.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _ITerraExplorerEvents2_SinkHelper : _ITerraExplorerEvents2
	{
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink; the remove_ methods hand it
        /// back to Unadvise on the same connection point.
        /// </summary>
        public int m_dwCookie;
		
        public _ITerraExplorerEvents2_OnLoadFinishedEventHandler m_OnLoadFinishedDelegate;
		
        public _ITerraExplorerEvents2_OnFileClosingEventHandler m_OnFileClosingDelegate;
		
        public _ITerraExplorerEvents2_OnFrameEventHandler m_OnFrameDelegate;
		
        public _ITerraExplorerEvents2_OnTerraExplorerMessageEventHandler m_OnTerraExplorerMessageDelegate;
		
        public _ITerraExplorerEvents2_OnObjectActionEventHandler m_OnObjectActionDelegate;
		
        public _ITerraExplorerEvents2_OnFileSaveEventHandler m_OnFileSaveDelegate;
		
        public _ITerraExplorerEvents2_OnRenderQualityChangedEventHandler m_OnRenderQualityChangedDelegate;

        /// <summary>
        /// Each callback tests its delegate for null first, because a sink created for another
        /// event leaves this field unset, and invoking a null delegate would throw
        /// NullReferenceException into the COM caller.
        /// </summary>
        public void OnLoadFinished()
        {
            if (m_OnLoadFinishedDelegate != null)
            { 
                m_OnLoadFinishedDelegate();
                return;
            }
        }
        
        public void OnFileClosing()
        {
            if (m_OnFileClosingDelegate != null)
            { 
                m_OnFileClosingDelegate();
                return;
            }
        }
        
        public void OnFrame()
        {
            if (m_OnFrameDelegate != null)
            { 
                m_OnFrameDelegate();
                return;
            }
        }
        
        /// <summary>
        /// vRetVal is passed by ref, so whatever the handler assigns flows back to the COM caller
        /// as the message's result; with no handler it stays as received.
        /// </summary>
        public void OnTerraExplorerMessage(string bstrMessage, string bstrParameters, ref object vRetVal)
        {
            if (m_OnTerraExplorerMessageDelegate != null)
            { 
                m_OnTerraExplorerMessageDelegate(bstrMessage, bstrParameters, ref vRetVal);
                return;
            }
        }
        
        public void OnObjectAction(string bstrPath, int eAction)
        {
            if (m_OnObjectActionDelegate != null)
            { 
                m_OnObjectActionDelegate(bstrPath, eAction);
                return;
            }
        }
        
        public void OnFileSave()
        {
            if (m_OnFileSaveDelegate != null)
            { 
                m_OnFileSaveDelegate();
                return;
            }
        }
        
        /// <summary>
        /// nQuality is forwarded unchanged; the sink does no range checking.
        /// </summary>
        public void OnRenderQualityChanged(int nQuality)
        {
            if (m_OnRenderQualityChangedDelegate != null)
            { 
                m_OnRenderQualityChangedDelegate(nQuality);
                return;
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates sinks; all delegates start null and the cookie 0
        /// until an add_ method advises the sink and fills them in.
        /// </summary>
        internal _ITerraExplorerEvents2_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnLoadFinishedDelegate = null;
            m_OnFileClosingDelegate = null;
            m_OnFrameDelegate = null;
            m_OnTerraExplorerMessageDelegate = null;
            m_OnObjectActionDelegate = null;
            m_OnFileSaveDelegate = null;
            m_OnRenderQualityChangedDelegate = null;
        }
	}

	internal sealed partial class _ITerraExplorerEvents2_EventProvider : _ITerraExplorerEvents2_Event , IDisposable
	{
		/// <summary>
		/// Held weakly so the provider does not keep the COM container alive; Init reads Target and
		/// needs the container still reachable at that moment.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Shared by all seven event kinds; null before the first add_ and again after the last
		/// sink is removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null until Init runs, and reset to null when the list empties; the add_ methods test it
		/// to decide whether Init is needed.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Resolves the connection point and starts an empty sink list; it is only called from add_
        /// methods, inside their lock on the provider.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            // Interface ID passed to FindConnectionPoint; sinks advised on the resulting point
            // must implement the matching event interface.
            Guid tmpIID = new Guid(0x84CE9D35, 0x65AD, 0x11D5, 0x85, 0xC1, 0x00, 0x01, 0x02, 0x39, 0x52, 0xC1);
            ((IConnectionPointContainer) m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint) tmpConnectionPoint;
            m_aEventSinkHelpers = new ArrayList(); 
        }

        /// <summary>
        /// Each call advises a brand-new sink, so adding the same handler twice yields two sinks
        /// and two invocations per event.
        /// </summary>
        public void add_OnLoadFinished(_ITerraExplorerEvents2_OnLoadFinishedEventHandler handler) 
        { 
            _ITerraExplorerEvents2_SinkHelper tmpSinkHelper;
            int cookie;

            // Locking on the provider keeps concurrent add_ and remove_ calls, of any event kind,
            // from seeing a half-built connection point or list.
            lock(this)
            { 
                if (m_ConnectionPoint == null)
                { 
                    Init();
                } 
                tmpSinkHelper = new _ITerraExplorerEvents2_SinkHelper();
                cookie = 0;
                // Advise runs before the delegate is stored, so a callback reaching this sink in
                // between finds a null delegate and does nothing. If Advise throws, the sink never
                // enters the list.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie; 
                tmpSinkHelper.m_OnLoadFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper); 
            }
        } 

        /// <summary>
        /// Removes only the first sink whose delegate equals handler by Delegate.Equals (same
        /// target and method); a handler added twice needs two remove calls, and an unknown handler
        /// changes nothing.
        /// </summary>
        public void remove_OnLoadFinished(_ITerraExplorerEvents2_OnLoadFinishedEventHandler handler) 
        { 
            int i, cnt;
            _ITerraExplorerEvents2_SinkHelper tmpSinkHelper;

            lock(this)
            { 
                // Null means no sinks are registered, either never initialized or all removed, so
                // there is nothing to unadvise.
                if (m_aEventSinkHelpers == null) 
                {
                    return; 
                }
                // The count is taken before RemoveAt; the loop breaks right after removing, so the
                // shifted indices are never visited.
                cnt = m_aEventSinkHelpers.Count;
                for (i = 0; i < cnt; i++)
                { 
                    tmpSinkHelper = (_ITerraExplorerEvents2_SinkHelper) m_aEventSinkHelpers[i]; 
                    if (tmpSinkHelper.m_OnLoadFinishedDelegate != null && tmpSinkHelper.m_OnLoadFinishedDelegate.Equals(handler))
                    { 
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        // cnt is the count before removal, so cnt <= 1 means the list is now
                        // empty. Example: sinks for OnFrame and OnFileSave, cnt = 2; removing the
                        // OnFrame one keeps the connection point. Removing the other later sees
                        // cnt = 1, releases the connection point and nulls both fields, so the
                        // next add_ calls Init again.
                        if (cnt <= 1)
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
        
        /// <summary>
        /// Same pattern as add_OnLoadFinished, with the handler stored in the sink's file-closing
        /// field.
        /// </summary>
        public void add_OnFileClosing(_ITerraExplorerEvents2_OnFileClosingEventHandler handler) 
        { 
            _ITerraExplorerEvents2_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            { 
                if (m_ConnectionPoint == null)
                { 
                    Init();
                } 
                tmpSinkHelper = new _ITerraExplorerEvents2_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie; 
                tmpSinkHelper.m_OnFileClosingDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper); 
            }
        } 

        /// <summary>
        /// Matches only sinks whose file-closing delegate is set, so sinks of other kinds are
        /// skipped even when they hold an equal delegate.
        /// </summary>
        public void remove_OnFileClosing(_ITerraExplorerEvents2_OnFileClosingEventHandler handler) 
        { 
            int i, cnt;
            _ITerraExplorerEvents2_SinkHelper tmpSinkHelper;

            lock(this)
            { 
                if (m_aEventSinkHelpers == null) 
                {
                    return; 
                }
                cnt = m_aEventSinkHelpers.Count;
                for (i = 0; i < cnt; i++)
                { 
                    tmpSinkHelper = (_ITerraExplorerEvents2_SinkHelper) m_aEventSinkHelpers[i]; 
                    if (tmpSinkHelper.m_OnFileClosingDelegate != null && tmpSinkHelper.m_OnFileClosingDelegate.Equals(handler))
                    { 
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt <= 1)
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
        
        /// <summary>
        /// The frame handler runs on whatever thread the COM server uses to deliver the callback;
        /// the provider adds no marshalling of its own.
        /// </summary>
        public void add_OnFrame(_ITerraExplorerEvents2_OnFrameEventHandler handler) 
        { 
            _ITerraExplorerEvents2_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            { 
                if (m_ConnectionPoint == null)
                { 
                    Init();
                } 
                tmpSinkHelper = new _ITerraExplorerEvents2_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie; 
                tmpSinkHelper.m_OnFrameDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper); 
            }
        } 

        public void remove_OnFrame(_ITerraExplorerEvents2_OnFrameEventHandler handler) 
        { 
            int i, cnt;
            _ITerraExplorerEvents2_SinkHelper tmpSinkHelper;

            lock(this)
            { 
                if (m_aEventSinkHelpers == null) 
                {
                    return; 
                }
                cnt = m_aEventSinkHelpers.Count;
                for (i = 0; i < cnt; i++)
                { 
                    tmpSinkHelper = (_ITerraExplorerEvents2_SinkHelper) m_aEventSinkHelpers[i]; 
                    if (tmpSinkHelper.m_OnFrameDelegate != null && tmpSinkHelper.m_OnFrameDelegate.Equals(handler))
                    { 
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt <= 1)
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
        
        /// <summary>
        /// The registered handler receives the message, its parameters and the ref return slot
        /// directly from the sink.
        /// </summary>
        public void add_OnTerraExplorerMessage(_ITerraExplorerEvents2_OnTerraExplorerMessageEventHandler handler) 
        { 
            _ITerraExplorerEvents2_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            { 
                if (m_ConnectionPoint == null)
                { 
                    Init();
                } 
                tmpSinkHelper = new _ITerraExplorerEvents2_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie; 
                tmpSinkHelper.m_OnTerraExplorerMessageDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper); 
            }
        } 

        /// <summary>
        /// Removing this handler also drops its ability to supply vRetVal; later messages reach the
        /// sink list without it.
        /// </summary>
        public void remove_OnTerraExplorerMessage(_ITerraExplorerEvents2_OnTerraExplorerMessageEventHandler handler) 
        { 
            int i, cnt;
            _ITerraExplorerEvents2_SinkHelper tmpSinkHelper;

            lock(this)
            { 
                if (m_aEventSinkHelpers == null) 
                {
                    return; 
                }
                cnt = m_aEventSinkHelpers.Count;
                for (i = 0; i < cnt; i++)
                { 
                    tmpSinkHelper = (_ITerraExplorerEvents2_SinkHelper) m_aEventSinkHelpers[i]; 
                    if (tmpSinkHelper.m_OnTerraExplorerMessageDelegate != null && tmpSinkHelper.m_OnTerraExplorerMessageDelegate.Equals(handler))
                    { 
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt <= 1)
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
        
        /// <summary>
        /// eAction arrives as a plain int and is forwarded unchanged to the handler.
        /// </summary>
        public void add_OnObjectAction(_ITerraExplorerEvents2_OnObjectActionEventHandler handler) 
        { 
            _ITerraExplorerEvents2_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            { 
                if (m_ConnectionPoint == null)
                { 
                    Init();
                } 
                tmpSinkHelper = new _ITerraExplorerEvents2_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie; 
                tmpSinkHelper.m_OnObjectActionDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper); 
            }
        } 

        public void remove_OnObjectAction(_ITerraExplorerEvents2_OnObjectActionEventHandler handler) 
        { 
            int i, cnt;
            _ITerraExplorerEvents2_SinkHelper tmpSinkHelper;

            lock(this)
            { 
                if (m_aEventSinkHelpers == null) 
                {
                    return; 
                }
                cnt = m_aEventSinkHelpers.Count;
                for (i = 0; i < cnt; i++)
                { 
                    tmpSinkHelper = (_ITerraExplorerEvents2_SinkHelper) m_aEventSinkHelpers[i]; 
                    if (tmpSinkHelper.m_OnObjectActionDelegate != null && tmpSinkHelper.m_OnObjectActionDelegate.Equals(handler))
                    { 
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt <= 1)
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
        
        /// <summary>
        /// Like the other add_ methods, this may run Init, so the container must still be alive on
        /// the first registration.
        /// </summary>
        public void add_OnFileSave(_ITerraExplorerEvents2_OnFileSaveEventHandler handler) 
        { 
            _ITerraExplorerEvents2_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            { 
                if (m_ConnectionPoint == null)
                { 
                    Init();
                } 
                tmpSinkHelper = new _ITerraExplorerEvents2_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie; 
                tmpSinkHelper.m_OnFileSaveDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper); 
            }
        } 

        public void remove_OnFileSave(_ITerraExplorerEvents2_OnFileSaveEventHandler handler) 
        { 
            int i, cnt;
            _ITerraExplorerEvents2_SinkHelper tmpSinkHelper;

            lock(this)
            { 
                if (m_aEventSinkHelpers == null) 
                {
                    return; 
                }
                cnt = m_aEventSinkHelpers.Count;
                for (i = 0; i < cnt; i++)
                { 
                    tmpSinkHelper = (_ITerraExplorerEvents2_SinkHelper) m_aEventSinkHelpers[i]; 
                    if (tmpSinkHelper.m_OnFileSaveDelegate != null && tmpSinkHelper.m_OnFileSaveDelegate.Equals(handler))
                    { 
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt <= 1)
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
        
        /// <summary>
        /// Registers a new sink whose only delegate is the render-quality handler.
        /// </summary>
        public void add_OnRenderQualityChanged(_ITerraExplorerEvents2_OnRenderQualityChangedEventHandler handler) 
        { 
            _ITerraExplorerEvents2_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            { 
                if (m_ConnectionPoint == null)
                { 
                    Init();
                } 
                tmpSinkHelper = new _ITerraExplorerEvents2_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie; 
                tmpSinkHelper.m_OnRenderQualityChangedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper); 
            }
        } 

        /// <summary>
        /// Releases the connection point only if this was the last sink of any event kind.
        /// </summary>
        public void remove_OnRenderQualityChanged(_ITerraExplorerEvents2_OnRenderQualityChangedEventHandler handler) 
        { 
            int i, cnt;
            _ITerraExplorerEvents2_SinkHelper tmpSinkHelper;

            lock(this)
            { 
                if (m_aEventSinkHelpers == null) 
                {
                    return; 
                }
                cnt = m_aEventSinkHelpers.Count;
                for (i = 0; i < cnt; i++)
                { 
                    tmpSinkHelper = (_ITerraExplorerEvents2_SinkHelper) m_aEventSinkHelpers[i]; 
                    if (tmpSinkHelper.m_OnRenderQualityChangedDelegate != null && tmpSinkHelper.m_OnRenderQualityChangedDelegate.Equals(handler))
                    { 
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (cnt <= 1)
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
        
        /// <summary>
        /// The cast throws InvalidCastException here for a container lacking
        /// IConnectionPointContainer; no connection point is looked up until the first add_.
        /// </summary>
        public _ITerraExplorerEvents2_EventProvider(object container)
        { 
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) container);
        } 
        
        /// <summary>
        /// C# cannot call Finalize directly, so the method is found by reflection and invoked now;
        /// SuppressFinalize then stops the garbage collector from running it a second time.
        /// </summary>
        public void Dispose() 
        { 
			GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	} //_ITerraExplorerEvents2_EventProvider
} //TerraExplorerX
