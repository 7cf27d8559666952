using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.Model.VoyageData
{
    /// <summary>
    /// The data of one port call of a voyage.
    /// </summary>
    public class VoyagePortData
    {
        public VoyagePortData(VoyagePortItem portItem)
        {
            PortItem = portItem;
        }

        public VoyagePortItem PortItem { get; }
    }
}
