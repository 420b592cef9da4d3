/*
 * Forwards notifications from the PDF viewer control, which arrive through the _IAxPDFViewerEvents
 * interface, to delegates held in public fields, one field for each notification. Each
 * notification method checks only its own field and does nothing when that field is null, so a
 * sink works with any subset of handlers set. The two notifications with ref parameters pass them
 * straight through. A value the handler assigns therefore reaches the caller, and with no handler
 * the caller's value stays as it was.
 */
namespace PDFViewerLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM callers reach this
    /// object only through _IAxPDFViewerEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IAxPDFViewerEvents_SinkHelper : _IAxPDFViewerEvents {
        
        /// <summary>
        /// Neither set nor read in this class; code outside it keeps this value with the sink.
        /// </summary>
        public int m_dwCookie;
        
        public _IAxPDFViewerEvents_NotifyCtrlReadyEventHandler m_NotifyCtrlReadyDelegate;
        
        public _IAxPDFViewerEvents_NotifyDragRectEventHandler m_NotifyDragRectDelegate;
        
        public _IAxPDFViewerEvents_NotifyClickPointEventHandler m_NotifyClickPointDelegate;
        
        public _IAxPDFViewerEvents_NotifyClickFieldEventHandler m_NotifyClickFieldDelegate;
        
        public _IAxPDFViewerEvents_NotifySignHashEventHandler m_NotifySignHashDelegate;
        
        public _IAxPDFViewerEvents_NotifyPreRemoveSignatureEventHandler m_NotifyPreRemoveSignatureDelegate;
        
        public _IAxPDFViewerEvents_NotifySignatureRemovedEventHandler m_NotifySignatureRemovedDelegate;
        
        public void NotifyCtrlReady() {
            if ((m_NotifyCtrlReadyDelegate != null)) {
                m_NotifyCtrlReadyDelegate();
            }
        }
        
        public void NotifyDragRect(int nPageNo, float x0, float y0, float x1, float y1) {
            if ((m_NotifyDragRectDelegate != null)) {
                m_NotifyDragRectDelegate(nPageNo, x0, y0, x1, y1);
            }
        }
        
        public void NotifyClickPoint(int nPageNo, float x, float y) {
            if ((m_NotifyClickPointDelegate != null)) {
                m_NotifyClickPointDelegate(nPageNo, x, y);
            }
        }
        
        public void NotifyClickField(string strFieldName) {
            if ((m_NotifyClickFieldDelegate != null)) {
                m_NotifyClickFieldDelegate(strFieldName);
            }
        }
        
        /// <summary>
        /// If no handler is set, pstrRetSignature keeps whatever the caller passed in; otherwise
        /// the string the handler assigns is what the caller sees afterwards.
        /// </summary>
        public void NotifySignHash(string strSignAlg, string strHashAlg, string strBase64Hash, bool bAttached, string strUserParam, ref string pstrRetSignature) {
            if ((m_NotifySignHashDelegate != null)) {
                m_NotifySignHashDelegate(strSignAlg, strHashAlg, strBase64Hash, bAttached, strUserParam, ref pstrRetSignature);
            }
        }
        
        /// <summary>
        /// Same pass-through as NotifySignHash: pbAuthorized ends as the handler leaves it, or
        /// unchanged when the field is null.
        /// </summary>
        public void NotifyPreRemoveSignature(string strSubjectDN, string strIssuerDN, string strCertSN, string strAlgorithm, string strFieldName, ref bool pbAuthorized) {
            if ((m_NotifyPreRemoveSignatureDelegate != null)) {
                m_NotifyPreRemoveSignatureDelegate(strSubjectDN, strIssuerDN, strCertSN, strAlgorithm, strFieldName, ref pbAuthorized);
            }
        }
        
        public void NotifySignatureRemoved(string strSubjectDN, string strIssuerDN, string strCertSN, string strAlgorithm, string strFieldName) {
            if ((m_NotifySignatureRemovedDelegate != null)) {
                m_NotifySignatureRemovedDelegate(strSubjectDN, strIssuerDN, strCertSN, strAlgorithm, strFieldName);
            }
        }
    }
}
