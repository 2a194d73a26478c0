/*
 * Lets .NET code subscribe to the six events of a COM source interface by turning each added
 * handler into its own connection-point subscription. The ComEventInterface attribute ties the
 * event interface to this provider, and explicit event members forward += and -= to the public
 * add_ and remove_ methods. The first add looks up the connection point and creates the helper
 * list. After that, every add creates a new sink helper, advises it, and stores on it the returned
 * cookie and the one handler. A remove unadvises the first helper whose field for that event
 * equals the handler, and dropping the last helper or calling Dispose releases the connection
 * point, so the next add starts over. All of these steps run under a lock on the provider
 * instance.
 */
namespace dortedex
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    #pragma warning disable 108

    /// <summary>
    /// The attribute pairs this event interface with the source interface __epHeader and with the
    /// provider below. The provider implements this interface, so every event declared here needs
    /// an explicit event member there.
    /// </summary>
    [ComEventInterface(typeof(__epHeader), typeof(__epHeader_EventProvider))]
    [ComVisible(false)]
    public interface __epHeader_Event
    {
        event __epHeader_OnScalePaintEventHandler OnScalePaint;
        event __epHeader_OnScaleClickEventHandler OnScaleClick;
        event __epHeader_OnScaleResizeEventHandler OnScaleResize;
        event __epHeader_DblClickEventHandler DblClick;
        event __epHeader_ResizeEventHandler Resize;
        event __epHeader_MouseDownEventHandler MouseDown;
    }
    #pragma warning restore 108

    internal sealed partial class __epHeader_EventProvider : __epHeader_Event, IDisposable
    {
        
        /// <summary>
        /// Set only by the constructor and read only in Init, to look up the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added handler, in add order. It is null before the first add,
        /// and null again once the last helper is removed or the provider is disposed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null also means "not set up": each add calls Init when it is null, and the last remove
        /// and Dispose set it back to null after releasing it.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the interface id built from the byte array, then
        /// starts an empty helper list. Callers run it only inside the lock and only while
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            Guid guid = new Guid(new byte[] {0xf0, 0xb6, 0x37, 0x59, 0xbb, 0xdf, 0x8d, 0x4b, 0xa9, 0xf6, 0xf6, 0x99, 0x1a, 0xe0, 0x1e, 0xa0});
            // If the container has no point for this id, pConnectionPoint stays null and the
            // Advise that follows fails.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out pConnectionPoint);
            m_ConnectionPoint = pConnectionPoint;
            // The list is created even when the lookup returned null, so the add that called Init
            // always has a list to append to.
            m_aEventSinkHelpers = new ArrayList();
        }
        
        /// <summary>
        /// Gives the handler its own sink: a new helper is advised and keeps the returned cookie,
        /// so a later remove can unadvise exactly this subscription. Adding the same handler twice
        /// advises two helpers, and it takes two removes to drop both.
        /// </summary>
        public void add_OnScalePaint(__epHeader_OnScalePaintEventHandler handler)
        {
            // Locking on the provider keeps adds, removes and Dispose on the same instance from
            // interleaving. The finally releases the lock even when Init or Advise throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __epHeader_SinkHelper helper = new __epHeader_SinkHelper();
                int cookie = 0;
                // If Advise throws, the helper is never added to the list, so no cookie is kept
                // for a subscription that failed.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnScalePaint field is set on this helper. Each remove_ method checks
                // only the field for its own event, which is how helpers for different events
                // share one list.
                helper.m_OnScalePaintDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Walks the helpers in add order, looking for the first whose OnScalePaint delegate equals
        /// the handler (delegate equality compares target and method). On a match it unadvises that
        /// helper by its cookie and stops. A handler that was never added, or a call made before
        /// any add, changes nothing.
        /// </summary>
        public void remove_OnScalePaint(__epHeader_OnScalePaintEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null before the first add and after the last remove or Dispose, so a
                // remove at those times does nothing.
                if ((m_aEventSinkHelpers != null))
                {
                    // count is read once, before the loop. The loop breaks right after RemoveAt,
                    // so the shorter list is never indexed past its end.
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            __epHeader_SinkHelper helper = ((__epHeader_SinkHelper) (m_aEventSinkHelpers[index]));
                            // Example: with the list [paint A, click B], remove_OnScalePaint(A)
                            // matches at index 0 with count 2. The connection point is kept, and
                            // the list becomes [click B].
                            if (((null != helper.m_OnScalePaintDelegate) 
                                        && helper.m_OnScalePaintDelegate.Equals(handler)))
                            {
                                // The helper leaves the list before Unadvise runs, so it is
                                // already gone from the list if Unadvise throws.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count is the size before RemoveAt, so count <= 1 means the list
                                // is now empty. The connection point is released, both fields go
                                // back to null, and the next add runs Init again.
                                if ((count <= 1))
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as add_OnScalePaint, but the handler goes into the OnScaleClick field of its
        /// own new helper.
        /// </summary>
        public void add_OnScaleClick(__epHeader_OnScaleClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __epHeader_SinkHelper helper = new __epHeader_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnScaleClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search as remove_OnScalePaint, but on the OnScaleClick field. Example: with the
        /// list [paint A, click B], remove_OnScaleClick(B) skips index 0 and matches at index 1. It
        /// unadvises B's cookie and keeps the connection point, because count was 2.
        /// </summary>
        public void remove_OnScaleClick(__epHeader_OnScaleClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            __epHeader_SinkHelper helper = ((__epHeader_SinkHelper) (m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnScaleClickDelegate) 
                                        && helper.m_OnScaleClickDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as the other add methods, storing the handler in the OnScaleResize field.
        /// </summary>
        public void add_OnScaleResize(__epHeader_OnScaleResizeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __epHeader_SinkHelper helper = new __epHeader_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnScaleResizeDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only helpers whose OnScaleResize field equals the handler, and only the first
        /// such match is removed.
        /// </summary>
        public void remove_OnScaleResize(__epHeader_OnScaleResizeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            __epHeader_SinkHelper helper = ((__epHeader_SinkHelper) (m_aEventSinkHelpers[index]));
                            if (((null != helper.m_OnScaleResizeDelegate) 
                                        && helper.m_OnScaleResizeDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: if a single OnScaleResize helper is the whole list,
                                // count is 1. Removing it releases the connection point, and both
                                // fields go back to null.
                                if ((count <= 1))
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as the other add methods, storing the handler in the DblClick field.
        /// </summary>
        public void add_DblClick(__epHeader_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __epHeader_SinkHelper helper = new __epHeader_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only helpers whose DblClick field equals the handler. If the handler was added
        /// twice, the earlier of the two helpers is removed first.
        /// </summary>
        public void remove_DblClick(__epHeader_DblClickEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            __epHeader_SinkHelper helper = ((__epHeader_SinkHelper) (m_aEventSinkHelpers[index]));
                            if (((null != helper.m_DblClickDelegate) 
                                        && helper.m_DblClickDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as the other add methods, storing the handler in the Resize field.
        /// </summary>
        public void add_Resize(__epHeader_ResizeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __epHeader_SinkHelper helper = new __epHeader_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ResizeDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only helpers whose Resize field equals the handler, and keeps the connection
        /// point while other helpers remain.
        /// </summary>
        public void remove_Resize(__epHeader_ResizeEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            __epHeader_SinkHelper helper = ((__epHeader_SinkHelper) (m_aEventSinkHelpers[index]));
                            if (((null != helper.m_ResizeDelegate) 
                                        && helper.m_ResizeDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same steps as the other add methods, storing the handler in the MouseDown field.
        /// </summary>
        public void add_MouseDown(__epHeader_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                __epHeader_SinkHelper helper = new __epHeader_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only helpers whose MouseDown field equals the handler. Like every remove_
        /// method, it takes the provider lock before reading the list.
        /// </summary>
        public void remove_MouseDown(__epHeader_MouseDownEventHandler handler)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count))
                    {
                        do
                        {
                            __epHeader_SinkHelper helper = ((__epHeader_SinkHelper) (m_aEventSinkHelpers[index]));
                            if (((null != helper.m_MouseDownDelegate) 
                                        && helper.m_MouseDownDelegate.Equals(handler)))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count <= 1))
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Explicit implementations of the event interface: subscribing through __epHeader_Event
        /// calls the public add_ and remove_ methods above.
        /// </summary>
        event __epHeader_OnScalePaintEventHandler __epHeader_Event.OnScalePaint { add { add_OnScalePaint(value); } remove { remove_OnScalePaint(value); } }
        event __epHeader_OnScaleClickEventHandler __epHeader_Event.OnScaleClick { add { add_OnScaleClick(value); } remove { remove_OnScaleClick(value); } }
        event __epHeader_OnScaleResizeEventHandler __epHeader_Event.OnScaleResize { add { add_OnScaleResize(value); } remove { remove_OnScaleResize(value); } }
        event __epHeader_DblClickEventHandler __epHeader_Event.DblClick { add { add_DblClick(value); } remove { remove_DblClick(value); } }
        event __epHeader_ResizeEventHandler __epHeader_Event.Resize { add { add_Resize(value); } remove { remove_Resize(value); } }
        event __epHeader_MouseDownEventHandler __epHeader_Event.MouseDown { add { add_MouseDown(value); } remove { remove_MouseDown(value); } }
        
        /// <summary>
        /// Only stores the container, so no COM call happens until the first add. The cast throws
        /// InvalidCastException if the object does not implement IConnectionPointContainer.
        /// </summary>
        public __epHeader_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((IConnectionPointContainer) (container));
        }
        
        /// <summary>
        /// Unadvises the sink helpers still advised and releases the connection point, then
        /// suppresses the later finalizer run.
        /// </summary>
        public void Dispose()
        {
            // Takes the same lock as add and remove, so Dispose cannot run while a subscription is
            // being set up or torn down.
            System.Threading.Monitor.Enter(this);
            try
            {
                // A null connection point means nothing is advised, either because no add has run
                // or because the last handler was already removed.
                if ((m_ConnectionPoint != null))
                {
                    // Every helper still in the list is unadvised by its stored cookie, before the
                    // connection point itself is released.
                    foreach (__epHeader_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
            System.GC.SuppressFinalize(this);
        }
    }
}
