/*
 * Bridges COM connection-point events to .NET delegates for the first event interface, which has
 * only load-finished, file-closing and frame callbacks. The provider lazily finds one connection
 * point through a weakly held container. It advises one new sink per added handler and keeps that
 * sink's cookie. On removal it unadvises the first matching sink, and it releases the connection
 * point once the shared sink list is empty. A lock on the provider guards the list and the
 * connection point.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace TerraExplorerX
{
	/// <summary>
	/// Sink the connection point calls; each instance carries the one delegate set by the add_
	/// method that created it, and a callback whose delegate is null returns without doing
	/// anything.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _ITerraExplorerEvents_SinkHelper : _ITerraExplorerEvents
	{
        /// <summary>
        /// Cookie from Advise, later handed to Unadvise by the remove_ methods.
        /// </summary>
        public int m_dwCookie;
        public _ITerraExplorerEvents_OnLoadFinishedEventHandler m_OnLoadFinishedDelegate;
        public _ITerraExplorerEvents_OnFileClosingEventHandler m_OnFileClosingDelegate;
        public _ITerraExplorerEvents_OnFrameEventHandler m_OnFrameDelegate;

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

        internal _ITerraExplorerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnLoadFinishedDelegate = null;
            m_OnFileClosingDelegate = null;
            m_OnFrameDelegate = null;
        }
	}

	internal sealed partial class _ITerraExplorerEvents_EventProvider : _ITerraExplorerEvents_Event , IDisposable
	{
		/// <summary>
		/// Held weakly so the provider does not keep the container alive; the container must still
		/// be reachable when Init reads Target.
		/// </summary>
		private WeakReference m_wkConnectionPointContainer;
		/// <summary>
		/// Holds sinks of all three kinds together, so the connection point stays until every one
		/// of them has been removed.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs under the caller's lock, on the first add_ or on the first add_ after the list was
        /// emptied.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            // Interface ID for FindConnectionPoint; sinks advised on the returned point implement
            // the matching event interface.
            Guid tmpIID = new Guid(0x84CE9D17, 0x65AD, 0x11D5, 0x85, 0xC1, 0x00, 0x01, 0x02, 0x39, 0x52, 0xC1);
            ((IConnectionPointContainer) m_wkConnectionPointContainer.Target).FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint) tmpConnectionPoint;
            m_aEventSinkHelpers = new ArrayList(); 
        }

        /// <summary>
        /// Creates and advises a new sink per call, so a duplicate handler fires once per
        /// registration.
        /// </summary>
        public void add_OnLoadFinished(_ITerraExplorerEvents_OnLoadFinishedEventHandler handler) 
        { 
            _ITerraExplorerEvents_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            { 
                if (m_ConnectionPoint == null)
                { 
                    Init();
                } 
                tmpSinkHelper = new _ITerraExplorerEvents_SinkHelper();
                cookie = 0;
                // If Advise throws, the sink is never listed; once it succeeds, the cookie is
                // stored before the sink joins the list, so remove_ can always unadvise it.
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie; 
                tmpSinkHelper.m_OnLoadFinishedDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper); 
            }
        } 

        /// <summary>
        /// Removes only the first sink whose delegate equals handler; absent or already-removed
        /// handlers are ignored.
        /// </summary>
        public void remove_OnLoadFinished(_ITerraExplorerEvents_OnLoadFinishedEventHandler handler) 
        { 
            int i, cnt;
            _ITerraExplorerEvents_SinkHelper tmpSinkHelper;

            lock(this)
            { 
                if (m_aEventSinkHelpers == null) 
                {
                    return; 
                }
                cnt = m_aEventSinkHelpers.Count;
                for (i = 0; i < cnt; i++)
                { 
                    tmpSinkHelper = (_ITerraExplorerEvents_SinkHelper) m_aEventSinkHelpers[i]; 
                    if (tmpSinkHelper.m_OnLoadFinishedDelegate != null && tmpSinkHelper.m_OnLoadFinishedDelegate.Equals(handler))
                    { 
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        // cnt counts sinks before RemoveAt, so cnt <= 1 means the list just became
                        // empty. Example: one OnFrame and one OnFileClosing sink give cnt = 2 when
                        // the frame one is removed, so the connection point stays; removing the
                        // other later sees cnt = 1 and releases it.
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
        /// Same pattern as add_OnLoadFinished, with the handler stored in the file-closing field.
        /// </summary>
        public void add_OnFileClosing(_ITerraExplorerEvents_OnFileClosingEventHandler handler) 
        { 
            _ITerraExplorerEvents_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            { 
                if (m_ConnectionPoint == null)
                { 
                    Init();
                } 
                tmpSinkHelper = new _ITerraExplorerEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie; 
                tmpSinkHelper.m_OnFileClosingDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper); 
            }
        } 

        public void remove_OnFileClosing(_ITerraExplorerEvents_OnFileClosingEventHandler handler) 
        { 
            int i, cnt;
            _ITerraExplorerEvents_SinkHelper tmpSinkHelper;

            lock(this)
            { 
                if (m_aEventSinkHelpers == null) 
                {
                    return; 
                }
                cnt = m_aEventSinkHelpers.Count;
                for (i = 0; i < cnt; i++)
                { 
                    tmpSinkHelper = (_ITerraExplorerEvents_SinkHelper) m_aEventSinkHelpers[i]; 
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
        /// The frame handler is kept on its own sink, so unregistering it leaves the other
        /// callbacks untouched.
        /// </summary>
        public void add_OnFrame(_ITerraExplorerEvents_OnFrameEventHandler handler) 
        { 
            _ITerraExplorerEvents_SinkHelper tmpSinkHelper;
            int cookie;

            lock(this)
            { 
                if (m_ConnectionPoint == null)
                { 
                    Init();
                } 
                tmpSinkHelper = new _ITerraExplorerEvents_SinkHelper();
                cookie = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out cookie);
                tmpSinkHelper.m_dwCookie = cookie; 
                tmpSinkHelper.m_OnFrameDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper); 
            }
        } 

        public void remove_OnFrame(_ITerraExplorerEvents_OnFrameEventHandler handler) 
        { 
            int i, cnt;
            _ITerraExplorerEvents_SinkHelper tmpSinkHelper;

            lock(this)
            { 
                if (m_aEventSinkHelpers == null) 
                {
                    return; 
                }
                cnt = m_aEventSinkHelpers.Count;
                for (i = 0; i < cnt; i++)
                { 
                    tmpSinkHelper = (_ITerraExplorerEvents_SinkHelper) m_aEventSinkHelpers[i]; 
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
        /// Only the weak reference is taken here; the cast throws InvalidCastException now for a
        /// container lacking IConnectionPointContainer.
        /// </summary>
        public _ITerraExplorerEvents_EventProvider(object container)
        { 
            m_wkConnectionPointContainer = new WeakReference((IConnectionPointContainer) container);
        } 
        
        /// <summary>
        /// Invokes Finalize through reflection because C# cannot call it directly, then suppresses
        /// the collector's own call to it.
        /// </summary>
        public void Dispose() 
        { 
			GetType().GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
			GC.SuppressFinalize(this);
		}
	} //_ITerraExplorerEvents_EventProvider
} //TerraExplorerX
