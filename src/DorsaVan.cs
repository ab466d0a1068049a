/*
 * Routes events from an embedded COM chart control to .NET delegates, and declares the managed
 * class whose methods call the control by dispatch ID. Adding a handler to the event provider
 * finds the control's connection point on first use. It then creates one sink per handler, advises
 * that sink and keeps its cookie. The control calls the sink's methods, and each sink forwards
 * only to the one delegate it was created for. Removing a handler unadvises the first sink holding
 * an equal delegate; removing the last one releases the connection point, so the next add runs
 * Init again.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace DorsaVan
{
	/// <summary>
	/// COM-visible sink the control calls back into; ClassInterfaceType.None means no class
	/// interface is generated, so COM sees only the _DChartControlEvents implementation.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _DChartControlEvents_SinkHelper : _DChartControlEvents
	{
		/// <summary>
		/// The provider sets exactly one of these delegate fields per sink, right after Advise; the
		/// rest stay null. They are public so the provider can assign them directly.
		/// </summary>
		public _DChartControlEvents_MouseDownEventHandler m_MouseDownDelegate;
		public _DChartControlEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public _DChartControlEvents_MouseUpEventHandler m_MouseUpDelegate;
		public _DChartControlEvents_ObjectClickEventHandler m_ObjectClickDelegate;
		public _DChartControlEvents_ValueChangeEventHandler m_ValueChangeDelegate;
		public _DChartControlEvents_PropertyChangeEventHandler m_PropertyChangeDelegate;
		public _DChartControlEvents_ContextMenuEventHandler m_ContextMenuDelegate;
		/// <summary>
		/// Cookie returned by IConnectionPoint.Advise; Unadvise needs it to disconnect this
		/// particular sink.
		/// </summary>
		public int m_dwCookie;
		
		/// <summary>
		/// Each advised sink receives every event, so a null check here turns events this sink was
		/// not made for into no-ops.
		/// </summary>
		public void MouseDown(short Button, short Shift, int x, int y)
		{
			if (m_MouseDownDelegate != null) {
				m_MouseDownDelegate(Button, Shift, x, y);
			}
		}
		
		public void MouseMove(short Button, short Shift, int x, int y)
		{
			if (m_MouseMoveDelegate != null) {
				m_MouseMoveDelegate(Button, Shift, x, y);
			}
		}
		
		public void MouseUp(short Button, short Shift, int x, int y)
		{
			if (m_MouseUpDelegate != null) {
				m_MouseUpDelegate(Button, Shift, x, y);
			}
		}
		
		/// <summary>
		/// Forwards the clicked object name and the series and point indexes unchanged; the same
		/// null-check pattern applies to all the other event methods.
		/// </summary>
		public void ObjectClick(string Object, short series, short point)
		{
			if (m_ObjectClickDelegate != null) {
				m_ObjectClickDelegate(Object, series, point);
			}
		}
		
		/// <summary>
		/// Passes Dimension and newValue through as received, with no range checks.
		/// </summary>
		public void ValueChange(string Object, short series, short point, int Dimension, double newValue)
		{
			if (m_ValueChangeDelegate != null) {
				m_ValueChangeDelegate(Object, series, point, Dimension, newValue);
			}
		}
		
		public void PropertyChange(string Object, string name, string value)
		{
			if (m_PropertyChangeDelegate != null) {
				m_PropertyChangeDelegate(Object, name, value);
			}
		}
		
		public void ContextMenu(string Object, short series, short point)
		{
			if (m_ContextMenuDelegate != null) {
				m_ContextMenuDelegate(Object, series, point);
			}
		}
		
		/// <summary>
		/// Internal, so only this assembly creates sinks; each one starts with a zero cookie and no
		/// delegates until the provider fills them in.
		/// </summary>
		internal _DChartControlEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_MouseDownDelegate = null;
			m_MouseMoveDelegate = null;
			m_MouseUpDelegate = null;
			m_ObjectClickDelegate = null;
			m_ValueChangeDelegate = null;
			m_PropertyChangeDelegate = null;
			m_ContextMenuDelegate = null;
		}
	}
	
	internal sealed partial class _DChartControlEvents_EventProvider : _DChartControlEvents_Event, IDisposable
	{
		/// <summary>
		/// The control object as passed to the constructor; Init asks it for the event connection
		/// point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		
		/// <summary>
		/// Sinks currently advised, in the order they were added; null before the first add and
		/// after the last removal.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		
		/// <summary>
		/// Null means not connected, so the next add must call Init; removing the last sink resets
		/// it to null.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		
		/// <summary>
		/// Looks up the connection point for the event interface and starts a fresh, empty sink
		/// list.
		/// </summary>
		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
			Guid tempGuid = typeof(_DChartControlEvents).GUID;
			// If the control has no such connection point, the call throws and m_ConnectionPoint
			// stays null, so the calling add fails without adding a sink.
			m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
			m_ConnectionPoint = tempConnectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}
		
		/// <summary>
		/// Each handler gets its own sink and its own Advise connection, so N handlers mean N
		/// connections on the control.
		/// </summary>
		public void add_MouseDown(_DChartControlEvents_MouseDownEventHandler value)
		{
			// Locking the provider keeps Init, Advise and the list update atomic against
			// concurrent add and remove calls.
			lock (this) {
				if (m_ConnectionPoint == null) {
					Init();
				}
				_DChartControlEvents_SinkHelper tempSinkHelper = new _DChartControlEvents_SinkHelper();
				int tempCookie = 0;
				// Advise happens before the delegate is stored, so an event that arrives in
				// between reaches a sink with a null delegate and is dropped.
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_MouseDownDelegate = value;
				// The sink is only listed after Advise succeeds; if Advise throws, nothing is
				// recorded.
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
		}
		
		/// <summary>
		/// Disconnects one sink whose MouseDown delegate equals value; does nothing if no sink
		/// matches.
		/// </summary>
		public void remove_MouseDown(_DChartControlEvents_MouseDownEventHandler value)
		{
			lock (this) {
				// A null list means no handler was ever added, or the last one has already been
				// removed.
				if (m_aEventSinkHelpers != null) {
					// The count is read once; this is sound only because the loop breaks
					// immediately after RemoveAt.
					int tempCount = m_aEventSinkHelpers.Count;
					for (int tempIndex = 0; tempIndex < tempCount; tempIndex++) {
						_DChartControlEvents_SinkHelper tempSinkHelper = (_DChartControlEvents_SinkHelper) m_aEventSinkHelpers[tempIndex];
						// Delegate equality compares target and method, so removal needs an equal
						// delegate, not the same instance.
						if (tempSinkHelper.m_MouseDownDelegate != null && tempSinkHelper.m_MouseDownDelegate.Equals(value)) {
							m_aEventSinkHelpers.RemoveAt(tempIndex);
							m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
							// tempCount is the size before removal, so a value of 1 means the list
							// is now empty. Example: with one sink, count 1, RemoveAt(0) leaves
							// zero, the connection point is released and both fields become null.
							if (tempCount <= 1) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Only the first match is removed, so a handler added twice must be
							// removed twice.
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern as add_MouseDown, but the new sink carries only m_MouseMoveDelegate.
		/// </summary>
		public void add_MouseMove(_DChartControlEvents_MouseMoveEventHandler value)
		{
			lock (this) {
				if (m_ConnectionPoint == null) {
					Init();
				}
				_DChartControlEvents_SinkHelper tempSinkHelper = new _DChartControlEvents_SinkHelper();
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_MouseMoveDelegate = value;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
		}
		
		/// <summary>
		/// Same matching and teardown as remove_MouseDown, comparing m_MouseMoveDelegate.
		/// </summary>
		public void remove_MouseMove(_DChartControlEvents_MouseMoveEventHandler value)
		{
			lock (this) {
				if (m_aEventSinkHelpers != null) {
					int tempCount = m_aEventSinkHelpers.Count;
					for (int tempIndex = 0; tempIndex < tempCount; tempIndex++) {
						_DChartControlEvents_SinkHelper tempSinkHelper = (_DChartControlEvents_SinkHelper) m_aEventSinkHelpers[tempIndex];
						if (tempSinkHelper.m_MouseMoveDelegate != null && tempSinkHelper.m_MouseMoveDelegate.Equals(value)) {
							m_aEventSinkHelpers.RemoveAt(tempIndex);
							m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
							if (tempCount <= 1) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern as add_MouseDown, for MouseUp.
		/// </summary>
		public void add_MouseUp(_DChartControlEvents_MouseUpEventHandler value)
		{
			lock (this) {
				if (m_ConnectionPoint == null) {
					Init();
				}
				_DChartControlEvents_SinkHelper tempSinkHelper = new _DChartControlEvents_SinkHelper();
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_MouseUpDelegate = value;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
		}
		
		/// <summary>
		/// Same pattern as remove_MouseDown, comparing m_MouseUpDelegate.
		/// </summary>
		public void remove_MouseUp(_DChartControlEvents_MouseUpEventHandler value)
		{
			lock (this) {
				if (m_aEventSinkHelpers != null) {
					int tempCount = m_aEventSinkHelpers.Count;
					for (int tempIndex = 0; tempIndex < tempCount; tempIndex++) {
						_DChartControlEvents_SinkHelper tempSinkHelper = (_DChartControlEvents_SinkHelper) m_aEventSinkHelpers[tempIndex];
						if (tempSinkHelper.m_MouseUpDelegate != null && tempSinkHelper.m_MouseUpDelegate.Equals(value)) {
							m_aEventSinkHelpers.RemoveAt(tempIndex);
							m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
							if (tempCount <= 1) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern as add_MouseDown, storing an ObjectClick handler.
		/// </summary>
		public void add_ObjectClick(_DChartControlEvents_ObjectClickEventHandler value)
		{
			lock (this) {
				if (m_ConnectionPoint == null) {
					Init();
				}
				_DChartControlEvents_SinkHelper tempSinkHelper = new _DChartControlEvents_SinkHelper();
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_ObjectClickDelegate = value;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
		}
		
		/// <summary>
		/// Same pattern as remove_MouseDown, comparing m_ObjectClickDelegate.
		/// </summary>
		public void remove_ObjectClick(_DChartControlEvents_ObjectClickEventHandler value)
		{
			lock (this) {
				if (m_aEventSinkHelpers != null) {
					int tempCount = m_aEventSinkHelpers.Count;
					for (int tempIndex = 0; tempIndex < tempCount; tempIndex++) {
						_DChartControlEvents_SinkHelper tempSinkHelper = (_DChartControlEvents_SinkHelper) m_aEventSinkHelpers[tempIndex];
						if (tempSinkHelper.m_ObjectClickDelegate != null && tempSinkHelper.m_ObjectClickDelegate.Equals(value)) {
							m_aEventSinkHelpers.RemoveAt(tempIndex);
							m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
							if (tempCount <= 1) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern as add_MouseDown, storing a ValueChange handler.
		/// </summary>
		public void add_ValueChange(_DChartControlEvents_ValueChangeEventHandler value)
		{
			lock (this) {
				if (m_ConnectionPoint == null) {
					Init();
				}
				_DChartControlEvents_SinkHelper tempSinkHelper = new _DChartControlEvents_SinkHelper();
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_ValueChangeDelegate = value;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
		}
		
		/// <summary>
		/// Same pattern as remove_MouseDown, comparing m_ValueChangeDelegate.
		/// </summary>
		public void remove_ValueChange(_DChartControlEvents_ValueChangeEventHandler value)
		{
			lock (this) {
				if (m_aEventSinkHelpers != null) {
					int tempCount = m_aEventSinkHelpers.Count;
					for (int tempIndex = 0; tempIndex < tempCount; tempIndex++) {
						_DChartControlEvents_SinkHelper tempSinkHelper = (_DChartControlEvents_SinkHelper) m_aEventSinkHelpers[tempIndex];
						if (tempSinkHelper.m_ValueChangeDelegate != null && tempSinkHelper.m_ValueChangeDelegate.Equals(value)) {
							m_aEventSinkHelpers.RemoveAt(tempIndex);
							m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
							if (tempCount <= 1) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern as add_MouseDown, storing a PropertyChange handler.
		/// </summary>
		public void add_PropertyChange(_DChartControlEvents_PropertyChangeEventHandler value)
		{
			lock (this) {
				if (m_ConnectionPoint == null) {
					Init();
				}
				_DChartControlEvents_SinkHelper tempSinkHelper = new _DChartControlEvents_SinkHelper();
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_PropertyChangeDelegate = value;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
		}
		
		/// <summary>
		/// Same pattern as remove_MouseDown, comparing m_PropertyChangeDelegate.
		/// </summary>
		public void remove_PropertyChange(_DChartControlEvents_PropertyChangeEventHandler value)
		{
			lock (this) {
				if (m_aEventSinkHelpers != null) {
					int tempCount = m_aEventSinkHelpers.Count;
					for (int tempIndex = 0; tempIndex < tempCount; tempIndex++) {
						_DChartControlEvents_SinkHelper tempSinkHelper = (_DChartControlEvents_SinkHelper) m_aEventSinkHelpers[tempIndex];
						if (tempSinkHelper.m_PropertyChangeDelegate != null && tempSinkHelper.m_PropertyChangeDelegate.Equals(value)) {
							m_aEventSinkHelpers.RemoveAt(tempIndex);
							m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
							if (tempCount <= 1) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Same pattern as add_MouseDown, storing a ContextMenu handler.
		/// </summary>
		public void add_ContextMenu(_DChartControlEvents_ContextMenuEventHandler value)
		{
			lock (this) {
				if (m_ConnectionPoint == null) {
					Init();
				}
				_DChartControlEvents_SinkHelper tempSinkHelper = new _DChartControlEvents_SinkHelper();
				int tempCookie = 0;
				m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
				tempSinkHelper.m_dwCookie = tempCookie;
				tempSinkHelper.m_ContextMenuDelegate = value;
				m_aEventSinkHelpers.Add(tempSinkHelper);
			}
		}
		
		/// <summary>
		/// Same pattern as remove_MouseDown, comparing m_ContextMenuDelegate. Once all event kinds
		/// are removed, the shared connection point is released.
		/// </summary>
		public void remove_ContextMenu(_DChartControlEvents_ContextMenuEventHandler value)
		{
			lock (this) {
				if (m_aEventSinkHelpers != null) {
					int tempCount = m_aEventSinkHelpers.Count;
					for (int tempIndex = 0; tempIndex < tempCount; tempIndex++) {
						_DChartControlEvents_SinkHelper tempSinkHelper = (_DChartControlEvents_SinkHelper) m_aEventSinkHelpers[tempIndex];
						if (tempSinkHelper.m_ContextMenuDelegate != null && tempSinkHelper.m_ContextMenuDelegate.Equals(value)) {
							m_aEventSinkHelpers.RemoveAt(tempIndex);
							m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
							if (tempCount <= 1) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Only stores the container; no COM connection is made until the first handler is added.
		/// </summary>
		public _DChartControlEvents_EventProvider(object container)
		{
			// The cast throws InvalidCastException if container does not implement
			// IConnectionPointContainer.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) container;
		}
		
		/// <summary>
		/// Runs the Finalize cleanup directly, then suppresses the finalizer so the garbage
		/// collector does not run it a second time.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
	
	/// <summary>
	/// ComImport class for the control; every member is extern, and each call is dispatched to the
	/// COM object using the DispId given on it.
	/// </summary>
	[ComImport]
	[ComSourceInterfaces(typeof(_DChartControlEvents))]
	[Guid("5318DB4B-3B47-4ECD-85AE-C64B41587202")]
	[TypeLibType(TypeLibTypeFlags.FControl | TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class ChartControlClass : _DChartControl, ChartControl, _DChartControlEvents_Event
	{
		/// <summary>
		/// All three arguments are marshaled as BSTRs; the control decides which object and
		/// property names it accepts.
		/// </summary>
		[DispId(16)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void SetProperty([MarshalAs(UnmanagedType.BStr)] string @object, [MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string value);
		
		/// <summary>
		/// Returns the property value as a BSTR converted to a .NET string.
		/// </summary>
		[DispId(17)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetProperty([MarshalAs(UnmanagedType.BStr)] string @object, [MarshalAs(UnmanagedType.BStr)] string name);
		
		/// <summary>
		/// The object, series and point arguments are ref, so callers pass in initialized variables
		/// and read the hit result back from them.
		/// </summary>
		[DispId(18)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void GetObjectByPoint([ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y, [MarshalAs(UnmanagedType.BStr)] ref string @object, ref short series, ref short point);
		
		[DispId(19)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void RaiseWizard();
		
		/// <summary>
		/// Takes a page number and returns a short.
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern short PageWizard(short newPage);
		
		[DispId(21)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void FinishWizard();
		
		/// <summary>
		/// MarshalAs Struct passes data and iswidechar as VARIANTs; iswidechar is optional. The
		/// bool result is the control's success flag.
		/// </summary>
		[DispId(22)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool SetData([MarshalAs(UnmanagedType.Struct)] object data, [Optional, MarshalAs(UnmanagedType.Struct)] object iswidechar);
		
		/// <summary>
		/// Both optional arguments and the result are VARIANTs, so the returned object's runtime
		/// type depends on what the control puts in it.
		/// </summary>
		[DispId(23)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetData([Optional, MarshalAs(UnmanagedType.Struct)] object encoding, [Optional, MarshalAs(UnmanagedType.Struct)] object asbytearray);
		
		/// <summary>
		/// Same VARIANT marshaling as SetData, with an extra optional reset argument.
		/// </summary>
		[DispId(24)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool SetCustomizing([MarshalAs(UnmanagedType.Struct)] object custom, [Optional, MarshalAs(UnmanagedType.Struct)] object reset, [Optional, MarshalAs(UnmanagedType.Struct)] object iswidechar);
		
		/// <summary>
		/// Three optional VARIANT arguments; the result comes back as a VARIANT object, as with
		/// GetData.
		/// </summary>
		[DispId(25)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetCustomizing([Optional, MarshalAs(UnmanagedType.Struct)] object delta, [Optional, MarshalAs(UnmanagedType.Struct)] object encoding, [Optional, MarshalAs(UnmanagedType.Struct)] object asbytearray);
		
		/// <summary>
		/// Returns a VARIANT; callers must check its runtime type before using it.
		/// </summary>
		[DispId(26)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object GetErrors();
		
		[DispId(27)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void RestrictChartTypes([MarshalAs(UnmanagedType.BStr)] string chartTypes);
		
		[DispId(28)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void RestrictPropertyEvents([MarshalAs(UnmanagedType.BStr)] string propertyEvents);
		
		[DispId(29)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void PrintChart();
		
		/// <summary>
		/// Both counts are 16-bit shorts, so values above 32767 cannot be passed.
		/// </summary>
		[DispId(30)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void CreateData(short DataSeriesCount, short DataCategoryCount);
		
		/// <summary>
		/// Three BSTR arguments; returns the control's bool result.
		/// </summary>
		[DispId(34)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern bool AddCurrentCustomizingAsTemplate([MarshalAs(UnmanagedType.BStr)] string folder, [MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string tooltip);
		
		/// <summary>
		/// DispId -552 is the standard OLE dispatch ID for an about box.
		/// </summary>
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		public virtual extern void AboutBox();
		
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _DChartControlEvents_MouseDownEventHandler MouseDown;
		
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _DChartControlEvents_MouseMoveEventHandler MouseMove;
		
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _DChartControlEvents_MouseUpEventHandler MouseUp;
		
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _DChartControlEvents_ObjectClickEventHandler ObjectClick;
		
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _DChartControlEvents_ValueChangeEventHandler ValueChange;
		
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _DChartControlEvents_PropertyChangeEventHandler PropertyChange;
		
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _DChartControlEvents_ContextMenuEventHandler ContextMenu;
	}
}
