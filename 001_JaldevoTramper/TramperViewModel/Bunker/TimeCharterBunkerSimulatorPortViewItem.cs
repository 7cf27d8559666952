/*
 * Time charter port row of the bunker simulator. Port is the one port held: GetPortItem, PortItem
 * and the BunkerPort override all return it, the override typed as a HirePortItem for the base
 * class. RedeliveryPort is held apart from it.
 */
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    public class TimeCharterBunkerSimulatorPortViewItem : BunkerSimulatorPortViewItem
    {
        public TimeCharterPortItem Port { get; set; }

        public TimeCharterPortItem RedeliveryPort { get; set; }

        public bool IsFirstPort { get; set; }

        public double? TcOrderedQ { get; set; }

        public double? BorpHired { get; set; }

        public TimeCharterPortItem GetPortItem() => Port;

        public bool IsCalculated { get; set; }

        public bool IsRedelivery { get; set; }

        public TimeCharterPortItem PortItem => Port;

        public override HirePortItem BunkerPort => Port;
    }
}
