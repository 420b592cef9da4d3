/*
 * The rest of the event provider: the events of _IAxPDFViewerEvents_Event, each handing on to the
 * add and remove methods in _IAxPDFViewerEvents_EventProvider.cs, and the cleanup that Dispose runs.
 */
namespace PDFViewerLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    
    
    internal sealed partial class _IAxPDFViewerEvents_EventProvider
    {
        
        event _IAxPDFViewerEvents_NotifyCtrlReadyEventHandler _IAxPDFViewerEvents_Event.NotifyCtrlReady
        {
            add { this.add_NotifyCtrlReady(value); }
            remove { this.remove_NotifyCtrlReady(value); }
        }
        
        event _IAxPDFViewerEvents_NotifyDragRectEventHandler _IAxPDFViewerEvents_Event.NotifyDragRect
        {
            add { this.add_NotifyDragRect(value); }
            remove { this.remove_NotifyDragRect(value); }
        }
        
        event _IAxPDFViewerEvents_NotifyClickPointEventHandler _IAxPDFViewerEvents_Event.NotifyClickPoint
        {
            add { this.add_NotifyClickPoint(value); }
            remove { this.remove_NotifyClickPoint(value); }
        }
        
        event _IAxPDFViewerEvents_NotifyClickFieldEventHandler _IAxPDFViewerEvents_Event.NotifyClickField
        {
            add { this.add_NotifyClickField(value); }
            remove { this.remove_NotifyClickField(value); }
        }
        
        event _IAxPDFViewerEvents_NotifySignHashEventHandler _IAxPDFViewerEvents_Event.NotifySignHash
        {
            add { this.add_NotifySignHash(value); }
            remove { this.remove_NotifySignHash(value); }
        }
        
        event _IAxPDFViewerEvents_NotifyPreRemoveSignatureEventHandler _IAxPDFViewerEvents_Event.NotifyPreRemoveSignature
        {
            add { this.add_NotifyPreRemoveSignature(value); }
            remove { this.remove_NotifyPreRemoveSignature(value); }
        }
        
        event _IAxPDFViewerEvents_NotifySignatureRemovedEventHandler _IAxPDFViewerEvents_Event.NotifySignatureRemoved
        {
            add { this.add_NotifySignatureRemoved(value); }
            remove { this.remove_NotifySignatureRemoved(value); }
        }
        
        /// <summary>
        /// Unadvises every helper still in the list and releases the connection point, leaving the
        /// provider unconnected as the last remove does. Dispose runs it when the runtime releases
        /// the control, so a failure here is swallowed rather than thrown to the runtime.
        /// </summary>
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint != null))
                {
                    foreach (_IAxPDFViewerEvents_SinkHelper sinkObject in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
