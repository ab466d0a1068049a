/*
 * Declares the late-bound dispatch interface of a COM chart control, so .NET code can set and read
 * its properties, find what lies under a pixel, drive its wizard, load and export data and
 * customizing, and print. The interface is IDispatch-only, so each call is routed by its DispId
 * rather than by its position in the interface. That means the DispId values, not the method
 * order, must match the control. Strings are marshaled as BSTRs and the optional parameters as
 * VARIANTs.
 */
using System.Runtime.InteropServices;

namespace DorsaVan
{
    /// <summary>
    /// ComImport means the runtime binds calls to the COM object's implementation, not to managed
    /// code, and FHidden marks the interface as hidden in its type library.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), Guid("17B60232-F020-493D-AAC9-283AC564210B"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DChartControl
    {
        [DispId(16)]
        void SetProperty([MarshalAs(UnmanagedType.BStr)] string @object, [MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string value);
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetProperty([MarshalAs(UnmanagedType.BStr)] string @object, [MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// x and y are pixel coordinates, and the three ref parameters let the control write back
        /// the object name and the short series and point indexes at that spot.
        /// </summary>
        [DispId(18)]
        void GetObjectByPoint([ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int y, [MarshalAs(UnmanagedType.BStr)] ref string @object, ref short series, ref short point);
        [DispId(19)]
        void RaiseWizard();
        [DispId(20)]
        short PageWizard(short newPage);
        [DispId(21)]
        void FinishWizard();
        [DispId(22)]
        bool SetData([MarshalAs(UnmanagedType.Struct)] object data, [Optional, MarshalAs(UnmanagedType.Struct)] object iswidechar);
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetData([Optional, MarshalAs(UnmanagedType.Struct)] object encoding, [Optional, MarshalAs(UnmanagedType.Struct)] object asbytearray);
        [DispId(24)]
        bool SetCustomizing([MarshalAs(UnmanagedType.Struct)] object custom, [Optional, MarshalAs(UnmanagedType.Struct)] object reset, [Optional, MarshalAs(UnmanagedType.Struct)] object iswidechar);
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCustomizing([Optional, MarshalAs(UnmanagedType.Struct)] object delta, [Optional, MarshalAs(UnmanagedType.Struct)] object encoding, [Optional, MarshalAs(UnmanagedType.Struct)] object asbytearray);
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetErrors();
        [DispId(27)]
        void RestrictChartTypes([MarshalAs(UnmanagedType.BStr)] string chartTypes);
        [DispId(28)]
        void RestrictPropertyEvents([MarshalAs(UnmanagedType.BStr)] string propertyEvents);
        [DispId(29)]
        void PrintChart();
        [DispId(30)]
        void CreateData(short DataSeriesCount, short DataCategoryCount);
        [DispId(34)]
        bool AddCurrentCustomizingAsTemplate([MarshalAs(UnmanagedType.BStr)] string folder, [MarshalAs(UnmanagedType.BStr)] string name, [MarshalAs(UnmanagedType.BStr)] string tooltip);
        /// <summary>
        /// -552 is the standard OLE dispatch id for showing an about box.
        /// </summary>
        [DispId(-552)]
        void AboutBox();
    }
}
