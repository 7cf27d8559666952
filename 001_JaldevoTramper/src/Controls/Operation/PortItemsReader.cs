using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class PortItemsReader
    {
        /// <summary>
        /// The port rows the control's grid shows; none while it shows no port list.
        /// </summary>
        internal static IEnumerable<TimeCharterPortItem> Read(TimeCharterPortControl control) =>
            control.gcGridControl.ItemsSource as IEnumerable<TimeCharterPortItem> ?? Enumerable.Empty<TimeCharterPortItem>();
    }
}
