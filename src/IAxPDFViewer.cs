/*
 * Declares the managed view of a native COM viewer control so .NET code can drive it: opening
 * local or web files, paging and zooming, handwriting input, choosing certificates, placing and
 * applying signatures, verifying and removing them, searching and printing. The runtime casts the
 * native object to this interface by its IID and routes each call through the vtable. Along the
 * way it converts strings to BSTRs and optional arguments to VARIANTs, and turns failing HRESULTs
 * into exceptions. Results for individual signatures and search hits come back as further COM
 * objects.
 */
namespace PDFViewerLib
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Members must stay in exactly this order. No InterfaceType attribute is given, so the
    /// interface is treated as dual, and early-bound calls go through vtable slots assigned by
    /// declaration order; moving or inserting a member would invoke the wrong native method. The
    /// Guid must equal the native interface ID for the cast to succeed.
    /// </summary>
    [ComImport, Guid("3C707B4C-B27A-4B9C-A18F-EC621CD20B95"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface IAxPDFViewer
    {
        /// <summary>
        /// Each DispId must match the native type library, because late-bound IDispatch callers
        /// reach the method by this number rather than by slot. In COM interop a bool parameter is
        /// marshaled as VARIANT_BOOL by default.
        /// </summary>
        [DispId(1)]
        void ToggleToolbar([In] bool bShow);

        [DispId(2)]
        void ToggleButton_SaveAs([In] bool bShow);

        [DispId(3)]
        void ToggleButton_Print([In] bool bShow);

        [DispId(4)]
        void EnableCueBanner([In] bool bEnable);

        [DispId(5)]
        void EnableSidebar([In] int nPolicy);

        [DispId(6)]
        void EnableRemoveSignature([In] int nPolicy);

        /// <summary>
        /// The string is copied into a freshly allocated BSTR for the call and released afterwards;
        /// a null string arrives as a null BSTR.
        /// </summary>
        [DispId(0x10)]
        void SetSM2CSPList([In, MarshalAs(UnmanagedType.BStr)] string strSM2CSPList);

        [DispId(0x11)]
        void SetPKCS11Module([In, MarshalAs(UnmanagedType.BStr)] string strP11Module);

        [DispId(0x12)]
        void SetConnectTimeout([In] int nMilliseconds);

        [DispId(0x13)]
        void SetTimestampServer([In, MarshalAs(UnmanagedType.BStr)] string strURL);

        [DispId(0x14)]
        void SetSignatureHashAlg([In, MarshalAs(UnmanagedType.BStr)] string strHashAlg);

        [DispId(0x15)]
        void SetImageBehindText([In] bool bEnable);

        [DispId(0x16)]
        void CompatibleWith2ndGenerationKey([In] bool bEnable);

        [DispId(0x20)]
        void OpenLocalFile([In, MarshalAs(UnmanagedType.BStr)] string strPath);

        /// <summary>
        /// Marshaling the optional object as UnmanagedType.Struct sends it as a VARIANT, so
        /// strCookie may be left out or passed as any variant-compatible value rather than only as
        /// a string.
        /// </summary>
        [DispId(0x21)]
        void OpenWebFile([In, MarshalAs(UnmanagedType.BStr)] string strURL, [In, MarshalAs(UnmanagedType.Struct), Optional] object strCookie);

        /// <summary>
        /// The marshaler converts the returned BSTR to a managed string and frees it, so callers
        /// hold only the managed copy.
        /// </summary>
        [DispId(0x22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string UploadCurrentFile([In, MarshalAs(UnmanagedType.BStr)] string strURL, [In, MarshalAs(UnmanagedType.Struct), Optional] object strCookie);

        [DispId(0x23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFilePath();

        [DispId(0x24)]
        void CloseFile();

        [DispId(0x30)]
        int GetPageCount();

        [DispId(0x31)]
        int GetCurrentPageNo();

        /// <summary>
        /// Page sizes come back as single-precision floats, the same 4-byte type the signing
        /// methods below take for coordinates.
        /// </summary>
        [DispId(0x32)]
        float GetPageWidth([In] int nPageNo);

        [DispId(0x33)]
        float GetPageHeight([In] int nPageNo);

        [DispId(0x34)]
        void GoToPage([In] int nPageNo);

        [DispId(0x35)]
        void GoToPrevPage();

        [DispId(0x36)]
        void GoToNextPage();

        [DispId(0x37)]
        void GoToFirstPage();

        [DispId(0x38)]
        void GoToLastPage();

        [DispId(0x39)]
        void GoToBookmark([In, MarshalAs(UnmanagedType.BStr)] string strTitle);

        [DispId(0x40)]
        void ZoomOut();

        [DispId(0x41)]
        void ZoomIn();

        [DispId(0x42)]
        void ZoomTo([In] float fFactor);

        [DispId(0x43)]
        float ZoomValue();

        /// <summary>
        /// DispIds jump between groups (0x3x, 0x4x, 0x5x and so on), leaving gaps. A new member
        /// needs both an unused DispId and the matching slot position in the native interface.
        /// </summary>
        [DispId(0x50)]
        void DuplicateDocToExtendScreen();

        [DispId(0x51)]
        void RemoveDocOnExtendScreen();

        [DispId(0x52)]
        int GetExtendScreenWidth();

        [DispId(0x53)]
        int GetExtendScreenHeight();

        [DispId(0x54)]
        void SetHandwritingDialogPosition([In] int x, [In] int y, [In] int nWidth, [In] int nHeight);

        [DispId(0x55)]
        void SetHandwritingDialogTransparent([In] int nAlpha);

        [DispId(0x56)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string OpenHandwritingDialog([In] int nPenWidth);

        [DispId(0x57)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetHandwritingData();

        [DispId(0x60)]
        void SelectSignCert([In, MarshalAs(UnmanagedType.BStr)] string strSubjectFilter, [In, MarshalAs(UnmanagedType.BStr)] string strIssuerFilter, [In, MarshalAs(UnmanagedType.BStr)] string strCertSN, [In, MarshalAs(UnmanagedType.BStr)] string strAlgorithm);

        [DispId(0x61)]
        void SetSignCert([In, MarshalAs(UnmanagedType.BStr)] string strBase64PrivCert, [In, MarshalAs(UnmanagedType.BStr)] string strPassword);

        [DispId(0x62)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignCertInfo([In, MarshalAs(UnmanagedType.BStr)] string strType);

        [DispId(0x63)]
        void SetUseExternalSigner([In, MarshalAs(UnmanagedType.BStr)] string strSignAlg, [In, MarshalAs(UnmanagedType.Struct), Optional] object strBase64SM2PubCert, [In, MarshalAs(UnmanagedType.Struct), Optional] object strUserParam);

        [DispId(0x64)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string SignHashPKCS7([In, MarshalAs(UnmanagedType.BStr)] string strSignAlg, [In, MarshalAs(UnmanagedType.BStr)] string strHashAlg, [In, MarshalAs(UnmanagedType.BStr)] string strBase64Hash, [In] bool bAttached, [In, MarshalAs(UnmanagedType.Struct), Optional] object strUserParam);

        [DispId(0x70)]
        void DragToPlaceSignature();

        [DispId(0x71)]
        void ClickToPlaceSignature([In, MarshalAs(UnmanagedType.Struct), Optional] object strCursorImage);

        [DispId(0x72)]
        void ResetMouseAction();

        [DispId(0x80)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ReadKeyImage();

        /// <summary>
        /// reserved1 and reserved2 are optional VARIANTs that callers can omit; x and y are
        /// single-precision values passed with nPageNo unchanged.
        /// </summary>
        [DispId(0x81)]
        void AddSignaturePosition([In] int nPageNo, [In] float x, [In] float y, [In, MarshalAs(UnmanagedType.Struct), Optional] object reserved1, [In, MarshalAs(UnmanagedType.Struct), Optional] object reserved2);

        [DispId(0x82)]
        void SignFile_Invisible();

        [DispId(0x83)]
        void SignFile_Text([In] int nPageNo, [In] float x0, [In] float y0, [In] float x1, [In] float y1, [In, MarshalAs(UnmanagedType.BStr)] string strText1, [In, MarshalAs(UnmanagedType.Struct), Optional] object strText2);

        [DispId(0x84)]
        void SignFile_Image([In] int nPageNo, [In] float x, [In] float y, [In, MarshalAs(UnmanagedType.BStr)] string strImage);

        [DispId(0x85)]
        void SignFile_KeyImage([In] int nPageNo, [In] float x, [In] float y);

        [DispId(0x86)]
        void SignCrossPageSeal([In] int nType, [In, MarshalAs(UnmanagedType.BStr)] string strImage, [In] int nFirstPage, [In] int nLastPage, [In] float fFirstPiece, [In] float fLastPiece, [In] float fOffset, [In] bool bDuplex);

        [DispId(0x90)]
        int GetSigFieldCount();

        [DispId(0x91)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSigFieldName([In] int nIndex);

        [DispId(0x92)]
        void SignField_Text([In, MarshalAs(UnmanagedType.BStr)] string strFieldName, [In, MarshalAs(UnmanagedType.BStr)] string strText1, [In, MarshalAs(UnmanagedType.Struct), Optional] object strText2);

        [DispId(0x93)]
        void SignField_Image([In, MarshalAs(UnmanagedType.BStr)] string strFieldName, [In, MarshalAs(UnmanagedType.BStr)] string strImage);

        [DispId(0x94)]
        void SignField_KeyImage([In, MarshalAs(UnmanagedType.BStr)] string strFieldName);

        [DispId(0xa0)]
        int GetSignatureCount();

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper typed as
        /// PDFSignature. The native object stays alive while that wrapper holds its reference,
        /// which Marshal.ReleaseComObject can drop early.
        /// </summary>
        [DispId(0xa1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        PDFSignature VerifySignature([In] int nIndex);

        [DispId(0xa2)]
        void RemoveLastSignature();

        [DispId(0xa3)]
        void RemoveAllSignatures();

        [DispId(0xb0)]
        int FindKeyword([In, MarshalAs(UnmanagedType.BStr)] string strKeyword, [In] bool bSensitive);

        /// <summary>
        /// As with VerifySignature, the result is an interface pointer wrapped by the runtime, here
        /// typed as FindResult, and nIndex is passed to the native side unchanged.
        /// </summary>
        [DispId(0xb1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        FindResult GetFindResult([In] int nIndex);

        [DispId(0xc0)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDefaultPrinter();

        /// <summary>
        /// Both arguments are optional VARIANTs, so PrintFile can be called with none, one or both.
        /// </summary>
        [DispId(0xc1)]
        void PrintFile([In, MarshalAs(UnmanagedType.Struct), Optional] object strPrinterName, [In, MarshalAs(UnmanagedType.Struct), Optional] object strOptions);

        [DispId(0xc2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAllPrinters([In] int nFlags);

        [DispId(0xf01)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVersion();

        [DispId(0xf02)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastErrorDesc();
    }
}
