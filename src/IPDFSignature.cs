/*
 * Declares the managed view of a native COM object reporting status codes, certificate details and
 * signing time; as a dual interface, its member order fixes vtable slots and must match the native
 * one.
 */
namespace PDFViewerLib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("0ED56A84-2844-4E3C-A073-EC782F9BA058")]
    public interface IPDFSignature
    {
        [DispId(1)]
        int GetSignatureStatus();

        [DispId(2)]
        int GetSignCertStatus();

        [DispId(3)]
        int GetTimestampStatus();

        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSignCertInfo([In, MarshalAs(UnmanagedType.BStr)] string strType);

        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetTSACertInfo([In, MarshalAs(UnmanagedType.BStr)] string strType);

        /// <summary>
        /// Attribute order is irrelevant here; the optional strType goes out as a VARIANT and the
        /// BSTR result is converted to a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(6)]
        string GetSignTime([In, Optional, MarshalAs(UnmanagedType.Struct)] object strType);
    }
}
