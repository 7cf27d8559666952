using System.Collections.Generic;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The workbook sheet of a voyage.
    /// </summary>
    public class VoyageSheet : ISheet
    {
        public List<BunkerType> UsedBunkerTypes { get; } = new List<BunkerType>();

        public IEnumerable<BunkerType> GetActualUsedBunkerTypes()
        {
            return UsedBunkerTypes;
        }

        public VoyagePortSection PortSection { get; } = new VoyagePortSection();

        public VoyageCargoSection CargoSection { get; } = new VoyageCargoSection();

        public VoyagePortSection VoyagePortSection => PortSection;

        public VoyageCargoSection VoyageCargoSection => CargoSection;

        public HireData HireData { get; } = new HireData();

        public List<VoyagePortItem> PortItems { get; } = new List<VoyagePortItem>();

        public BunkerSetting BunkerSetting { get; set; } = new BunkerSetting();

        public PriceSheet PriceSheet { get; set; } = new PriceSheet();

        public SheetHeader RN05 { get; set; } = new SheetHeader();

        public string Substitutor { get; set; }
    }
}
