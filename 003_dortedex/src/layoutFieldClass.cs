using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace dortedex
{
    /// <summary>
    /// Creatable layout field coclass; events come from the __layoutField source interface named
    /// below.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("FFBD8C7A-B978-4246-9729-5FE164BB611A")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("dortedex.__layoutField\0\0")]
    [ComImport]
    public class layoutFieldClass : _layoutField, layoutField, __layoutField_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809351)]
        public virtual extern void LoadEntity([In][Out][MarshalAs(UnmanagedType.Interface)] ref CEntityElement eleEnty, [In] float OriX, [In] float OriY);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809352)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetEntityName();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809353)]
        public virtual extern void NotifyMoved([In] float OriX, [In] float OriY);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809354)]
        public virtual extern void FontChanged([In][MarshalAs(UnmanagedType.BStr)] string FontName, [In] int FontSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809355)]
        public virtual extern void BindStyleToolBar([In][Out][MarshalAs(UnmanagedType.IDispatch)] ref object styleToolbar);
    }
}
