/*
 * A plain stand-in, not the real control: the ActiveX chart control exists only on Windows, and
 * the runtime's event hookup, which creates the event provider for a control, is missing from
 * Mono. This class plays both parts for the tests and the example. It hands out one connection
 * point for _DChartControlEvents, keeps the sinks advised on it, and calls them when Raise is
 * told that a user acted on the control. The control's own methods are not stood in for.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace DorsaVan
{
    public sealed class ChartControlStandIn : IConnectionPointContainer
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private readonly ConnectionPoint m_ConnectionPoint = new ConnectionPoint();

        /// <summary>How many sinks are advised now.</summary>
        public int Connections
        {
            get { return m_ConnectionPoint.Sinks.Count; }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DChartControlEvents).GUID) {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            // A real control hands out a COM object, which the provider releases with
            // Marshal.ReleaseComObject; wrapping the managed point gives one.
            IntPtr unknown = Marshal.GetIUnknownForObject(m_ConnectionPoint);
            try {
                ppCP = (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(unknown, typeof(ComConnectionPoint));
            } finally {
                Marshal.Release(unknown);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// What the control does when a user acts on it: calls the _DChartControlEvents method
        /// of that name with these arguments on every sink advised at this moment.
        /// </summary>
        public void Raise(string name, params object[] args)
        {
            MethodInfo method = typeof(_DChartControlEvents).GetMethod(name);
            foreach (object sink in new List<object>(m_ConnectionPoint.Sinks.Values)) {
                method.Invoke(sink, args);
            }
        }

        /// <summary>
        /// The runtime's part: creates the provider that [ComEventInterface] names, with this
        /// control as its connection point container.
        /// </summary>
        public _DChartControlEvents_Event Events()
        {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DChartControlEvents_Event), typeof(ComEventInterfaceAttribute));
            return (_DChartControlEvents_Event)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
        }

        [ComImport, Guid("A87FC888-5095-4386-A6FD-EE716B05952A")]
        private class ComConnectionPoint
        {
        }

        private sealed class ConnectionPoint : IConnectionPoint
        {
            public readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();
            private int m_LastCookie;

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++m_LastCookie;
                Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!Sinks.Remove(dwCookie)) {
                    throw new COMException("No sink advised under cookie " + dwCookie, CONNECT_E_NOCONNECTION);
                }
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                throw new NotImplementedException();
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                throw new NotImplementedException();
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotImplementedException();
            }
        }
    }
}
