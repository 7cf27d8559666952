using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// The value of one bunker type in a <see cref="BunkerParcel{TItem}" />.
    /// </summary>
    public class BunkerParcelItem<T> : ObservableData
    {
        private string bunkerName;
        private T item;

        public string BunkerName { get => bunkerName; set => SetField(ref bunkerName, value); }

        public T Item { get => item; set => SetField(ref item, value); }

        public string GetBunkerName() => BunkerName;

        private BunkerType bunkerType;

        /// <summary>
        /// The bunker type the item is of, where the parcel is made from a sheet's bunker types.
        /// </summary>
        public BunkerType BunkerType { get => bunkerType; set => SetField(ref bunkerType, value); }
    }
}
