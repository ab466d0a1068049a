/*
 * Declares seven .NET events over the chart control's _DChartControlEvents COM source interface,
 * so managed code can subscribe with delegates.
 */
using System.Runtime.InteropServices;

namespace DorsaVan
{
    /// <summary>
    /// The attribute names the source interface and the provider type, which is created with the
    /// control as its connection point container; ComVisible(false) keeps this managed interface
    /// hidden from COM.
    /// </summary>
    [ComEventInterface(typeof(_DChartControlEvents), typeof(_DChartControlEvents_EventProvider)), ComVisible(false)]
    public interface _DChartControlEvents_Event
    {
        event _DChartControlEvents_MouseDownEventHandler MouseDown;
        event _DChartControlEvents_MouseMoveEventHandler MouseMove;
        event _DChartControlEvents_MouseUpEventHandler MouseUp;
        event _DChartControlEvents_ObjectClickEventHandler ObjectClick;
        event _DChartControlEvents_ValueChangeEventHandler ValueChange;
        event _DChartControlEvents_PropertyChangeEventHandler PropertyChange;
        event _DChartControlEvents_ContextMenuEventHandler ContextMenu;
    }
}
