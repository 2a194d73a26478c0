/*
 * Declares the COM dual interface used to drive a designer object: a label entity is handed over
 * through Init, element and style toolbars are bound as dispatch objects, and size and font
 * changes are pushed to it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace dortedex
{
    [Guid("370BD6CD-B8E1-4771-A495-A0E5D9A0E8E0")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _bwDesigner
    {
        /// <summary>
        /// Marshaled in and out by reference, so the COM side may put a different CEntityLabel into
        /// the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref CEntityLabel LabelEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        void BindElementToolBar([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object elementToolbar);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        void BindStyleToolBar([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object styleToolbar);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)]
        void SizeChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        void FontChanged([In][MarshalAs(UnmanagedType.BStr)] string FontName, [In] int FontSize);
    }
}
