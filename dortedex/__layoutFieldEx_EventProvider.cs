/*
 * Declares an empty dispatch interface and its event interface, plus a provider built on the same
 * connection-point pattern as the header provider. Because the event interface declares no events,
 * the provider has no add or remove methods. It stores the container from its constructor and has
 * an Init that looks up a connection point and starts a helper list.
 */
namespace dortedex
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    #pragma warning disable 108

    /// <summary>
    /// An imported dispatch-only COM interface with no members. Casting a COM object to it asks for
    /// the interface id given in the Guid attribute.
    /// </summary>
    [Guid("AFDE15D0-A131-42F9-A63F-3611E4A2DFFD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface __layoutFieldEx
    {
    }

    /// <summary>
    /// An event interface with no events, tied by the attribute to the interface above and to the
    /// provider below.
    /// </summary>
    [ComEventInterface(typeof(__layoutFieldEx), typeof(__layoutFieldEx_EventProvider))]
    [ComVisible(false)]
    public interface __layoutFieldEx_Event
    {
    }
    #pragma warning restore 108

    internal sealed partial class __layoutFieldEx_EventProvider : __layoutFieldEx_Event, IDisposable
    {
        
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Same steps as the header provider's Init: look up the connection point for the id in the
        /// byte array, then start an empty helper list.
        /// </summary>
        private void Init() {
            IConnectionPoint pConnectionPoint = null;
            Guid guid = new Guid(new byte[] {0xd0, 0x15, 0xde, 0xaf, 0x31, 0xa1, 0xf9, 0x42, 0xa6, 0x3f, 0x36, 0x11, 0xe4, 0xa2, 0xdf, 0xfd});
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public __layoutFieldEx_EventProvider(object container) {
            m_ConnectionPointContainer = ((IConnectionPointContainer) (container));
        }
        
        /// <summary>
        /// Suppresses the finalizer; the event interface has no events, so no sink is ever advised
        /// and there is nothing to release.
        /// </summary>
        public void Dispose()
        {
            System.GC.SuppressFinalize(this);
        }
    }
}
