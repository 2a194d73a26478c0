/*
 * Declares the interop surface for a header control. Writing new epHeader() creates an
 * epHeaderClass, whose methods the runtime forwards to the COM object. Its six events are
 * connected to the component's __epHeader source interface. The scale methods take a position
 * index, and insertion also takes a size passed as a VARIANT.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace dortedex
{
    [Guid("82ABCD65-0D91-4F47-AA8D-19762705D4FD")]
    [CoClass(typeof(epHeaderClass))]
    [ComImport]
    public interface epHeader : _epHeader, __epHeader_Event
    {
    }

    /// <summary>
    /// Creatable header coclass; events come from the __epHeader source interface, and the
    /// double-null ending of that name is required.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("BFC0D94C-BE63-4733-8D96-00019F38AA86")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("dortedex.__epHeader\0\0")]
    [ComImport]
    public class epHeaderClass : _epHeader, epHeader, __epHeader_Event
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809346)]
        public virtual extern void RefreshView();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809347)]
        public virtual extern void ScaleDelete([In] int ScaleIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809348)]
        public virtual extern void ScaleInsert([In] int ScaleIndex, [In][MarshalAs(UnmanagedType.Struct)] object ScaleSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610809349)]
        public virtual extern void ScalesInitialize([In][Out][MarshalAs(UnmanagedType.Interface)] ref VBA.Collection scales);

        public virtual extern event __epHeader_OnScalePaintEventHandler OnScalePaint;
        public virtual extern event __epHeader_OnScaleClickEventHandler OnScaleClick;
        public virtual extern event __epHeader_OnScaleResizeEventHandler OnScaleResize;
        public virtual extern event __epHeader_DblClickEventHandler DblClick;
        public virtual extern event __epHeader_ResizeEventHandler Resize;
        public virtual extern event __epHeader_MouseDownEventHandler MouseDown;
    }
}
