using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Bunker
{
    /// <summary>
    /// A bunker of one fuel.
    /// </summary>
    public class SingleBunker : ObservableData
    {
        public int? ReferenceBunkerRevisionId { get; set; }

        public int? Id { get; set; }

        public string Name { get; set; }
    }
}
