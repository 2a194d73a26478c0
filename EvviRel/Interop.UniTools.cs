/*
 * Declares COM interop types for a UniTools component. An instantiable class and its dual
 * interface expose two barcode-label methods. An empty dispatch source interface and an event
 * provider handle connection-point events. The provider keeps the container cast from the runtime
 * wrapper, and its Init looks up the connection point and creates the sink list, so Init must run
 * before either field is read.
 */
namespace EvviRel
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;

    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed partial class __UniTools_SinkHelper : __UniTools
    {
        /// <summary>
        /// Set to zero on construction, so a helper not yet registered carries a zero cookie.
        /// </summary>
        public int m_dwCookie;
    
        internal __UniTools_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

internal sealed partial class __UniTools_EventProvider : __UniTools_Event, System.IDisposable
    {
        /// <summary>
        /// Assigned only in the constructor and read by Init to locate the event connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint pCP = null;
            Guid guid = new Guid(new byte[] {
               16, 19, 25, 19, 109, 244, 198, 69, 152, 152, 6, 122, 214, 231, 20, 62
            });
            // The signature returns void, so a failing HRESULT surfaces as an exception and the
            // fields below stay unassigned.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public __UniTools_EventProvider(object RCWObj)
        {
            // An object that does not implement IConnectionPointContainer throws
            // InvalidCastException here; a null argument passes and fails only when Init
            // dereferences the field.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWObj;
        }

        public void Dispose()
        {
            // Only finalization is suppressed; no connection state is read or changed here.
            System.GC.SuppressFinalize(this);
        }
    }

    [ComImport]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FLicensed | System.Runtime.InteropServices.TypeLibTypeFlags.FControl)]
    [Guid("52A9D90E-9761-4B60-AD6A-33D5FE4A371A")]
    [ComSourceInterfaces("EvviRel.__UniTools\0\0")]
    public partial class UniToolsClass : _UniTools, UniTools, __UniTools_Event
    {
        /// <summary>
        /// The runtime forwards these extern calls to the COM object, and the DispId values match
        /// those declared on _UniTools for late-bound callers.
        /// </summary>
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowBarcodeLabelEditor([In][MarshalAs(UnmanagedType.BStr)] string FilePath);
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern dortedex.CEntityLabel LoadBarcodeLabel([In][MarshalAs(UnmanagedType.BStr)] string FilePath);
    }

    /// <summary>
    /// Shares its GUID with UniTools below, so both describe the same COM interface.
    /// </summary>
    [ComImport]
    [Guid("260D0043-4D6A-45A2-8E7C-CBDF7E7CAA7F")]
    [TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _UniTools
    {
        [DispId(1610809346)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ShowBarcodeLabelEditor([In][MarshalAs(UnmanagedType.BStr)] string FilePath);
        [DispId(1610809347)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        dortedex.CEntityLabel LoadBarcodeLabel([In][MarshalAs(UnmanagedType.BStr)] string FilePath);
    }

    [ComImport]
    [Guid("13191310-F46D-45C6-9898-067AD6E7143E")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface __UniTools
    {
    }

    /// <summary>
    /// Links the __UniTools source interface to the provider class, which the runtime creates when
    /// events are first hooked.
    /// </summary>
    [ComEventInterface(typeof(__UniTools), typeof(__UniTools_EventProvider))]
    [ComVisible(false)]
    public interface __UniTools_Event
    {
    }

    /// <summary>
    /// CoClass lets C# code write new UniTools() to create a UniToolsClass instance.
    /// </summary>
    [ComImport]
    [Guid("260D0043-4D6A-45A2-8E7C-CBDF7E7CAA7F")]
    [CoClass(typeof(UniToolsClass))]
    public interface UniTools : _UniTools, __UniTools_Event
    {
    }
}
