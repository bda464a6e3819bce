/*
 * Bridges COM events from a source object to managed delegates through the connection-point
 * protocol. The source is kept from construction, and the connection point for the event interface
 * is fetched when the first handler is added. Every add_ method wraps its handler in a new sink
 * helper, advises it and keeps the helper and its cookie in a shared list. Every remove_ method
 * searches that list for an equal delegate in its own field, then unadvises and removes that
 * helper. Emptying the list releases the connection point and clears both fields, which puts the
 * object back in its initial state.
 */
namespace TORMENEX.easyPDF6.Interop.EasyPDFPrinter.ALTETIA
{
    using System;
    using System.Runtime.InteropServices;
    using System.Collections;

    internal sealed partial class _IPrinterMonitorEvents_EventProvider : _IPrinterMonitorEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Held for the object's whole lifetime; the constructor's cast throws InvalidCastException
        /// if the argument does not support the container interface.
        /// </summary>
        private UCOMIConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per live subscription across all event kinds; null before the first add_ and
        /// after the last remove_.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection point is held yet; add_ methods test this field, not the list,
        /// to decide whether to call Init.
        /// </summary>
        private UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Every caller here holds the instance lock, and each calls Init only while no connection
        /// point is held, because Init replaces the list.
        /// </summary>
        private void Init()
        {
            UCOMIConnectionPoint tmp_ConnectionPoint = null;
            System.Guid tmpGUID;
            // Interface ID of the outgoing event interface, built from a fixed 16-byte array; the
            // container must recognise it or FindConnectionPoint fails.
            tmpGUID = new System.Guid(new byte[] {0x42, 0x27, 0xcc, 0x15, 0xe2, 0x7a, 0x55, 0x4f, 0x89, 0xa6, 0x28, 0x4d, 0x3b, 0xed, 0xf1, 0x2b } );
            // Because the result goes through a temporary, a throw here leaves m_ConnectionPoint
            // null, so a later add_ retries the lookup.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out tmp_ConnectionPoint);
            m_ConnectionPoint = tmp_ConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        

        /// <summary>
        /// Each call creates a distinct helper and cookie, even when the same handler is added more
        /// than once.
        /// </summary>
        public void add_OnPrinterEnd(_IPrinterMonitorEvents_OnPrinterEndEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                _IPrinterMonitorEvents_SinkHelper tmpSinkHelper = new _IPrinterMonitorEvents_SinkHelper();
                int dwCookie = 0; 
                // The cookie returned here identifies this subscription to the source and is the
                // value Unadvise needs to end it.
                m_ConnectionPoint.Advise(tmpSinkHelper, out dwCookie);
                tmpSinkHelper.m_dwCookie = dwCookie;
                // Only this one field of the helper is filled, so remove_OnPrinterEnd is the
                // remove_ method that can match it.
                tmpSinkHelper.m_OnPrinterEndDelegate = handler;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes at most one subscription per call, the first in list order whose OnPrinterEnd
        /// delegate equals the handler; no match leaves all state untouched.
        /// </summary>
        public void remove_OnPrinterEnd(_IPrinterMonitorEvents_OnPrinterEndEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null list gives a count of zero, so the loop body, which uses
                // m_ConnectionPoint, does not run when nothing was initialised.
                int numEventSinkHelpers = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count; 
                for (int i = 0; i < numEventSinkHelpers; i++)
                {
                    _IPrinterMonitorEvents_SinkHelper tmpSinkHelper = (_IPrinterMonitorEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (null != tmpSinkHelper.m_OnPrinterEndDelegate && tmpSinkHelper.m_OnPrinterEndDelegate.Equals(handler))
                    {
                        // The helper leaves the list before Unadvise; if Unadvise throws, it is
                        // already gone and the finally block still releases the lock.
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        // Compares against the count taken before RemoveAt: a count of 2 keeps the
                        // connection point for the remaining helper, and a count of 1 tears it
                        // down.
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
        /// Identical to add_OnPrinterEnd except for the helper field that receives the handler.
        /// </summary>
        public void add_OnPageStart(_IPrinterMonitorEvents_OnPageStartEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                _IPrinterMonitorEvents_SinkHelper tmpSinkHelper = new _IPrinterMonitorEvents_SinkHelper();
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
        /// Checks only OnPageStart fields; helpers for other events hold null here and are passed
        /// over.
        /// </summary>
        public void remove_OnPageStart(_IPrinterMonitorEvents_OnPageStartEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int numEventSinkHelpers = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count; 
                for (int i = 0; i < numEventSinkHelpers; i++)
                {
                    _IPrinterMonitorEvents_SinkHelper tmpSinkHelper = (_IPrinterMonitorEvents_SinkHelper) m_aEventSinkHelpers[i];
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
        /// Lazy Init, Advise and the list append all run under Monitor on this instance, so
        /// concurrent first subscriptions cannot each create a connection point.
        /// </summary>
        public void add_OnPrinterStart(_IPrinterMonitorEvents_OnPrinterStartEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                _IPrinterMonitorEvents_SinkHelper tmpSinkHelper = new _IPrinterMonitorEvents_SinkHelper();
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
        /// Since all event kinds share one list, removing an OnPrinterStart helper can be the step
        /// that empties it and releases the connection point.
        /// </summary>
        public void remove_OnPrinterStart(_IPrinterMonitorEvents_OnPrinterStartEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int numEventSinkHelpers = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count; 
                for (int i = 0; i < numEventSinkHelpers; i++)
                {
                    _IPrinterMonitorEvents_SinkHelper tmpSinkHelper = (_IPrinterMonitorEvents_SinkHelper) m_aEventSinkHelpers[i];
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
        /// Each handler gets its own sink connection on the COM source instead of sharing one sink.
        /// </summary>
        public void add_OnPrinterUpdate(_IPrinterMonitorEvents_OnPrinterUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                _IPrinterMonitorEvents_SinkHelper tmpSinkHelper = new _IPrinterMonitorEvents_SinkHelper();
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
        /// Delegate Equals matches on target and method, so a delegate built anew from the same
        /// method removes the earliest matching subscription.
        /// </summary>
        public void remove_OnPrinterUpdate(_IPrinterMonitorEvents_OnPrinterUpdateEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int numEventSinkHelpers = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count; 
                for (int i = 0; i < numEventSinkHelpers; i++)
                {
                    _IPrinterMonitorEvents_SinkHelper tmpSinkHelper = (_IPrinterMonitorEvents_SinkHelper) m_aEventSinkHelpers[i];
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
        /// After this returns normally, the list and the connection point are both non-null until
        /// the last helper is removed.
        /// </summary>
        public void add_OnPrinterInit(_IPrinterMonitorEvents_OnPrinterInitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (null == m_ConnectionPoint)
                    Init();
                _IPrinterMonitorEvents_SinkHelper tmpSinkHelper = new _IPrinterMonitorEvents_SinkHelper();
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
        /// Follows the same removal rules as the other remove_ methods, applied to the
        /// OnPrinterInit field.
        /// </summary>
        public void remove_OnPrinterInit(_IPrinterMonitorEvents_OnPrinterInitEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                int numEventSinkHelpers = (null == m_aEventSinkHelpers) ? 0 : m_aEventSinkHelpers.Count; 
                for (int i = 0; i < numEventSinkHelpers; i++)
                {
                    _IPrinterMonitorEvents_SinkHelper tmpSinkHelper = (_IPrinterMonitorEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (null != tmpSinkHelper.m_OnPrinterInitDelegate && tmpSinkHelper.m_OnPrinterInitDelegate.Equals(handler))
                    {
                        m_aEventSinkHelpers.RemoveAt(i);
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                        if (1 >= numEventSinkHelpers)
                        {
                            // Frees the wrapper's hold on the connection point; the container
                            // stays referenced, so a later add_ can fetch a new connection point
                            // through Init.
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
        /// Stores the source only; no connection point is looked up or advised until an add_ method
        /// runs.
        /// </summary>
        public _IPrinterMonitorEvents_EventProvider(Object ConnectionPointContainer)
        {
            m_ConnectionPointContainer = (UCOMIConnectionPointContainer) ConnectionPointContainer;
        }

        /// <summary>
        /// Runs the finalizer's teardown at once and stops the GC from repeating it.
        /// </summary>
        public void Dispose()
        {
            this.Release();
            System.GC.SuppressFinalize(this);
        }
    }
}
