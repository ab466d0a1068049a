/*
 * Routes adding and removing of the seven .NET events to per-event add_ and remove_ methods,
 * handing each the caller's delegate unchanged. Finalize tears down the connection to the control:
 * under the provider's lock it unadvises every recorded sink helper by its cookie, releases the
 * connection point and clears both fields.
 */
using System.Runtime.InteropServices;

namespace DorsaVan
{
    internal sealed partial class _DChartControlEvents_EventProvider
    {
        /// <summary>
        /// Implemented explicitly, so these events can be reached only through a
        /// _DChartControlEvents_Event reference, which is how Program and the tests use them.
        /// </summary>
        event _DChartControlEvents_MouseDownEventHandler _DChartControlEvents_Event.MouseDown
        {
            add { add_MouseDown(value); }
            remove { remove_MouseDown(value); }
        }

        event _DChartControlEvents_MouseMoveEventHandler _DChartControlEvents_Event.MouseMove
        {
            add { add_MouseMove(value); }
            remove { remove_MouseMove(value); }
        }

        event _DChartControlEvents_MouseUpEventHandler _DChartControlEvents_Event.MouseUp
        {
            add { add_MouseUp(value); }
            remove { remove_MouseUp(value); }
        }

        event _DChartControlEvents_ObjectClickEventHandler _DChartControlEvents_Event.ObjectClick
        {
            add { add_ObjectClick(value); }
            remove { remove_ObjectClick(value); }
        }

        event _DChartControlEvents_ValueChangeEventHandler _DChartControlEvents_Event.ValueChange
        {
            add { add_ValueChange(value); }
            remove { remove_ValueChange(value); }
        }

        event _DChartControlEvents_PropertyChangeEventHandler _DChartControlEvents_Event.PropertyChange
        {
            add { add_PropertyChange(value); }
            remove { remove_PropertyChange(value); }
        }

        event _DChartControlEvents_ContextMenuEventHandler _DChartControlEvents_Event.ContextMenu
        {
            add { add_ContextMenu(value); }
            remove { remove_ContextMenu(value); }
        }

        // The cleanup that Dispose runs: a plain method, since C# allows no direct call of a
        // destructor (warning CS0465).
        public void Finalize()
        {
            // Any other code that locks this same provider instance waits here, so the helper list
            // is not changed while it is walked.
            lock (this) {
                if (m_ConnectionPoint != null) {
                    foreach (_DChartControlEvents_SinkHelper tempSinkHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    // With both fields cleared, a repeated call skips the whole block instead of
                    // unadvising the same cookies twice.
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
