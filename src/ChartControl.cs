/*
 * Declares the COM control type, joining its method and event interfaces; new ChartControl creates
 * ChartControlClass.
 */
using System.Runtime.InteropServices;

namespace DorsaVan
{
    [ComImport, Guid("17B60232-F020-493D-AAC9-283AC564210B"), CoClass(typeof(ChartControlClass))]
    public interface ChartControl : _DChartControl, _DChartControlEvents_Event
    {
    }
}
