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
        /// The bunker of <paramref name="sheet" /> named <paramref name="bunkerName" />; a sheet keeps no bunker list here, so there is none.
        /// </summary>
        public static BunkerItem GetFromSheet(object sheet, string bunkerName) => null;

        public bool IsBlended => BlendType == BunkerBlendType.Blended || BlendType == BunkerBlendType.BlendedBunker;

        public int BunkerId { get => Id; set => Id = value; }

        public string BunkerNo { get; set; }

        /// <summary>
        /// Whether the bunker row is missing or names no bunker.
        /// </summary>
        public static bool IsNullOrEmpty<T>(BunkerParcelItem<T> item) => item == null || string.IsNullOrEmpty(item.BunkerName);
    }
}
