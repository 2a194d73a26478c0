/*
 * Declares a COM dual interface for a layout field that is loaded from an element entity at a
 * position, reports the entity's name, follows moves, and takes font and style-toolbar changes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace dortedex
{
    [Guid("81246559-9B91-4B7A-9F24-FB2B13987BEC")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _layoutField
    {
        /// <summary>
        /// OriX and OriY are single-precision coordinates; the entity is passed by reference in
        /// both directions, so the callee may replace it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        void LoadEntity([In][Out][MarshalAs(UnmanagedType.Interface)] ref CEntityElement eleEnty, [In] float OriX, [In] float OriY);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEntityName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)]
        void NotifyMoved([In] float OriX, [In] float OriY);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        void FontChanged([In][MarshalAs(UnmanagedType.BStr)] string FontName, [In] int FontSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        void BindStyleToolBar([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object styleToolbar);
    }
}
