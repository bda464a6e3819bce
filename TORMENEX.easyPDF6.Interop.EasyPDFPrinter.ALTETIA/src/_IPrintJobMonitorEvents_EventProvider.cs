/*
 * Lets managed code subscribe to events from a COM source object by attaching sink objects to one
 * of its connection points. The constructor stores the container, and Init looks up the connection
 * point on the first add_ call and creates the list of sink helpers. Each add_ method advises a
 * new sink helper that carries one delegate and records its cookie. Each remove_ method finds the
 * first helper holding an equal delegate, unadvises it and drops it. When the last helper goes,
 * the connection point is released and both fields return to null, so a later add_ starts over
 * with Init. Every add_ and remove_ method locks on the instance itself.
 */
namespace TORMENEX.easyPDF6.Interop.EasyPDFPrinter.ALTETIA
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;

    internal sealed partial class _IPrintJobMonitorEvents_EventProvider : _IPrintJobMonitorEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Set in the constructor by a cast, so an argument that does not implement the container
        /// interface fails at construction instead of at the first subscription.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink helper per subscribed handler, across all event kinds; null until Init runs and
        /// null again after the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point returned by Init; null also serves as the not-yet-initialised flag that
        /// makes add_ methods call Init.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Finds the connection point for the interface identified by the GUID below and starts an
        /// empty helper list; if FindConnectionPoint throws, neither field is assigned, so the next
        /// add_ call simply retries.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint tmp_ConnectionPoint = null;
            System.Guid tmpGUID;
            // These 16 bytes form the interface ID passed to FindConnectionPoint; the container
            // must expose a connection point with exactly this ID.
            tmpGUID = new System.Guid(new byte[] {0xff, 0x14, 0xfd, 0xe6, 0x4c, 0x73, 0x56, 0x46, 0xb1, 0x61, 0xb4, 0x68, 0xea, 0x7b, 0x02, 0xa4 } );
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out tmp_ConnectionPoint);
            m_ConnectionPoint = tmp_ConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        

        /// <summary>
        /// Each call advises a new sink helper, even for a handler already added, so adding the
        /// same delegate twice gives two helpers and two cookies, and it takes two matching remove_
        /// calls to undo it.
        /// </summary>
        public void add_OnPrinterEnd(_IPrintJobMonitorEvents_OnPrinterEndEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // Runs on the first subscription, or after the last remove_ released the
                // connection point.
                if (null == m_ConnectionPoint)
                    Init();
                _IPrintJobMonitorEvents_SinkHelper tmpSinkHelper = new _IPrintJobMonitorEvents_SinkHelper();
                int dwCookie = 0; 
                // Advise returns the cookie that Unadvise needs later; if Advise throws, the
                // helper is never listed and the finally block still releases the lock.
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnPrinterEndDelegate = handler;
                // The list reference keeps the helper reachable and lets remove_ find it by its
                // delegate.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes the first helper whose OnPrinterEnd delegate equals the handler; helpers
        /// made by the other add_ methods have null in this field and are skipped, and a handler
        /// never added changes nothing.
        /// </summary>
        public void remove_OnPrinterEnd(_IPrintJobMonitorEvents_OnPrinterEndEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The count is read before removal, and the loop breaks right after RemoveAt, so
                // the shifted indexes are never read; a null list gives zero iterations.
                int numEventSinkHelpers = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count; 
                for (int i = 0; i < numEventSinkHelpers; i++)
                {
                    _IPrintJobMonitorEvents_SinkHelper tmpSinkHelper = (_IPrintJobMonitorEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (null != tmpSinkHelper.m_OnPrinterEndDelegate && tmpSinkHelper.m_OnPrinterEndDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        // numEventSinkHelpers is the count before RemoveAt: with three helpers,
                        // removing one keeps the connection point, while with one helper the point
                        // is released and both fields nulled, so the next add_ re-runs Init.
                        if (1 >= numEventSinkHelpers)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same steps as add_OnPrinterEnd, but the handler goes into the OnPageStart field, which
        /// is the field remove_OnPageStart matches on.
        /// </summary>
        public void add_OnPageStart(_IPrintJobMonitorEvents_OnPageStartEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                _IPrintJobMonitorEvents_SinkHelper tmpSinkHelper = new _IPrintJobMonitorEvents_SinkHelper();
                int dwCookie = 0; 
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnPageStartDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches only the OnPageStart field, so a delegate registered through another add_ method
        /// is not found here and every subscription stays in place.
        /// </summary>
        public void remove_OnPageStart(_IPrintJobMonitorEvents_OnPageStartEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int numEventSinkHelpers = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count; 
                for (int i = 0; i < numEventSinkHelpers; i++)
                {
                    _IPrintJobMonitorEvents_SinkHelper tmpSinkHelper = (_IPrintJobMonitorEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (null != tmpSinkHelper.m_OnPageStartDelegate && tmpSinkHelper.m_OnPageStartDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (1 >= numEventSinkHelpers)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The lock on this instance keeps Init, Advise and the list append together, so two
        /// concurrent first subscriptions cannot both run Init.
        /// </summary>
        public void add_OnPrinterStart(_IPrintJobMonitorEvents_OnPrinterStartEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                _IPrintJobMonitorEvents_SinkHelper tmpSinkHelper = new _IPrintJobMonitorEvents_SinkHelper();
                int dwCookie = 0; 
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnPrinterStartDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// All event kinds share one list and one connection point, so the point is released only
        /// when this shared list empties, whatever event its last helper served.
        /// </summary>
        public void remove_OnPrinterStart(_IPrintJobMonitorEvents_OnPrinterStartEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int numEventSinkHelpers = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count; 
                for (int i = 0; i < numEventSinkHelpers; i++)
                {
                    _IPrintJobMonitorEvents_SinkHelper tmpSinkHelper = (_IPrintJobMonitorEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (null != tmpSinkHelper.m_OnPrinterStartDelegate && tmpSinkHelper.m_OnPrinterStartDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (1 >= numEventSinkHelpers)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Gives this OnPrinterUpdate handler its own sink helper and cookie; helpers are never
        /// shared between handlers.
        /// </summary>
        public void add_OnPrinterUpdate(_IPrintJobMonitorEvents_OnPrinterUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                _IPrintJobMonitorEvents_SinkHelper tmpSinkHelper = new _IPrintJobMonitorEvents_SinkHelper();
                int dwCookie = 0; 
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnPrinterUpdateDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Delegate Equals compares target and method, so a new delegate built from the same method
        /// and instance also matches and removes the earliest such subscription.
        /// </summary>
        public void remove_OnPrinterUpdate(_IPrintJobMonitorEvents_OnPrinterUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int numEventSinkHelpers = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count; 
                for (int i = 0; i < numEventSinkHelpers; i++)
                {
                    _IPrintJobMonitorEvents_SinkHelper tmpSinkHelper = (_IPrintJobMonitorEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (null != tmpSinkHelper.m_OnPrinterUpdateDelegate && tmpSinkHelper.m_OnPrinterUpdateDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (1 >= numEventSinkHelpers)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Each subscription costs one Advise call on the COM source, so N handlers mean N separate
        /// sink connections rather than one shared sink.
        /// </summary>
        public void add_OnPrinterInit(_IPrintJobMonitorEvents_OnPrinterInitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                _IPrintJobMonitorEvents_SinkHelper tmpSinkHelper = new _IPrintJobMonitorEvents_SinkHelper();
                int dwCookie = 0; 
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                tmpSinkHelper.m_OnPrinterInitDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Runs between Monitor.Enter and Exit on this instance, so it cannot interleave with an
        /// add_ that is re-running Init.
        /// </summary>
        public void remove_OnPrinterInit(_IPrintJobMonitorEvents_OnPrinterInitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int numEventSinkHelpers = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count; 
                for (int i = 0; i < numEventSinkHelpers; i++)
                {
                    _IPrintJobMonitorEvents_SinkHelper tmpSinkHelper = (_IPrintJobMonitorEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (null != tmpSinkHelper.m_OnPrinterInitDelegate && tmpSinkHelper.m_OnPrinterInitDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (1 >= numEventSinkHelpers)
                        {
                            // Drops this wrapper's reference to the connection point; the
                            // container reference is kept, so Init can look the point up again
                            // later.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Accepts the source as object and casts it; no connection point is looked up or advised
        /// until the first add_ call.
        /// </summary>
        public _IPrintJobMonitorEvents_EventProvider(Object ConnectionPointContainer)
        {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer) ConnectionPointContainer;
        }

        /// <summary>
        /// Runs the finalizer's teardown now and tells the GC not to run it again later.
        /// </summary>
        public void Dispose()
        {
            this.Release();
            System.GC.SuppressFinalize(this);
        }
    }
}
