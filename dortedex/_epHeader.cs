/*
 * Declares a COM dual interface for a header object whose scales are filled from a VBA.Collection,
 * inserted or deleted one at a time by index, and redrawn on request.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace dortedex
{
    [Guid("82ABCD65-0D91-4F47-AA8D-19762705D4FD")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _epHeader
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        void RefreshView();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        void ScaleDelete([In] int ScaleIndex);

        /// <summary>
        /// ScaleSize is marshaled as a VARIANT, so any value the COM side accepts can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        void ScaleInsert([In] int ScaleIndex, [In][MarshalAs(UnmanagedType.Struct)] object ScaleSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        void ScalesInitialize([In][Out][MarshalAs(UnmanagedType.Interface)] ref VBA.Collection scales);
    }
}
