using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Controls.Operation
{
    internal static class SingletonHolder1446
    {
        /// <summary>
        /// The port before <paramref name="port" />, or null.
        /// </summary>
        internal static TimeCharterPortItem cdzj(ObservableCollection<TimeCharterPortItem> items, TimeCharterPortItem port) => items.ElementAtOrDefault(items.IndexOf(port) - 1);
    }
}
