/*
 * Combines the viewer's method and event interfaces, and new AxPDFViewer() creates
 * AxPDFViewerClass.
 */
namespace PDFViewerLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("3C707B4C-B27A-4B9C-A18F-EC621CD20B95"), CoClass(typeof(AxPDFViewerClass))]
    public interface AxPDFViewer : IAxPDFViewer, _IAxPDFViewerEvents_Event
    {
    }
}
