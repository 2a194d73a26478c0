/*
 * Bridges COM connection-point events to .NET delegates for three COM event source interfaces. The
 * sink helper classes implement an outgoing interface, and each one forwards a callback to its
 * matching delegate field when that field is set. The event provider classes are built from an
 * object cast to IConnectionPointContainer. On the first add they look up the connection point,
 * then advise a new sink helper for each handler and record its cookie; on remove they unadvise
 * the matching helper. When the last helper is removed or Dispose runs, the connection point is
 * released and both fields return to null, so a later add runs Init again. Every add, remove and
 * Dispose in the two providers locks on the provider instance.
 */
namespace dortedex {
	using System;
	using System.Runtime.InteropServices;

	/// <summary>
	/// COM calls every interface method on every advised helper. A helper built by an add_ method
	/// has only one delegate set, so it acts on that event and ignores the others.
	/// ClassInterfaceType.None exposes only the implemented interface to COM, not an automatic
	/// class interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __layoutField_SinkHelper : __layoutField
	{
		/// <summary>
		/// These fields are public so the provider can assign the handler after Advise. Any that
		/// stay null make the matching method a no-op.
		/// </summary>
		public __layoutField_MouseDownEventHandler m_MouseDownDelegate = null;
		public __layoutField_MouseMoveEventHandler m_MouseMoveDelegate = null;
		public __layoutField_OnDeleteEventHandler m_OnDeleteDelegate = null;
		public __layoutField_OnEditFieldRenderEventHandler m_OnEditFieldRenderDelegate = null;
		public __layoutField_OnEditContentEventHandler m_OnEditContentDelegate = null;


		/// <summary>
		/// Holds the token returned by IConnectionPoint.Advise. Remove and Dispose pass it back to
		/// Unadvise, so it must be stored before the helper is put in the provider's list.
		/// </summary>
		public int m_dwCookie;

		internal __layoutField_SinkHelper()
		{
			m_dwCookie = 0;
		}

		#region Defn of interface methods
		/// <summary>
		/// The parameters are passed by ref, so a handler can overwrite button, shift, x or y. The
		/// new values go back to the COM caller when the method returns.
		/// </summary>
		public void MouseDown(ref System.Int16 button, ref System.Int16 shift, ref System.Single x, ref System.Single y)
		{
			if (m_MouseDownDelegate != null)
			{
				m_MouseDownDelegate(ref button, ref shift, ref x, ref y);
				return;
			}
		}
		public void MouseMove(ref System.Int16 button, ref System.Int16 shift, ref System.Single x, ref System.Single y)
		{
			if (m_MouseMoveDelegate != null)
			{
				m_MouseMoveDelegate(ref button, ref shift, ref x, ref y);
				return;
			}
		}
		public void OnDelete(System.String elementName)
		{
			if (m_OnDeleteDelegate != null)
			{
				m_OnDeleteDelegate(elementName);
				return;
			}
		}
		public void OnEditFieldRender(System.String fieldName)
		{
			if (m_OnEditFieldRenderDelegate != null)
			{
				m_OnEditFieldRenderDelegate(fieldName);
				return;
			}
		}
		/// <summary>
		/// The handler may replace content. The string it leaves in the ref parameter is what the
		/// event source sees after the call.
		/// </summary>
		public void OnEditContent(ref System.String content)
		{
			if (m_OnEditContentDelegate != null)
			{
				m_OnEditContentDelegate(ref content);
				return;
			}
		}


		#endregion
	}

