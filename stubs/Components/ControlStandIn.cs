// Stands in for what the component's COM controls share: their connection point container, and
// the runtime's wiring of a COM object's events to the event provider of its interop assembly.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public abstract class ControlStandIn<TEvents> : IConnectionPointContainer where TEvents : class
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private static readonly ComEventInterfaceAttribute EventInterface =
            (ComEventInterfaceAttribute)typeof(TEvents).GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];

        private readonly ConnectionPoint point;
        private TEvents provider;

        protected ControlStandIn()
        {
            point = new ConnectionPoint(this, EventInterface.SourceInterface.GUID);
        }

        /// <summary>
        /// The provider named by TEvents' ComEventInterface, created on the first handler and kept
        /// for the object's life, as the runtime does for a COM object.
        /// </summary>
        protected TEvents Events
        {
            get
            {
                if (provider == null)
                {
                    provider = (TEvents)Activator.CreateInstance(EventInterface.EventProvider, this);
                }
                return provider;
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Hands the connection point out as a COM object, since the event providers release it
        /// with Marshal.ReleaseComObject.
        /// </summary>
        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != EventInterface.SourceInterface.GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            IntPtr unknown = Marshal.GetIUnknownForObject(point);
            try
            {
                ppCP = (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(unknown, typeof(object).Assembly.GetType("System.__ComObject"));
            }
            finally
            {
                Marshal.Release(unknown);
            }
        }

        /// <summary>
        /// Stands in for the user's mouse and keyboard: calls method name of the source interface
        /// on every advised sink, and returns args, where ref parameters come back.
        /// </summary>
        public object[] Raise(string name, params object[] args)
        {
            MethodInfo method = EventInterface.SourceInterface.GetMethod(name);
            foreach (object sink in new List<object>(point.Sinks.Values))
            {
                method.Invoke(sink, args);
            }
            return args;
        }
    }

    /// <summary>
    /// A control's one connection point: each advised sink gets a new cookie.
    /// </summary>
    internal sealed class ConnectionPoint : IConnectionPoint
    {
        private readonly IConnectionPointContainer container;
        private readonly Guid source;
        private int lastCookie;

        public ConnectionPoint(IConnectionPointContainer container, Guid source)
        {
            this.container = container;
            this.source = source;
        }

        public SortedDictionary<int, object> Sinks { get; } = new SortedDictionary<int, object>();

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = source;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = container;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            Sinks.Remove(dwCookie);
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
