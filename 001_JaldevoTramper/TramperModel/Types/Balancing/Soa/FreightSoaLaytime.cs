using System.Collections.ObjectModel;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.Balancing.Soa
{
    /// <summary>
    /// The laytime of a freight statement: its port, whether it is demurrage or despatch, its amount and brokerages.
    /// </summary>
    public class FreightSoaLaytime : SoaApplyItem
    {
        private IPort laytimePort;
        private bool isDemurrage;

        public IPort LaytimePort { get => laytimePort; set => SetField(ref laytimePort, value); }

        public bool IsDemurrage { get => isDemurrage; set => SetField(ref isDemurrage, value); }

        public SoaLaytimeSettlement Settlement { get; set; } = new SoaLaytimeSettlement();

        public SoaCommission AddCommission { get; set; } = new SoaCommission();

        public ObservableCollection<SoaBrokerage> ListBrokerages { get; } = new ObservableCollection<SoaBrokerage>();
    }
}
