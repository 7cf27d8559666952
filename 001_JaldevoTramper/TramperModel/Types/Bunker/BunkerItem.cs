using System.Linq;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Bunker
{
    public class BunkerItem : ObservableData
    {
        public string Name { get; set; }

        public string BunkerName { get; set; }

        public BunkerBlendType BlendType { get; set; }

        public int? ReferenceBunkerRevisionId { get; set; }

        public int Id { get; set; }

        /// <summary>
        /// The bunker's blend type, as <see cref="BlendType" />.
        /// </summary>
        public BunkerBlendType Type { get => BlendType; set => BlendType = value; }

        /// <summary>
        /// The bunker of <paramref name="sheet" /> named <paramref name="bunkerName" /> (a bunker type
        /// the sheet's bunker rows or prices use): the stored bunker of that name, else one for the
        /// sheet's bunker; null when the sheet uses no bunker of the name.
        /// </summary>
        public static BunkerItem GetFromSheet(object sheet, string bunkerName)
        {
            System.Collections.Generic.IEnumerable<Jaldevo.Types.BunkerType> types = sheet switch
            {
                Voyage.VoyageSheet voyage => voyage.Items.Select(row => row.BunkerType).Concat(voyage.UsedBunkerTypes).Concat(voyage.BunkerExpense.BunkerPrices.Items.Select(price => price.BunkerType)),
                TimeCharter.TimeCharterSheet timeCharter => timeCharter.Items.Select(row => row.BunkerType).Concat(timeCharter.UsedBunkerTypes).Concat(timeCharter.BunkerExpense.BunkerPrices.Items.Select(price => price.BunkerType)),
                _ => Enumerable.Empty<Jaldevo.Types.BunkerType>(),
            };
            if (bunkerName == null || !types.Any(type => type.ToString() == bunkerName))
                return null;
            return BunkerStore.Find(bunkerName) ?? new BunkerItem { Name = bunkerName, BunkerName = bunkerName, BlendType = BunkerBlendType.SingleBunker };
        }

        public bool IsBlended => BlendType == BunkerBlendType.Blended || BlendType == BunkerBlendType.BlendedBunker;

        public int BunkerId { get => Id; set => Id = value; }

        public string BunkerNo { get; set; }

        /// <summary>
        /// Whether the bunker row is missing or names no bunker.
        /// </summary>
        public static bool IsNullOrEmpty<T>(BunkerParcelItem<T> item) => item == null || string.IsNullOrEmpty(item.BunkerName);
    }
}
