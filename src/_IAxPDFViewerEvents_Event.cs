/*
 * Declares the seven viewer events as .NET events. ComEventInterfaceAttribute ties them to the COM
 * source interface _IAxPDFViewerEvents and to _IAxPDFViewerEvents_EventProvider, which implements
 * each add and remove by advising or unadvising a sink helper.
 */
namespace PDFViewerLib {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IAxPDFViewerEvents), typeof(_IAxPDFViewerEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _IAxPDFViewerEvents_Event {
        
        /// <summary>
        /// All seven events share one connection point in the provider, and removing the last
        /// handler of any of them releases it.
        /// </summary>
        event _IAxPDFViewerEvents_NotifyCtrlReadyEventHandler NotifyCtrlReady;
        
        event _IAxPDFViewerEvents_NotifyDragRectEventHandler NotifyDragRect;
        
        event _IAxPDFViewerEvents_NotifyClickPointEventHandler NotifyClickPoint;
        
        event _IAxPDFViewerEvents_NotifyClickFieldEventHandler NotifyClickField;
        
        event _IAxPDFViewerEvents_NotifySignHashEventHandler NotifySignHash;
        
        event _IAxPDFViewerEvents_NotifyPreRemoveSignatureEventHandler NotifyPreRemoveSignature;
        
        event _IAxPDFViewerEvents_NotifySignatureRemovedEventHandler NotifySignatureRemoved;
    }
}
