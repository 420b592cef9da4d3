/*
 * COM interface over IPDFSignature; new PDFSignature() creates PDFSignatureClass through CoClass.
 */
namespace PDFViewerLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("0ED56A84-2844-4E3C-A073-EC782F9BA058"), CoClass(typeof(PDFSignatureClass))]
    public interface PDFSignature : IPDFSignature
    {
    }
}
