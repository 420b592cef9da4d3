/*
 * Defines the event interface a native control raises through IDispatch, plus one managed delegate
 * per event so .NET code can subscribe. The control invokes each method by its DispId, handing a
 * sink page coordinates, field names or signature details. Two events are two-way: a ref parameter
 * carries the handler's value back to the control once the call returns. The delegates mirror the
 * interface signatures, marshaling attributes included, and must stay in step with them.
 */
namespace PDFViewerLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// InterfaceIsIDispatch makes this a dispinterface. Calls arrive through IDispatch.Invoke and
    /// are matched by DispId rather than vtable slot, so renumbering a DispId breaks delivery while
    /// reordering members does not.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("34F31DCD-108F-4A6B-BC30-BA6253075940")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IAxPDFViewerEvents {
        
        /// <summary>
        /// Carries no data; the call itself is the whole notification.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void NotifyCtrlReady();
        
        /// <summary>
        /// A page number comes with two corner points as floats. Nothing here defines their
        /// coordinate space or guarantees that x0 is less than x1 or that y0 is less than y1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void NotifyDragRect(int nPageNo, float x0, float y0, float x1, float y1);
        
        /// <summary>
        /// Same page-plus-coordinates shape as the drag event, but with a single point instead of
        /// two corners.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void NotifyClickPoint(int nPageNo, float x, float y);
        
        /// <summary>
        /// The field name arrives as a BSTR and reaches the handler as a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        void NotifyClickField([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFieldName);
        
        /// <summary>
        /// The hash arrives as a Base64 string, along with two algorithm names, a bool flag and a
        /// user parameter string. pstrRetSignature is a ref BSTR, so whatever string the handler
        /// assigns is marshaled back to the native caller as this event's result. If the handler
        /// leaves it untouched, the caller gets back the value it passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void NotifySignHash([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSignAlg, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strHashAlg, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64Hash, bool bAttached, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUserParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pstrRetSignature);
        
        /// <summary>
        /// pbAuthorized is passed by reference, so the value the handler leaves in it is what the
        /// native control reads after the call. The five strings before it are inputs only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        void NotifyPreRemoveSignature([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSubjectDN, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strIssuerDN, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertSN, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strAlgorithm, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFieldName, ref bool pbAuthorized);
        
        /// <summary>
        /// Takes the same five string inputs as the pre-remove event but has no ref parameter, so a
        /// handler cannot send anything back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void NotifySignatureRemoved([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSubjectDN, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strIssuerDN, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertSN, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strAlgorithm, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFieldName);
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegates out of COM exposure. They exist only for managed
    /// subscribers, one per interface method, with matching parameters.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAxPDFViewerEvents_NotifyCtrlReadyEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAxPDFViewerEvents_NotifyDragRectEventHandler(int nPageNo, float x0, float y0, float x1, float y1);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAxPDFViewerEvents_NotifyClickPointEventHandler(int nPageNo, float x, float y);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAxPDFViewerEvents_NotifyClickFieldEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFieldName);
    
    /// <summary>
    /// Keeps the ref string so that a managed handler's assigned signature flows back through the
    /// wrapper to the native caller.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAxPDFViewerEvents_NotifySignHashEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSignAlg, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strHashAlg, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strBase64Hash, bool bAttached, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strUserParam, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string pstrRetSignature);
    
    /// <summary>
    /// Keeps the ref bool so that the managed handler's choice flows back to the native control.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAxPDFViewerEvents_NotifyPreRemoveSignatureEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSubjectDN, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strIssuerDN, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertSN, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strAlgorithm, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFieldName, ref bool pbAuthorized);
    
    /// <summary>
    /// Its parameter list must stay identical to NotifySignatureRemoved, including each BStr
    /// marshaling attribute.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IAxPDFViewerEvents_NotifySignatureRemovedEventHandler([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSubjectDN, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strIssuerDN, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strCertSN, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strAlgorithm, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFieldName);
}
