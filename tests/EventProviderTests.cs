using System.Collections.Generic;
using System.Reflection;
using Xunit;

namespace DorsaVan.Tests
{
    public class EventProviderTests
    {
        private readonly ChartControlStandIn control = new ChartControlStandIn();
        private readonly List<string> calls = new List<string>();

        private void Log(string name, params object[] args)
        {
            // string.Join formats with the current culture, so 42.5 may appear as "42,5"; the
            // expected strings are built the same way, so both sides still match.
            calls.Add(name + " " + string.Join(" ", args));
        }

        [Fact]
        public void EachEventReachesItsOwnHandlerAloneWithItsArguments()
        {
            _DChartControlEvents_Event events = control.Events();
            events.MouseDown += (b, s, x, y) => Log("MouseDown", b, s, x, y);
            events.MouseMove += (b, s, x, y) => Log("MouseMove", b, s, x, y);
            events.MouseUp += (b, s, x, y) => Log("MouseUp", b, s, x, y);
            events.ObjectClick += (o, s, p) => Log("ObjectClick", o, s, p);
            events.ValueChange += (o, s, p, v, d) => Log("ValueChange", o, s, p, v, d);
            events.PropertyChange += (o, n, v) => Log("PropertyChange", o, n, v);
            events.ContextMenu += (o, s, p) => Log("ContextMenu", o, s, p);
            // Seven events with one handler each must give seven sinks, one per add.
            Assert.Equal(7, control.Connections);

            var raised = new[] {
                new object[] { "MouseDown", new object[] { (short)1, (short)2, 3, 4 } },
                new object[] { "MouseMove", new object[] { (short)5, (short)6, 7, 8 } },
                new object[] { "MouseUp", new object[] { (short)9, (short)10, 11, 12 } },
                new object[] { "ObjectClick", new object[] { "Series1", (short)2, (short)5 } },
                new object[] { "ValueChange", new object[] { "Point", (short)1, (short)3, 1, 42.5 } },
                new object[] { "PropertyChange", new object[] { "Title", "Text", "Sales" } },
                new object[] { "ContextMenu", new object[] { "Legend", (short)4, (short)7 } },
            };
            foreach (object[] evt in raised) {
                // Clearing before each raise, then expecting exactly one entry, fails if an event
                // reaches another event's handler or no handler at all.
                calls.Clear();
                control.Raise((string)evt[0], (object[])evt[1]);
                Assert.Equal(new[] { evt[0] + " " + string.Join(" ", (object[])evt[1]) }, calls);
            }
        }

        [Fact]
        public void RemovingDropsOneMatchingSinkAndTheLastResetsTheProvider()
        {
            _DChartControlEvents_Event events = control.Events();
            _DChartControlEvents_ObjectClickEventHandler first = (o, s, p) => Log("first", o);
            _DChartControlEvents_ObjectClickEventHandler second = (o, s, p) => Log("second", o);
            events.ObjectClick += first;
            // Adding the same delegate twice counts as two sinks, and removing a handler that was
            // never added changes nothing, so the count stays at 3.
            events.ObjectClick += first;
            events.ObjectClick += second;
            events.ObjectClick -= (o, s, p) => Log("never added", o);
            Assert.Equal(3, control.Connections);

            events.ObjectClick -= first;
            control.Raise("ObjectClick", "A", (short)0, (short)0);
            Assert.Equal(new[] { "first A", "second A" }, calls);

            events.ObjectClick -= first;
            events.ObjectClick -= second;
            Assert.Equal(0, control.Connections);
            // Once the last sink is removed, the provider's private m_ConnectionPoint field, read
            // by reflection, must be null.
            Assert.Null(events.GetType().GetField("m_ConnectionPoint", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(events));
            // Removing again after that reset must not throw.
            events.ObjectClick -= second;

            calls.Clear();
            // Adding after the reset must advise a new sink, so the handler receives "B".
            events.ObjectClick += second;
            control.Raise("ObjectClick", "B", (short)0, (short)0);
            Assert.Equal(new[] { "second B" }, calls);
        }

        [Fact]
        public void DisposeUnadvisesEverySink()
        {
            _DChartControlEvents_Event events = control.Events();
            events.MouseUp += (b, s, x, y) => Log("MouseUp", b);
            events.ContextMenu += (o, s, p) => Log("ContextMenu", o);
            ((System.IDisposable)events).Dispose();
            // Dispose must leave no connections, and raising either event afterwards must reach no
            // handler.
            Assert.Equal(0, control.Connections);
            control.Raise("MouseUp", (short)1, (short)0, 0, 0);
            control.Raise("ContextMenu", "X", (short)0, (short)0);
            Assert.Empty(calls);
        }
    }
}
