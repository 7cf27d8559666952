using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.TcOut
{
    /// <summary>
    /// A bunker row of a time charter out in lump sum: the quantity used at sea and in port, kept in
    /// the sheet's bunker record that the row shows.
    /// </summary>
    public class TimeCharterOutPortLumpsumBunkerViewItem
    {
        public TimeCharterOutPortLumpsumBunkerViewItem()
            : this(new TimeCharterOutPortLumpsumBunkerItem())
        {
        }

        public TimeCharterOutPortLumpsumBunkerViewItem(TimeCharterOutPortLumpsumBunkerItem item)
        {
            Item = item;
        }

        /// <summary>
        /// The sheet's bunker record of the row.
        /// </summary>
        public TimeCharterOutPortLumpsumBunkerItem Item { get; }

        private TimeCharterOutPortLumpsumBunkerConsumption Used => Item.TimeCharterOutPortLumpsumBunkerConsumption;

        public BunkerType? BunkerType { get => Item.BunkerType; set => Item.BunkerType = value; }

        /// <summary>
        /// What is used at sea: the main engine's, to which the lump-sum window adds the auxiliaries'
        /// for the record's total at sea.
        /// </summary>
        public double? Sea { get => Used.MainConsumptionMtsUsedAtSea; set => Used.MainConsumptionMtsUsedAtSea = value; }

        public double? Port { get => Used.MtsUsedInPort; set => Used.MtsUsedInPort = value; }

        public double? Total => Sea is null && Port is null ? null : (Sea ?? 0) + (Port ?? 0);

        public string UnitType { get => Item.UnitType; set => Item.UnitType = value; }
    }
}
