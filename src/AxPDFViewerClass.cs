/*
 * Binds the viewer's COM class for managed callers. Every method is an extern stub that the
 * runtime implements by forwarding the call to the COM object created from this class's GUID, with
 * its arguments marshaled as the attributes say. The seven events are extern as well: adding or
 * removing a handler goes through _IAxPDFViewerEvents_Event to its event provider, which connects
 * to _IAxPDFViewerEvents, the interface that ComSourceInterfaces names. No member has a managed
 * body, so all behavior lives in the COM server, and a failing HRESULT from any call surfaces as
 * an exception rather than a return value.
 */
namespace PDFViewerLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The AxPDFViewerClass coclass exposes the following interfaces:
    /// - _IAxPDFViewerEvents
    /// - IAxPDFViewer
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [Guid("6F60FE31-F827-4295-8AC4-775EF7478A6A")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("PDFViewerLib._IAxPDFViewerEvents\0\0")]
    [ComImport()]
    public class AxPDFViewerClass : IAxPDFViewer, AxPDFViewer, _IAxPDFViewerEvents_Event {
        
        // Events:
        public virtual extern event _IAxPDFViewerEvents_NotifyCtrlReadyEventHandler NotifyCtrlReady;
        
        /// <summary>
        /// Like every event here, it has no managed accessors. The runtime routes += and -= to the
        /// event provider's add and remove methods, so each handler costs one Advise on the
        /// connection point.
        /// </summary>
        public virtual extern event _IAxPDFViewerEvents_NotifyDragRectEventHandler NotifyDragRect;
        
        /// <summary>
        /// Handlers for this and the other six events share one connection point. Removing the very
        /// last handler, of any event, is what releases it.
        /// </summary>
        public virtual extern event _IAxPDFViewerEvents_NotifyClickPointEventHandler NotifyClickPoint;
        
        public virtual extern event _IAxPDFViewerEvents_NotifyClickFieldEventHandler NotifyClickField;
        
        /// <summary>
        /// Its handler type ends with a ref string parameter, so a handler assigns a value there
        /// rather than returning one.
        /// </summary>
        public virtual extern event _IAxPDFViewerEvents_NotifySignHashEventHandler NotifySignHash;
        
        /// <summary>
        /// Its handler type ends with a ref bool parameter, which a handler assigns in place of a
        /// return value.
        /// </summary>
        public virtual extern event _IAxPDFViewerEvents_NotifyPreRemoveSignatureEventHandler NotifyPreRemoveSignature;
        
        public virtual extern event _IAxPDFViewerEvents_NotifySignatureRemovedEventHandler NotifySignatureRemoved;
        
        // Methods:
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ToggleToolbar([In] bool bShow);
        
        /// <summary>
        /// DispId sets the dispatch identifier for each method. The IDs here come in blocks that
        /// start at multiples of 16, from 16 up to 192, apart from the first block and the last two
        /// methods.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ToggleButton_SaveAs([In] bool bShow);
        
        /// <summary>
        /// By default a managed bool in a COM method marshals as VARIANT_BOOL, so true arrives as
        /// -1 and false as 0.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ToggleButton_Print([In] bool bShow);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EnableCueBanner([In] bool bEnable);
        
        /// <summary>
        /// nPolicy is passed as a 32-bit int unchanged. Which values are accepted is decided by the
        /// COM server, not by this declaration.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EnableSidebar([In] int nPolicy);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EnableRemoveSignature([In] int nPolicy);
        
        /// <summary>
        /// BStr marshaling copies the managed string into a newly allocated BSTR for the call and
        /// frees it afterward. A null string is passed as a null BSTR.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSM2CSPList([In] [MarshalAs(UnmanagedType.BStr)] string strSM2CSPList);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPKCS11Module([In] [MarshalAs(UnmanagedType.BStr)] string strP11Module);
        
        /// <summary>
        /// This declaration makes no range check, so zero or negative values reach the server
        /// unchanged.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetConnectTimeout([In] int nMilliseconds);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetTimestampServer([In] [MarshalAs(UnmanagedType.BStr)] string strURL);
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSignatureHashAlg([In] [MarshalAs(UnmanagedType.BStr)] string strHashAlg);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetImageBehindText([In] bool bEnable);
        
        /// <summary>
        /// Like the other setters here, it returns void, so a failure can only surface as the
        /// exception the runtime throws for a failing HRESULT.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CompatibleWith2ndGenerationKey([In] bool bEnable);
        
        /// <summary>
        /// The path string is passed unchanged. Whether it may be relative or must exist is left to
        /// the server.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OpenLocalFile([In] [MarshalAs(UnmanagedType.BStr)] string strPath);
        
        /// <summary>
        /// strCookie is an optional object marshaled as a VARIANT: a string becomes a BSTR variant
        /// and null becomes VT_EMPTY.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void OpenWebFile([In] [MarshalAs(UnmanagedType.BStr)] string strURL, [In, Optional, MarshalAs(UnmanagedType.Struct)] object strCookie);
        
        /// <summary>
        /// The marshaler converts the returned BSTR to a managed string and frees the BSTR, and a
        /// null BSTR comes back as null.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string UploadCurrentFile([In] [MarshalAs(UnmanagedType.BStr)] string strURL, [In, Optional, MarshalAs(UnmanagedType.Struct)] object strCookie);
        
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFilePath();
        
        [DispId(36)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CloseFile();
        
        /// <summary>
        /// The int result is the COM method's out value. The runtime consumes the HRESULT itself
        /// and throws on failure instead of returning it.
        /// </summary>
        [DispId(48)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetPageCount();
        
        [DispId(49)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetCurrentPageNo();
        
        /// <summary>
        /// Returns a 4-byte float. nPageNo is sent as given, with no check in this declaration
        /// against GetPageCount.
        /// </summary>
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float GetPageWidth([In] int nPageNo);
        
        [DispId(51)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float GetPageHeight([In] int nPageNo);
        
        /// <summary>
        /// Nothing here ties nPageNo to GetCurrentPageNo or GetPageCount, so any int is forwarded.
        /// </summary>
        [DispId(52)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GoToPage([In] int nPageNo);
        
        [DispId(53)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GoToPrevPage();
        
        [DispId(54)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GoToNextPage();
        
        [DispId(55)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GoToFirstPage();
        
        [DispId(56)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GoToLastPage();
        
        [DispId(57)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GoToBookmark([In] [MarshalAs(UnmanagedType.BStr)] string strTitle);
        
        [DispId(64)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ZoomOut();
        
        [DispId(65)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ZoomIn();
        
        /// <summary>
        /// fFactor travels as a 4-byte float, so a double has to be narrowed by the caller and may
        /// lose precision; for example, 1.1 becomes about 1.10000002.
        /// </summary>
        [DispId(66)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ZoomTo([In] float fFactor);
        
        [DispId(67)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float ZoomValue();
        
        [DispId(80)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DuplicateDocToExtendScreen();
        
        [DispId(81)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveDocOnExtendScreen();
        
        [DispId(82)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetExtendScreenWidth();
        
        [DispId(83)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetExtendScreenHeight();
        
        /// <summary>
        /// All four values are plain 32-bit ints forwarded in the order x, y, nWidth, nHeight, and
        /// swapped arguments are not detected here.
        /// </summary>
        [DispId(84)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetHandwritingDialogPosition([In] int x, [In] int y, [In] int nWidth, [In] int nHeight);
        
        /// <summary>
        /// nAlpha is forwarded as is, with no range enforced on this side.
        /// </summary>
        [DispId(85)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetHandwritingDialogTransparent([In] int nAlpha);
        
        [DispId(86)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OpenHandwritingDialog([In] int nPenWidth);
        
        [DispId(87)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHandwritingData();
        
        /// <summary>
        /// The four filters are each copied into their own BSTR in parameter order, and a null for
        /// any of them is sent as a null BSTR.
        /// </summary>
        [DispId(96)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SelectSignCert([In] [MarshalAs(UnmanagedType.BStr)] string strSubjectFilter, [In] [MarshalAs(UnmanagedType.BStr)] string strIssuerFilter, [In] [MarshalAs(UnmanagedType.BStr)] string strCertSN, [In] [MarshalAs(UnmanagedType.BStr)] string strAlgorithm);
        
        [DispId(97)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSignCert([In] [MarshalAs(UnmanagedType.BStr)] string strBase64PrivCert, [In] [MarshalAs(UnmanagedType.BStr)] string strPassword);
        
        [DispId(98)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSignCertInfo([In] [MarshalAs(UnmanagedType.BStr)] string strType);
        
        /// <summary>
        /// Only strSignAlg is required. The two optional arguments are VARIANTs, so in C# they can
        /// be left out or given as strings.
        /// </summary>
        [DispId(99)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetUseExternalSigner([In] [MarshalAs(UnmanagedType.BStr)] string strSignAlg, [In, Optional, MarshalAs(UnmanagedType.Struct)] object strBase64SM2PubCert, [In, Optional, MarshalAs(UnmanagedType.Struct)] object strUserParam);
        
        /// <summary>
        /// One call combines fixed BSTR, VARIANT_BOOL and VARIANT marshaling, and its string result
        /// is copied from the returned BSTR.
        /// </summary>
        [DispId(100)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SignHashPKCS7([In] [MarshalAs(UnmanagedType.BStr)] string strSignAlg, [In] [MarshalAs(UnmanagedType.BStr)] string strHashAlg, [In] [MarshalAs(UnmanagedType.BStr)] string strBase64Hash, [In] bool bAttached, [In, Optional, MarshalAs(UnmanagedType.Struct)] object strUserParam);
        
        [DispId(112)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DragToPlaceSignature();
        
        /// <summary>
        /// The single argument is an optional VARIANT, so a call with no arguments is valid in C#.
        /// </summary>
        [DispId(113)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClickToPlaceSignature([In, Optional, MarshalAs(UnmanagedType.Struct)] object strCursorImage);
        
        [DispId(114)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ResetMouseAction();
        
        [DispId(128)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ReadKeyImage();
        
        /// <summary>
        /// reserved1 and reserved2 are optional VARIANTs that follow an int and two floats.
        /// </summary>
        [DispId(129)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddSignaturePosition([In] int nPageNo, [In] float x, [In] float y, [In, Optional, MarshalAs(UnmanagedType.Struct)] object reserved1, [In, Optional, MarshalAs(UnmanagedType.Struct)] object reserved2);
        
        [DispId(130)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SignFile_Invisible();
        
        /// <summary>
        /// Seven arguments in a fixed order: a page number, four float coordinates, a required BSTR
        /// and an optional VARIANT. They are mapped by position, so the order has to match the COM
        /// signature.
        /// </summary>
        [DispId(131)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SignFile_Text([In] int nPageNo, [In] float x0, [In] float y0, [In] float x1, [In] float y1, [In] [MarshalAs(UnmanagedType.BStr)] string strText1, [In, Optional, MarshalAs(UnmanagedType.Struct)] object strText2);
        
        [DispId(132)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SignFile_Image([In] int nPageNo, [In] float x, [In] float y, [In] [MarshalAs(UnmanagedType.BStr)] string strImage);
        
        [DispId(133)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SignFile_KeyImage([In] int nPageNo, [In] float x, [In] float y);
        
        /// <summary>
        /// Eight parameters of mixed types. The floats are 4-byte, so a value such as 0.1 arrives
        /// as about 0.100000001.
        /// </summary>
        [DispId(134)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SignCrossPageSeal([In] int nType, [In] [MarshalAs(UnmanagedType.BStr)] string strImage, [In] int nFirstPage, [In] int nLastPage, [In] float fFirstPiece, [In] float fLastPiece, [In] float fOffset, [In] bool bDuplex);
        
        [DispId(144)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetSigFieldCount();
        
        /// <summary>
        /// nIndex is forwarded unchecked, and nothing here relates it to GetSigFieldCount.
        /// </summary>
        [DispId(145)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSigFieldName([In] int nIndex);
        
        [DispId(146)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SignField_Text([In] [MarshalAs(UnmanagedType.BStr)] string strFieldName, [In] [MarshalAs(UnmanagedType.BStr)] string strText1, [In, Optional, MarshalAs(UnmanagedType.Struct)] object strText2);
        
        [DispId(147)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SignField_Image([In] [MarshalAs(UnmanagedType.BStr)] string strFieldName, [In] [MarshalAs(UnmanagedType.BStr)] string strImage);
        
        [DispId(148)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SignField_KeyImage([In] [MarshalAs(UnmanagedType.BStr)] string strFieldName);
        
        [DispId(160)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetSignatureCount();
        
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// PDFSignature. A null pointer comes back as null, and the wrapper holds a COM reference
        /// until it is released.
        /// </summary>
        [DispId(161)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PDFSignature VerifySignature([In] int nIndex);
        
        [DispId(162)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveLastSignature();
        
        [DispId(163)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveAllSignatures();
        
        /// <summary>
        /// bSensitive is sent as a VARIANT_BOOL, and the int result is the server's out value.
        /// </summary>
        [DispId(176)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int FindKeyword([In] [MarshalAs(UnmanagedType.BStr)] string strKeyword, [In] bool bSensitive);
        
        /// <summary>
        /// As with VerifySignature, the result is wrapped as an interface. FindResult declares no
        /// members, so the wrapper offers none through that type.
        /// </summary>
        [DispId(177)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern FindResult GetFindResult([In] int nIndex);
        
        [DispId(192)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDefaultPrinter();
        
        /// <summary>
        /// Both arguments are optional VARIANTs, so PrintFile() with no arguments is a valid C#
        /// call.
        /// </summary>
        [DispId(193)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PrintFile([In, Optional, MarshalAs(UnmanagedType.Struct)] object strPrinterName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object strOptions);
        
        [DispId(194)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAllPrinters([In] int nFlags);
        
        /// <summary>
        /// The last two methods use the dispatch IDs 3841 and 3842, which stand apart from the
        /// blocks above.
        /// </summary>
        [DispId(3841)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVersion();
        
        /// <summary>
        /// Returns a string like the other BStr results. Nothing here links it to the exceptions
        /// the runtime throws for failing calls.
        /// </summary>
        [DispId(3842)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLastErrorDesc();
    }
}