	/// <summary>
	/// Holds one connection to the container's event interface, shared by all five events. Every
	/// helper for every event lives in one list, so releasing the connection point depends on the
	/// total number of helpers, not the number for a single event.
	/// </summary>
	internal sealed class __layoutField_EventProvider : __layoutField_Event, System.IDisposable
	{
		/// <summary>
		/// Set once in the constructor and only used again by Init to find the connection point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// This list is null before the first add and again after the last remove or Dispose. While
		/// m_ConnectionPoint is non-null, it holds each advised helper.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// A null value means the provider is not connected. Each add_ method checks this field to
		/// decide whether to call Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Finds the connection point for the event interface named by the GUID, then starts an
		/// empty helper list. Point and list are created together here and cleared together
		/// elsewhere, which keeps their null states in step.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			// The 16 bytes must match the identifier of the source interface that
			// __layoutField_SinkHelper implements, or FindConnectionPoint will not find that
			// interface's connection point.
			System.Guid tmpGUID = new System.Guid(new Byte[]{0x5D, 0xE1, 0x2E, 0x1D, 0x9E, 0xF8, 0x07, 0x4F, 0x94, 0x2F, 0xF7, 0xA5, 0x2D, 0x99, 0x74, 0x13});
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		#region Defn of interface methods
		/// <summary>
		/// Each call creates and advises its own helper, so adding the same handler twice gives two
		/// helpers and two calls per event. For example, adding h twice stores [A(h), B(h)]; one
		/// remove drops A and leaves B firing.
		/// </summary>
		public void add_MouseDown(__layoutField_MouseDownEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();
				//Add handler to ArrayList
				__layoutField_SinkHelper aHelper = new __layoutField_SinkHelper();
				int iCookie = 0;
				// Advise runs before the delegate is assigned. A MouseDown arriving between the
				// two steps finds a null field and is dropped.
				m_ConnectionPoint.Advise(aHelper, out iCookie);
				aHelper.m_dwCookie = iCookie;
				aHelper.m_MouseDownDelegate = handler;
				// The helper is listed only after Advise returns. If Advise throws, nothing is
				// recorded, and the finally block still releases the lock.
				m_aEventSinkHelpers.Add(aHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Searches the shared list in insertion order and unadvises the first helper whose
		/// MouseDown delegate equals handler. If there is no list or no match, nothing changes.
		/// </summary>
		public void remove_MouseDown(__layoutField_MouseDownEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					//Find stored handler in ArrayList and unadvise
					//SinkHelper and remove from ArrayList.
					//if ArrayList is empty, release event source.
					int iSize = m_aEventSinkHelpers.Count;
					for (int i = 0; i < iSize; ++i)
					{
						__layoutField_SinkHelper aHelper = (__layoutField_SinkHelper)m_aEventSinkHelpers[i];
						// Delegate Equals compares target and method, so a new delegate built from
						// the same instance method still matches.
						if (aHelper.m_MouseDownDelegate != null && aHelper.m_MouseDownDelegate.Equals(handler) == true)
						{
							// RemoveAt shifts later items down, but the break that follows ends
							// the loop, so the stale iSize bound is never used past this point.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
							// iSize is the count before removal, so a value of 1 means the list is
							// now empty. With a MouseDown and an OnDelete helper, removing
							// MouseDown sees iSize 2 and keeps the connection.
							if (iSize <= 1)
							{
								// Clearing both fields after the release lets the next add_ call
								// Init and reconnect.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// The new helper also receives MouseDown, OnDelete and the other calls, but it only
		/// forwards MouseMove.
		/// </summary>
		public void add_MouseMove(__layoutField_MouseMoveEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();
				//Add handler to ArrayList
				__layoutField_SinkHelper aHelper = new __layoutField_SinkHelper();
				int iCookie = 0;
				m_ConnectionPoint.Advise(aHelper, out iCookie);
				aHelper.m_dwCookie = iCookie;
				aHelper.m_MouseMoveDelegate = handler;
				m_aEventSinkHelpers.Add(aHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_MouseMove(__layoutField_MouseMoveEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					//Find stored handler in ArrayList and unadvise
					//SinkHelper and remove from ArrayList.
					//if ArrayList is empty, release event source.
					int iSize = m_aEventSinkHelpers.Count;
					for (int i = 0; i < iSize; ++i)
					{
						__layoutField_SinkHelper aHelper = (__layoutField_SinkHelper)m_aEventSinkHelpers[i];
						// Only the MouseMove field is compared, so a helper made for another event
						// is never removed here, even if its delegate wraps the same method.
						if (aHelper.m_MouseMoveDelegate != null && aHelper.m_MouseMoveDelegate.Equals(handler) == true)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
							if (iSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// A handler added here gets elementName by value, so it cannot send a changed name back.
		/// </summary>
		public void add_OnDelete(__layoutField_OnDeleteEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();
				//Add handler to ArrayList
				__layoutField_SinkHelper aHelper = new __layoutField_SinkHelper();
				int iCookie = 0;
				m_ConnectionPoint.Advise(aHelper, out iCookie);
				aHelper.m_dwCookie = iCookie;
				aHelper.m_OnDeleteDelegate = handler;
				m_aEventSinkHelpers.Add(aHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Removing the last OnDelete handler releases the connection point only if no helper for
		/// any other event remains in the list.
		/// </summary>
		public void remove_OnDelete(__layoutField_OnDeleteEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					//Find stored handler in ArrayList and unadvise
					//SinkHelper and remove from ArrayList.
					//if ArrayList is empty, release event source.
					int iSize = m_aEventSinkHelpers.Count;
					for (int i = 0; i < iSize; ++i)
					{
						__layoutField_SinkHelper aHelper = (__layoutField_SinkHelper)m_aEventSinkHelpers[i];
						if (aHelper.m_OnDeleteDelegate != null && aHelper.m_OnDeleteDelegate.Equals(handler) == true)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
							if (iSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Follows the same advise-then-assign order as the other add methods, so a callback that
		/// arrives during registration is ignored for this handler.
		/// </summary>
		public void add_OnEditFieldRender(__layoutField_OnEditFieldRenderEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();
				//Add handler to ArrayList
				__layoutField_SinkHelper aHelper = new __layoutField_SinkHelper();
				int iCookie = 0;
				m_ConnectionPoint.Advise(aHelper, out iCookie);
				aHelper.m_dwCookie = iCookie;
				aHelper.m_OnEditFieldRenderDelegate = handler;
				m_aEventSinkHelpers.Add(aHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnEditFieldRender(__layoutField_OnEditFieldRenderEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					//Find stored handler in ArrayList and unadvise
					//SinkHelper and remove from ArrayList.
					//if ArrayList is empty, release event source.
					int iSize = m_aEventSinkHelpers.Count;
					for (int i = 0; i < iSize; ++i)
					{
						__layoutField_SinkHelper aHelper = (__layoutField_SinkHelper)m_aEventSinkHelpers[i];
						// A null handler never matches, because the check requires a non-null
						// stored delegate before calling Equals.
						if (aHelper.m_OnEditFieldRenderDelegate != null && aHelper.m_OnEditFieldRenderDelegate.Equals(handler) == true)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
							if (iSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// The helper created here passes content by ref, so the registered handler can rewrite the
		/// edited text before the source continues.
		/// </summary>
		public void add_OnEditContent(__layoutField_OnEditContentEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();
				//Add handler to ArrayList
				__layoutField_SinkHelper aHelper = new __layoutField_SinkHelper();
				int iCookie = 0;
				m_ConnectionPoint.Advise(aHelper, out iCookie);
				aHelper.m_dwCookie = iCookie;
				aHelper.m_OnEditContentDelegate = handler;
				m_aEventSinkHelpers.Add(aHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnEditContent(__layoutField_OnEditContentEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					//Find stored handler in ArrayList and unadvise
					//SinkHelper and remove from ArrayList.
					//if ArrayList is empty, release event source.
					int iSize = m_aEventSinkHelpers.Count;
					for (int i = 0; i < iSize; ++i)
					{
						__layoutField_SinkHelper aHelper = (__layoutField_SinkHelper)m_aEventSinkHelpers[i];
						if (aHelper.m_OnEditContentDelegate != null && aHelper.m_OnEditContentDelegate.Equals(handler) == true)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
							// After this release, m_aEventSinkHelpers is null. Later remove calls
							// return at the outer null check until an add reconnects.
							if (iSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		#endregion
		/// <summary>
		/// These are explicit interface events, so += and -= work only through a
		/// __layoutField_Event reference. They forward to the public add_ and remove_ methods.
		/// </summary>
		event __layoutField_MouseDownEventHandler __layoutField_Event.MouseDown { add { add_MouseDown(value); } remove { remove_MouseDown(value); } }
		event __layoutField_MouseMoveEventHandler __layoutField_Event.MouseMove { add { add_MouseMove(value); } remove { remove_MouseMove(value); } }
		event __layoutField_OnDeleteEventHandler __layoutField_Event.OnDelete { add { add_OnDelete(value); } remove { remove_OnDelete(value); } }
		event __layoutField_OnEditFieldRenderEventHandler __layoutField_Event.OnEditFieldRender { add { add_OnEditFieldRender(value); } remove { remove_OnEditFieldRender(value); } }
		event __layoutField_OnEditContentEventHandler __layoutField_Event.OnEditContent { add { add_OnEditContent(value); } remove { remove_OnEditContent(value); } }
		/// <summary>
		/// The cast throws InvalidCastException if pContainer does not implement
		/// IConnectionPointContainer. No connection is made until the first handler is added.
		/// </summary>
		public __layoutField_EventProvider(System.Object pContainer)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
		}
		/// <summary>
		/// Dispose unadvises the sink helpers still advised and releases the connection point, then
		/// suppresses finalisation.
		/// </summary>
		public void Dispose()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					// A non-null connection point means Init has run, so the list is non-null here
					// too.
					foreach (__layoutField_SinkHelper aHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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

	/// <summary>
	/// Works like the layout field sink helper for a three-event interface. Only one delegate is
	/// set per instance.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __bwDesigner_SinkHelper : __bwDesigner
	{
		public __bwDesigner_OnEditFieldRenderEventHandler m_OnEditFieldRenderDelegate = null;
		public __bwDesigner_OnEditFieldContentEventHandler m_OnEditFieldContentDelegate = null;
		public __bwDesigner_OnBillSaveEventHandler m_OnBillSaveDelegate = null;


		/// <summary>
		/// Written by __bwDesigner_EventProvider after Advise and read back for Unadvise.
		/// </summary>
		public int m_dwCookie;

		internal __bwDesigner_SinkHelper()
		{
			m_dwCookie = 0;
		}

		#region Defn of interface methods
		public void OnEditFieldRender(System.String fieldName)
		{
			if (m_OnEditFieldRenderDelegate != null)
			{
				m_OnEditFieldRenderDelegate(fieldName);
				return;
			}
		}
		/// <summary>
		/// Any string the handler assigns to content is returned to the event source.
		/// </summary>
		public void OnEditFieldContent(ref System.String content)
		{
			if (m_OnEditFieldContentDelegate != null)
			{
				m_OnEditFieldContentDelegate(ref content);
				return;
			}
		}
		/// <summary>
		/// Takes no arguments. If the handler throws, the exception propagates out of this call to
		/// the COM source.
		/// </summary>
		public void OnBillSave()
		{
			if (m_OnBillSaveDelegate != null)
			{
				m_OnBillSaveDelegate();
				return;
			}
		}


		#endregion
	}

	/// <summary>
	/// Manages the single connection for the three designer events with the same lazy-connect,
	/// per-handler helper and release-on-empty scheme.
	/// </summary>
	internal sealed class __bwDesigner_EventProvider : __bwDesigner_Event, System.IDisposable
	{
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Runs only when m_ConnectionPoint is null, and it creates the point and the empty helper
		/// list together.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pConnectionPoint = null;
			// Identifies the outgoing interface implemented by __bwDesigner_SinkHelper. It must
			// match that interface for the lookup to succeed.
			System.Guid tmpGUID = new System.Guid(new Byte[]{0x89, 0x19, 0x99, 0xE6, 0xD5, 0xCB, 0x7C, 0x40, 0x87, 0x4A, 0x4F, 0x5B, 0x13, 0xD9, 0x76, 0x87});
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpGUID, out pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		#region Defn of interface methods
		/// <summary>
		/// Each add produces a separate Advise and cookie, even for a handler that is already
		/// registered.
		/// </summary>
		public void add_OnEditFieldRender(__bwDesigner_OnEditFieldRenderEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();
				//Add handler to ArrayList
				__bwDesigner_SinkHelper aHelper = new __bwDesigner_SinkHelper();
				int iCookie = 0;
				m_ConnectionPoint.Advise(aHelper, out iCookie);
				aHelper.m_dwCookie = iCookie;
				aHelper.m_OnEditFieldRenderDelegate = handler;
				m_aEventSinkHelpers.Add(aHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnEditFieldRender(__bwDesigner_OnEditFieldRenderEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					//Find stored handler in ArrayList and unadvise
					//SinkHelper and remove from ArrayList.
					//if ArrayList is empty, release event source.
					int iSize = m_aEventSinkHelpers.Count;
					// The loop stops at the first match, so one remove call unregisters at most
					// one helper.
					for (int i = 0; i < iSize; ++i)
					{
						__bwDesigner_SinkHelper aHelper = (__bwDesigner_SinkHelper)m_aEventSinkHelpers[i];
						if (aHelper.m_OnEditFieldRenderDelegate != null && aHelper.m_OnEditFieldRenderDelegate.Equals(handler) == true)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
							if (iSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// The handler receives content by ref and can replace it.
		/// </summary>
		public void add_OnEditFieldContent(__bwDesigner_OnEditFieldContentEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();
				//Add handler to ArrayList
				__bwDesigner_SinkHelper aHelper = new __bwDesigner_SinkHelper();
				int iCookie = 0;
				m_ConnectionPoint.Advise(aHelper, out iCookie);
				aHelper.m_dwCookie = iCookie;
				aHelper.m_OnEditFieldContentDelegate = handler;
				m_aEventSinkHelpers.Add(aHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// Matches only helpers whose OnEditFieldContent delegate is set. Helpers for the other two
		/// events stay advised.
		/// </summary>
		public void remove_OnEditFieldContent(__bwDesigner_OnEditFieldContentEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					//Find stored handler in ArrayList and unadvise
					//SinkHelper and remove from ArrayList.
					//if ArrayList is empty, release event source.
					int iSize = m_aEventSinkHelpers.Count;
					for (int i = 0; i < iSize; ++i)
					{
						__bwDesigner_SinkHelper aHelper = (__bwDesigner_SinkHelper)m_aEventSinkHelpers[i];
						if (aHelper.m_OnEditFieldContentDelegate != null && aHelper.m_OnEditFieldContentDelegate.Equals(handler) == true)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
							if (iSize <= 1)
							{
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		/// <summary>
		/// OnBillSave handlers share the connection and list with the two edit events.
		/// </summary>
		public void add_OnBillSave(__bwDesigner_OnBillSaveEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null) Init();
				//Add handler to ArrayList
				__bwDesigner_SinkHelper aHelper = new __bwDesigner_SinkHelper();
				int iCookie = 0;
				m_ConnectionPoint.Advise(aHelper, out iCookie);
				aHelper.m_dwCookie = iCookie;
				aHelper.m_OnBillSaveDelegate = handler;
				m_aEventSinkHelpers.Add(aHelper);
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
		public void remove_OnBillSave(__bwDesigner_OnBillSaveEventHandler handler)
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers != null)
				{
					//Find stored handler in ArrayList and unadvise
					//SinkHelper and remove from ArrayList.
					//if ArrayList is empty, release event source.
					int iSize = m_aEventSinkHelpers.Count;
					for (int i = 0; i < iSize; ++i)
					{
						__bwDesigner_SinkHelper aHelper = (__bwDesigner_SinkHelper)m_aEventSinkHelpers[i];
						// If no OnBillSave helper matches, the loop ends and the connection and
						// list stay as they were.
						if (aHelper.m_OnBillSaveDelegate != null && aHelper.m_OnBillSaveDelegate.Equals(handler) == true)
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
							if (iSize <= 1)
							{
								// Runs only when this removal emptied the list shared by all three
								// events.
								System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}


		#endregion
		/// <summary>
		/// These explicit interface events route += and -= to the public add_ and remove_ methods.
		/// </summary>
		event __bwDesigner_OnEditFieldRenderEventHandler __bwDesigner_Event.OnEditFieldRender { add { add_OnEditFieldRender(value); } remove { remove_OnEditFieldRender(value); } }
		event __bwDesigner_OnEditFieldContentEventHandler __bwDesigner_Event.OnEditFieldContent { add { add_OnEditFieldContent(value); } remove { remove_OnEditFieldContent(value); } }
		event __bwDesigner_OnBillSaveEventHandler __bwDesigner_Event.OnBillSave { add { add_OnBillSave(value); } remove { remove_OnBillSave(value); } }
		/// <summary>
		/// Only casts and stores the container; the connection point is looked up on the first add.
		/// </summary>
		public __bwDesigner_EventProvider(System.Object pContainer)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pContainer;
		}
		/// <summary>
		/// Unadvises each listed helper by its cookie, releases the connection point and clears
		/// both fields. A second call sees a null point and does nothing, and a later add
		/// reconnects through Init.
		/// </summary>
		public void Dispose()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint != null)
				{
					foreach (__bwDesigner_SinkHelper aHelper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(aHelper.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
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

	/// <summary>
	/// Forwards the six header events to delegate fields, following the same pattern as the other
	/// sink helpers.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __epHeader_SinkHelper : __epHeader
	{
		public __epHeader_OnScalePaintEventHandler m_OnScalePaintDelegate = null;
		public __epHeader_OnScaleClickEventHandler m_OnScaleClickDelegate = null;
		public __epHeader_OnScaleResizeEventHandler m_OnScaleResizeDelegate = null;
		public __epHeader_DblClickEventHandler m_DblClickDelegate = null;
		public __epHeader_ResizeEventHandler m_ResizeDelegate = null;
		public __epHeader_MouseDownEventHandler m_MouseDownDelegate = null;


		/// <summary>
		/// Stores the Advise token used to disconnect this helper.
		/// </summary>
		public int m_dwCookie;

		internal __epHeader_SinkHelper()
		{
			m_dwCookie = 0;
		}

		#region Defn of interface methods
		/// <summary>
		/// The index is passed by value, while text, font, alignment and both colours are passed by
		/// ref. A handler can change how the item at index is drawn, and the source reads back
		/// whatever values it leaves.
		/// </summary>
		public void OnScalePaint(System.Int32 index, ref System.String text, ref stdole.StdFont font, ref System.Int16 alignment, ref System.Int32 foreColor, ref System.Int32 backColor)
		{
			if (m_OnScalePaintDelegate != null)
			{
				m_OnScalePaintDelegate(index, ref text, ref font, ref alignment, ref foreColor, ref backColor);
				return;
			}
		}
		/// <summary>
		/// xLeft, xRight, yTop and yBottom give the bounds of the clicked scale cell; they are passed
		/// by value, so changes are not returned.
		/// </summary>
		public void OnScaleClick(System.Int32 index, System.Single xLeft, System.Single xRight, System.Single yTop, System.Single yBottom)
		{
			if (m_OnScaleClickDelegate != null)
			{
				m_OnScaleClickDelegate(index, xLeft, xRight, yTop, yBottom);
				return;
			}
		}
		/// <summary>
		/// This is a parameterless notification, forwarded only when a handler is set.
		/// </summary>
		public void OnScaleResize()
		{
			if (m_OnScaleResizeDelegate != null)
			{
				m_OnScaleResizeDelegate();
				return;
			}
		}
		public void DblClick()
		{
			if (m_DblClickDelegate != null)
			{
				m_DblClickDelegate();
				return;
			}
		}
		public void Resize()
		{
			if (m_ResizeDelegate != null)
			{
				m_ResizeDelegate();
				return;
			}
		}
		/// <summary>
		/// Like the layout field MouseDown, changes the handler makes to button, shift, x or y are
		/// returned to the caller.
		/// </summary>
		public void MouseDown(ref System.Int16 button, ref System.Int16 shift, ref System.Single x, ref System.Single y)
		{
			if (m_MouseDownDelegate != null)
			{
				m_MouseDownDelegate(ref button, ref shift, ref x, ref y);
				return;
			}
		}


		#endregion
	}
}
