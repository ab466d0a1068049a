/*
 * Describes the outgoing event dispinterface a COM chart control calls, plus one managed delegate
 * per event with the same parameters, so a wrapper can surface those callbacks as .NET events. The
 * control invokes the sink by DispId, so each method's DispId and parameter list must match what
 * the control fires. Each delegate must mirror its event's signature so that handlers receive the
 * arguments in the right order and types.
 */
using System.Runtime.InteropServices;

namespace DorsaVan
{
    [ComImport, Guid("B203AE1E-DBC0-4C53-8555-5EC239FB6DC8"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DChartControlEvents
    {
        /// <summary>
        /// The negative DispIds on the three mouse events are the standard OLE stock mouse event
        /// ids. Button and Shift arrive as shorts, and x and y are in pixels.
        /// </summary>
        [DispId(-605)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(-607)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);
        [DispId(1)]
        void ObjectClick([MarshalAs(UnmanagedType.BStr)] string @object, short series, short point);
        /// <summary>
        /// The ValueChange delegate below repeats this five-parameter order, with valueValid as an
        /// int before the double value, and handlers depend on that order.
        /// </summary>
        [DispId(2)]
        void ValueChange([MarshalAs(UnmanagedType.BStr)] string @object, short series, short point, int valueValid, double value);
        [DispId(3)]
        void PropertyChange([MarshalAs(UnmanagedType.BStr)] string @object, [MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string value);
        [DispId(4)]
        void ContextMenu([MarshalAs(UnmanagedType.BStr)] string @object, short series, short point);
    }

    /// <summary>
    /// ComVisible(false) keeps these delegates from being exposed back to COM, since only managed
    /// code attaches them as event handler types.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DChartControlEvents_ContextMenuEventHandler([MarshalAs(UnmanagedType.BStr)] string @object, short series, short point);

    [ComVisible(false)]
    public delegate void _DChartControlEvents_MouseDownEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DChartControlEvents_MouseMoveEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DChartControlEvents_MouseUpEventHandler(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

    [ComVisible(false)]
    public delegate void _DChartControlEvents_ObjectClickEventHandler([MarshalAs(UnmanagedType.BStr)] string @object, short series, short point);

    [ComVisible(false)]
    public delegate void _DChartControlEvents_PropertyChangeEventHandler([MarshalAs(UnmanagedType.BStr)] string @object, [MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string value);

    [ComVisible(false)]
    public delegate void _DChartControlEvents_ValueChangeEventHandler([MarshalAs(UnmanagedType.BStr)] string @object, short series, short point, int valueValid, double value);
}
