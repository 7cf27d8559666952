using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class SingletonHolder1706
    {
        /// <summary>
        /// The port rows the control's grid shows; none while it shows no port list.
        /// </summary>
        internal static IEnumerable<TimeCharterPortItem> cebj(TimeCharterPortControl control) =>
            control.gcGridControl.ItemsSource as IEnumerable<TimeCharterPortItem> ?? Enumerable.Empty<TimeCharterPortItem>();
    }
}
