/*
 * Declares the interop surface for a layout field control. Writing new layoutField() yields a
 * layoutFieldClass, whose members the runtime forwards to the COM object by dispatch ID.
 * __layoutField_Event routes its five event subscriptions through __layoutField_EventProvider to
 * the component's __layoutField source interface, so managed handlers receive mouse, delete,
 * render and content-edit notifications. LoadEntity and NotifyMoved both take an X and Y origin as
 * floats.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace dortedex
{
    [Guid("81246559-9B91-4B7A-9F24-FB2B13987BEC")]
    [CoClass(typeof(layoutFieldClass))]
    [ComImport]
    public interface layoutField : _layoutField, __layoutField_Event
    {
    }

    /// <summary>
    /// ComVisible(false) keeps this managed-only subscription interface out of COM, and the
    /// provider type serves its event add and remove calls.
    /// </summary>
    [ComEventInterface(typeof(__layoutField), typeof(__layoutField_EventProvider))]
    [ComVisible(false)]
    public interface __layoutField_Event
    {
        event __layoutField_MouseDownEventHandler MouseDown;
        event __layoutField_MouseMoveEventHandler MouseMove;
        event __layoutField_OnDeleteEventHandler OnDelete;
        event __layoutField_OnEditFieldRenderEventHandler OnEditFieldRender;
        event __layoutField_OnEditContentEventHandler OnEditContent;
    }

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

        public virtual extern event __layoutField_MouseDownEventHandler MouseDown;
        public virtual extern event __layoutField_MouseMoveEventHandler MouseMove;
        public virtual extern event __layoutField_OnDeleteEventHandler OnDelete;
        public virtual extern event __layoutField_OnEditFieldRenderEventHandler OnEditFieldRender;
        public virtual extern event __layoutField_OnEditContentEventHandler OnEditContent;
    }
}
