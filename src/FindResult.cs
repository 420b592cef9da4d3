/*
 * Declares an empty dual, dispatchable COM interface that GetFindResult returns.
 */
namespace PDFViewerLib
{
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual), Guid("6AD3D249-29C0-4984-A42D-BA2589590B00")]
    public interface FindResult
    {
    }
}
