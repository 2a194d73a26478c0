/*
 * Declares the managed COM interop surface for a designer control. Through CoClass, writing new
 * bwDesigner() creates a bwDesignerClass instance, and the runtime forwards each of its methods to
 * the COM object by dispatch ID. Handlers added to its three events go through __bwDesigner_Event
 * to the event provider, which attaches them to the object's __bwDesigner source interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace dortedex
{
    [Guid("370BD6CD-B8E1-4771-A495-A0E5D9A0E8E0")]
    [CoClass(typeof(bwDesignerClass))]
    [ComImport]
    public interface bwDesigner : _bwDesigner, __bwDesigner_Event
    {
    }

    /// <summary>
    /// Adding or removing a handler here is served by __bwDesigner_EventProvider, which hooks it to
    /// the COM source interface. ComVisible(false) keeps this managed-only interface hidden from
    /// COM.
    /// </summary>
    [ComEventInterface(typeof(__bwDesigner), typeof(__bwDesigner_EventProvider))]
    [ComVisible(false)]
    public interface __bwDesigner_Event
    {
        event __bwDesigner_OnEditFieldRenderEventHandler OnEditFieldRender;
        event __bwDesigner_OnEditFieldContentEventHandler OnEditFieldContent;
        event __bwDesigner_OnBillSaveEventHandler OnBillSave;
    }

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

        public virtual extern event __bwDesigner_OnEditFieldRenderEventHandler OnEditFieldRender;
        public virtual extern event __bwDesigner_OnEditFieldContentEventHandler OnEditFieldContent;
        public virtual extern event __bwDesigner_OnBillSaveEventHandler OnBillSave;
    }

}
