namespace TerraExplorerX
{
    internal sealed partial class _ITerraExplorerEvents_EventProvider
    {
        /// <summary>
        /// The cleanup that Dispose runs: every sink still advised is unadvised and the list is
        /// emptied, so the next add starts again with Init.
        /// </summary>
        ~_ITerraExplorerEvents_EventProvider()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_ITerraExplorerEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    m_aEventSinkHelpers.Clear();
                    m_ConnectionPoint = null;
                }
            }
        }
    }

    internal sealed partial class _ITerraExplorerEvents2_EventProvider
    {
        /// <summary>
        /// The cleanup that Dispose runs: every sink still advised is unadvised and the list is
        /// emptied, so the next add starts again with Init.
        /// </summary>
        ~_ITerraExplorerEvents2_EventProvider()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_ITerraExplorerEvents2_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    m_aEventSinkHelpers.Clear();
                    m_ConnectionPoint = null;
                }
            }
        }
    }

    internal sealed partial class _ITerraExplorerEvents3_EventProvider
    {
        /// <summary>
        /// The cleanup that Dispose runs: every sink still advised is unadvised and the list is
        /// emptied, so the next add starts again with Init.
        /// </summary>
        ~_ITerraExplorerEvents3_EventProvider()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_ITerraExplorerEvents3_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    m_aEventSinkHelpers.Clear();
                    m_ConnectionPoint = null;
                }
            }
        }
    }

    internal sealed partial class _ITerraExplorerEvents4_EventProvider
    {
        /// <summary>
        /// The cleanup that Dispose runs: every sink still advised is unadvised and the list is
        /// emptied, so the next add starts again with Init.
        /// </summary>
        ~_ITerraExplorerEvents4_EventProvider()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_ITerraExplorerEvents4_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    m_aEventSinkHelpers.Clear();
                    m_ConnectionPoint = null;
                }
            }
        }
    }

    internal sealed partial class _ITE3DWindowEvents_EventProvider
    {
        /// <summary>
        /// The cleanup that Dispose runs: every sink still advised is unadvised and the list is
        /// emptied, so the next add starts again with Init.
        /// </summary>
        ~_ITE3DWindowEvents_EventProvider()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_ITE3DWindowEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    m_aEventSinkHelpers.Clear();
                    m_ConnectionPoint = null;
                }
            }
        }
    }

    internal sealed partial class _ITE3DWindowExEvents_EventProvider
    {
        /// <summary>
        /// The cleanup that Dispose runs: every sink still advised is unadvised and the list is
        /// emptied, so the next add starts again with Init.
        /// </summary>
        ~_ITE3DWindowExEvents_EventProvider()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_ITE3DWindowExEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    m_aEventSinkHelpers.Clear();
                    m_ConnectionPoint = null;
                }
            }
        }
    }

    internal sealed partial class _ITENavigationMapEvents_EventProvider
    {
        /// <summary>
        /// The cleanup that Dispose runs: every sink still advised is unadvised and the list is
        /// emptied, so the next add starts again with Init.
        /// </summary>
        ~_ITENavigationMapEvents_EventProvider()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_ITENavigationMapEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    m_aEventSinkHelpers.Clear();
                    m_ConnectionPoint = null;
                }
            }
        }
    }

    internal sealed partial class _ITENavigationMapEvents5_EventProvider
    {
        /// <summary>
        /// The cleanup that Dispose runs: every sink still advised is unadvised and the list is
        /// emptied, so the next add starts again with Init.
        /// </summary>
        ~_ITENavigationMapEvents5_EventProvider()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_ITENavigationMapEvents5_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    m_aEventSinkHelpers.Clear();
                    m_ConnectionPoint = null;
                }
            }
        }
    }

    internal sealed partial class _ISGWorld6Events_EventProvider
    {
        /// <summary>
        /// The cleanup that Dispose runs: every sink still advised is unadvised and the list is
        /// emptied, so the next add starts again with Init.
        /// </summary>
        ~_ISGWorld6Events_EventProvider()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_ISGWorld6Events_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    m_aEventSinkHelpers.Clear();
                    m_ConnectionPoint = null;
                }
            }
        }
    }

    internal sealed partial class _ISGWorld61Events_EventProvider
    {
        /// <summary>
        /// The cleanup that Dispose runs: every sink still advised is unadvised and the list is
        /// emptied, so the next add starts again with Init.
        /// </summary>
        ~_ISGWorld61Events_EventProvider()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_ISGWorld61Events_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    m_aEventSinkHelpers.Clear();
                    m_ConnectionPoint = null;
                }
            }
        }
    }

    internal sealed partial class _ISGWorld65Events_EventProvider
    {
        /// <summary>
        /// The cleanup that Dispose runs: every sink still advised is unadvised and the list is
        /// emptied, so the next add starts again with Init.
        /// </summary>
        ~_ISGWorld65Events_EventProvider()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_ISGWorld65Events_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    m_aEventSinkHelpers.Clear();
                    m_ConnectionPoint = null;
                }
            }
        }
    }

    internal sealed partial class _ISGWorld66Events_EventProvider
    {
        /// <summary>
        /// The cleanup that Dispose runs: every sink still advised is unadvised and the list is
        /// emptied, so the next add starts again with Init.
        /// </summary>
        ~_ISGWorld66Events_EventProvider()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_ISGWorld66Events_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    m_aEventSinkHelpers.Clear();
                    m_ConnectionPoint = null;
                }
            }
        }
    }

    internal sealed partial class _ISGWorld70Events_EventProvider
    {
        /// <summary>
        /// The cleanup that Dispose runs: every sink still advised is unadvised and the list is
        /// emptied, so the next add starts again with Init.
        /// </summary>
        ~_ISGWorld70Events_EventProvider()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_ISGWorld70Events_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    m_aEventSinkHelpers.Clear();
                    m_ConnectionPoint = null;
                }
            }
        }
    }

    internal sealed partial class _ISGWorld701Events_EventProvider
    {
        /// <summary>
        /// The cleanup that Dispose runs: every sink still advised is unadvised and the list is
        /// emptied, so the next add starts again with Init.
        /// </summary>
        ~_ISGWorld701Events_EventProvider()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_ISGWorld701Events_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    m_aEventSinkHelpers.Clear();
                    m_ConnectionPoint = null;
                }
            }
        }
    }

    internal sealed partial class _ISGWorld71Events_EventProvider
    {
        /// <summary>
        /// The cleanup that Dispose runs: every sink still advised is unadvised and the list is
        /// emptied, so the next add starts again with Init.
        /// </summary>
        ~_ISGWorld71Events_EventProvider()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_ISGWorld71Events_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    m_aEventSinkHelpers.Clear();
                    m_ConnectionPoint = null;
                }
            }
        }
    }

}
