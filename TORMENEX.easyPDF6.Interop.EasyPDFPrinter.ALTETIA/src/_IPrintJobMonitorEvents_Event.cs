/*
 * Turns the COM connection-point callbacks of a print-job monitor into .NET delegate calls. A
 * caller subscribes through the add_ and remove_ pairs, and each subscription is served by one
 * _IPrintJobMonitorEvents_SinkHelper that holds one delegate and the cookie its advise returned.
 * When the source fires an event, the helper forwards the arguments to that delegate. Release ends
 * every listed subscription by its cookie and then releases the connection point, under a lock on
 * the provider.
 */
namespace TORMENEX.easyPDF6.Interop.EasyPDFPrinter.ALTETIA
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The page number, progress and result arguments of the last three handlers are passed on from
    /// the source unchanged.
    /// </summary>
    public delegate void _IPrintJobMonitorEvents_OnPrinterInitEventHandler();
    public delegate void _IPrintJobMonitorEvents_OnPrinterStartEventHandler();
    public delegate void _IPrintJobMonitorEvents_OnPageStartEventHandler(int pageNumber);
    public delegate void _IPrintJobMonitorEvents_OnPrinterUpdateEventHandler(int progress);
    public delegate void _IPrintJobMonitorEvents_OnPrinterEndEventHandler(int result);

    /// <summary>
    /// The subscribe and unsubscribe pairs that _IPrintJobMonitorEvents_EventProvider implements.
    /// </summary>
    public interface _IPrintJobMonitorEvents_Event
    {
        void add_OnPrinterInit(_IPrintJobMonitorEvents_OnPrinterInitEventHandler handler);
        void remove_OnPrinterInit(_IPrintJobMonitorEvents_OnPrinterInitEventHandler handler);
        void add_OnPrinterStart(_IPrintJobMonitorEvents_OnPrinterStartEventHandler handler);
        void remove_OnPrinterStart(_IPrintJobMonitorEvents_OnPrinterStartEventHandler handler);
        void add_OnPageStart(_IPrintJobMonitorEvents_OnPageStartEventHandler handler);
        void remove_OnPageStart(_IPrintJobMonitorEvents_OnPageStartEventHandler handler);
        void add_OnPrinterUpdate(_IPrintJobMonitorEvents_OnPrinterUpdateEventHandler handler);
        void remove_OnPrinterUpdate(_IPrintJobMonitorEvents_OnPrinterUpdateEventHandler handler);
        void add_OnPrinterEnd(_IPrintJobMonitorEvents_OnPrinterEndEventHandler handler);
        void remove_OnPrinterEnd(_IPrintJobMonitorEvents_OnPrinterEndEventHandler handler);
    }

    /// <summary>
    /// The object advised on the connection point for one handler. The source calls its methods,
    /// and each passes the call on to the one delegate that was set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class _IPrintJobMonitorEvents_SinkHelper
    {
        /// <summary>
        /// Cookie the connection point returned when this helper was advised; Release gives it back
        /// to Unadvise to end exactly this subscription.
        /// </summary>
        public int m_dwCookie;
        public _IPrintJobMonitorEvents_OnPrinterInitEventHandler m_OnPrinterInitDelegate;
        public _IPrintJobMonitorEvents_OnPrinterStartEventHandler m_OnPrinterStartDelegate;
        public _IPrintJobMonitorEvents_OnPageStartEventHandler m_OnPageStartDelegate;
        public _IPrintJobMonitorEvents_OnPrinterUpdateEventHandler m_OnPrinterUpdateDelegate;
        public _IPrintJobMonitorEvents_OnPrinterEndEventHandler m_OnPrinterEndDelegate;

        /// <summary>
        /// Since a helper carries a delegate for one event only, these null checks make calls for
        /// every other event do nothing.
        /// </summary>
        public void OnPrinterInit()
        {
            if (m_OnPrinterInitDelegate != null)
                m_OnPrinterInitDelegate();
        }

        public void OnPrinterStart()
        {
            if (m_OnPrinterStartDelegate != null)
                m_OnPrinterStartDelegate();
        }

        public void OnPageStart(int pageNumber)
        {
            if (m_OnPageStartDelegate != null)
                m_OnPageStartDelegate(pageNumber);
        }

        public void OnPrinterUpdate(int progress)
        {
            if (m_OnPrinterUpdateDelegate != null)
                m_OnPrinterUpdateDelegate(progress);
        }

        public void OnPrinterEnd(int result)
        {
            if (m_OnPrinterEndDelegate != null)
                m_OnPrinterEndDelegate(result);
        }
    }

    internal sealed partial class _IPrintJobMonitorEvents_EventProvider
    {
        /// <summary>
        /// Runs Release when the provider is collected without being disposed, so the source still
        /// has its subscriptions ended.
        /// </summary>
        ~_IPrintJobMonitorEvents_EventProvider()
        {
            Release();
        }

        /// <summary>
        /// Ends every subscription still listed and releases the connection point. The finalizer
        /// and Dispose call it.
        /// </summary>
        private void Release()
        {
            // Locking on the provider keeps Dispose and the finalizer from both unadvising, and
            // keeps Release from running while another thread changes the helper list.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means Release already ran or nothing was connected, so a
                // second call does nothing.
                if (null != m_ConnectionPoint)
                {
                    foreach (_IPrintJobMonitorEvents_SinkHelper tmpSinkHelper in m_aEventSinkHelpers)
                        m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                    // The cookies are unadvised first because Unadvise is called through the
                    // connection point, which must still be held.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    // Clearing both fields is what makes any later Release skip this block.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
