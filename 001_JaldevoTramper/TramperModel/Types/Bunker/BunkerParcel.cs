using System.Collections.ObjectModel;

namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// A value for each bunker type of a sheet, such as the unit prices.
    /// </summary>
    public class BunkerParcel<TItem>
    {
        public ObservableCollection<TItem> Items { get; } = new ObservableCollection<TItem>();
    }
}
