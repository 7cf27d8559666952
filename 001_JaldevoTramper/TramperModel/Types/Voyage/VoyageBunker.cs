using System.Linq;
using Jaldevo.Tramper.Types.Bunker;

namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The bunker expenses of a voyage sheet, by fuel name, and the price they are based on.
    /// </summary>
    public class VoyageBunker
    {
        private readonly VoyageSheet sheet;

        public VoyageBunker(VoyageSheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>
        /// The sheet's bunker expense for the fuel named; null when it has none.
        /// </summary>
        public BunkerExpense GetBunkerExpense(string fuelName) =>
            sheet.Items.FirstOrDefault(item => item.BunkerType.ToString() == fuelName);

        public BunkerPrice PriceBasis => sheet.BunkerSection.BunkerPrice;

        public BunkerPrice FrequencyUnit => PriceBasis;
    }
}
