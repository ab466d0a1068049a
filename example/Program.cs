// Runs the library's event jobs on the stand-in control: each input line `Name arg1 arg2 ...`
// raises that event, `-Name` removes its handler; at the end the events are disposed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using DorsaVan;

static class Program
{
    /// <summary>
    /// Each argument is formatted with the invariant culture, so a double such as 42.5 prints as
    /// "42.5" under any locale, and the name and arguments are joined by single spaces in the same
    /// shape as an input line.
    /// </summary>
    static void Print(string name, params object[] args)
    {
        Console.WriteLine(name + " " + string.Join(" ", Array.ConvertAll(args, a => Convert.ToString(a, CultureInfo.InvariantCulture))));
    }

    static void Main()
    {
        ChartControlStandIn control = new ChartControlStandIn();
        _DChartControlEvents_Event events = control.Events();
        // Keeping one delegate instance per event name lets a later `-Name` line pass the very
        // delegate that was added, which removal needs in order to find a match.
        var handlers = new Dictionary<string, Delegate> {
            { "MouseDown", new _DChartControlEvents_MouseDownEventHandler((b, s, x, y) => Print("MouseDown", b, s, x, y)) },
            { "MouseMove", new _DChartControlEvents_MouseMoveEventHandler((b, s, x, y) => Print("MouseMove", b, s, x, y)) },
            { "MouseUp", new _DChartControlEvents_MouseUpEventHandler((b, s, x, y) => Print("MouseUp", b, s, x, y)) },
            { "ObjectClick", new _DChartControlEvents_ObjectClickEventHandler((o, s, p) => Print("ObjectClick", o, s, p)) },
            { "ValueChange", new _DChartControlEvents_ValueChangeEventHandler((o, s, p, v, d) => Print("ValueChange", o, s, p, v, d)) },
            { "PropertyChange", new _DChartControlEvents_PropertyChangeEventHandler((o, n, v) => Print("PropertyChange", o, n, v)) },
            { "ContextMenu", new _DChartControlEvents_ContextMenuEventHandler((o, s, p) => Print("ContextMenu", o, s, p)) },
        };
        foreach (KeyValuePair<string, Delegate> handler in handlers) {
            // Each key must be an event name of the interface, because it is looked up by
            // reflection under exactly that name.
            typeof(_DChartControlEvents_Event).GetEvent(handler.Key).AddEventHandler(events, handler.Value);
        }

        string line;
        while ((line = Console.ReadLine()) != null) {
            // A null separator splits on any whitespace and RemoveEmptyEntries drops the gaps, so
            // "  MouseUp 1  0 0 0 " gives five words and a blank line gives none.
            string[] words = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) {
                continue;
            }
            // A leading '-' asks for removal: "-MouseUp" gives the name "MouseUp".
            bool remove = words[0].StartsWith("-");
            string name = remove ? words[0].Substring(1) : words[0];
            // Dictionary lookup is case-sensitive, so "mousedown" is reported as unknown.
            if (!handlers.ContainsKey(name)) {
                Console.WriteLine("no event named " + name);
            } else if (remove) {
                typeof(_DChartControlEvents_Event).GetEvent(name).RemoveEventHandler(events, handlers[name]);
            } else {
                // Parameters are read from the _DChartControlEvents method that Raise invokes
                // under the same name, so converted arguments follow its signature.
                ParameterInfo[] parameters = typeof(_DChartControlEvents).GetMethod(name).GetParameters();
                object[] args = new object[parameters.Length];
                try {
                    // A wrong number of words is reported the same way as a badly formed value.
                    if (words.Length - 1 != parameters.Length) {
                        throw new FormatException();
                    }
                    for (int i = 0; i < args.Length; i++) {
                        // Each word is parsed to its parameter's declared type; text such as "abc"
                        // raises FormatException, and "40000" for a short parameter raises
                        // OverflowException.
                        args[i] = Convert.ChangeType(words[i + 1], parameters[i].ParameterType, CultureInfo.InvariantCulture);
                    }
                } catch (Exception e) when (e is FormatException || e is OverflowException) {
                    // The usage text lists each parameter's type name and name, and the line is
                    // skipped without raising anything.
                    Console.WriteLine(name + " takes " + string.Join(" ", Array.ConvertAll(parameters, p => p.ParameterType.Name + " " + p.Name)));
                    continue;
                }
                // Only sinks still advised are called, so after `-Name` that event prints nothing.
                control.Raise(name, args);
            }
        }
        ((IDisposable)events).Dispose();
        // Read after Dispose, so the count shows the sinks still advised once cleanup has run.
        Console.WriteLine(control.Connections + " sinks advised");
    }
}
