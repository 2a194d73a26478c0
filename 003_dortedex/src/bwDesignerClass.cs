using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace dortedex
{
    /// <summary>
    /// Creatable control coclass; calls go straight to the COM object, and events come from the
    /// __bwDesigner source interface named below.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("EF5AAA65-9CC0-4CCE-A6B5-2B389EF281A7")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("dortedex.__bwDesigner\0\0")]
    [ComImport]
    public class bwDesignerClass : _bwDesigner, bwDesigner, __bwDesigner_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809350)]
        public virtual extern void Init([In][Out][MarshalAs(UnmanagedType.Interface)] ref CEntityLabel LabelEntity);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        public virtual extern void BindElementToolBar([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object elementToolbar);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        public virtual extern void BindStyleToolBar([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object styleToolbar);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)]
        public virtual extern void SizeChanged();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        public virtual extern void FontChanged([In][MarshalAs(UnmanagedType.BStr)] string FontName, [In] int FontSize);
    }

}
