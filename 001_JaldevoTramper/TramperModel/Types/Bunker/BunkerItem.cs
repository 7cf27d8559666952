using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Bunker
{
    public class BunkerItem : ObservableData
    {
        public string Name { get; set; }

        public string BunkerName { get; set; }

        public BunkerBlendType BlendType { get; set; }

        public int? ReferenceBunkerRevisionId { get; set; }
    }
}
