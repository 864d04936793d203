/*
 * Declares a hidden COM interface, bound by its GUID, that returns a CRImageType and a yes/no
 * answer from the underlying COM object.
 */
namespace CRAXDRT {
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("6876D971-F0F2-11D1-BEDF-00A0C95A6A5C")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICrystalReportSourceProperties {
        /// <summary>
        /// With an IUnknown-based interface, methods map to vtable slots in declaration order, so
        /// reordering these two would misroute calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        CRImageType GetImageType();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool SupportsSelectionFormula();
    }
}
