using System;
using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Bunker
{
    /// <summary>
    /// The lines of a bunker simulator that are worked out for each bunker type alike, voyage and
    /// time charter: the price lines (the quantity to buy, the consumption until one is entered,
    /// times the unit price, and their total), the consumption and ROB lines and the emission lines
    /// (consumption times the fuel's carbon factor).
    /// </summary>
    public static class BunkerSimulatorLines
    {
        public static void Fill(BunkerSimulatorPriceViewSection priceSection, BunkerSimulatorConsumptionViewSection consumptionSection,
            BunkerSimulatorEmissionViewSection emissionSection, IList<BunkerType> types, IDictionary<BunkerType, double> consumption,
            IDictionary<BunkerType, double> rob, double days, IDictionary<BunkerType, double?> purchases, Func<BunkerType, double?> unitPrice)
        {
            var priceLines = priceSection.Items;
            var oldPrices = priceLines.Where(item => item.ViewType == BunkerSimulatorPriceViewType.Item).ToList();
            priceLines.Clear();
            foreach (var type in types)
            {
                var item = oldPrices.FirstOrDefault(old => old.Type == type) ?? new BunkerSimulatorPriceViewItem { Type = type, ViewType = BunkerSimulatorPriceViewType.Item };
                item.Quantity = purchases.TryGetValue(type, out var purchase) && purchase != null ? purchase : consumption[type];
                item.UnitPrice = unitPrice(type);
                item.Price = item.Quantity * item.UnitPrice;
                priceLines.Add(item);
            }
            priceLines.Add(new BunkerSimulatorPriceViewItem
            {
                ViewType = BunkerSimulatorPriceViewType.TotalRow,
                Quantity = priceLines.Sum(item => item.Quantity.GetValueOrDefault()),
                TotalPrice = priceLines.Sum(item => item.Price.GetValueOrDefault()),
            });

            var consumptionLines = consumptionSection.Items;
            consumptionLines.Clear();
            foreach (var type in types)
            {
                var perDay = days > 0 ? consumption[type] / days : (double?)null;
                consumptionLines.Add(new BunkerSimulatorConsumptionViewItem { BunkerType = type, ConsumptionType = ConsumptionType.Consumption, CpDay = perDay, CpTotal = consumption[type], ActualDay = perDay, ActualTotal = consumption[type] });
                consumptionLines.Add(new BunkerSimulatorConsumptionViewItem { BunkerType = type, ConsumptionType = ConsumptionType.ROB, CpTotal = rob[type], ActualTotal = rob[type] });
            }

            var emissionLines = emissionSection.Items;
            emissionLines.Clear();
            foreach (var type in types)
                emissionLines.Add(new BunkerSimulatorEmissionViewItem { BunkerType = type, ViewType = BunkerSimulatorEmissionViewType.Plan, Consumption = consumption[type], Factor = type.GetCf(), Emission = consumption[type] * type.GetCf() });
        }

        /// <summary>
        /// Makes the port lines again, one a port and bunker type, where the ports or the types
        /// changed: each with the port's supplies of the type on arrival and on departure (one
        /// added where the port has none yet). Lines that still match keep what was entered.
        /// </summary>
        public static void RebuildPortLines<TPort, TLine>(IList<TLine> lines, IList<TPort> ports, IList<BunkerType> types,
            Func<BunkerType, double?> unitPrice, Func<TPort, int, BunkerType, TLine> create)
            where TPort : HirePortItem where TLine : BunkerSimulatorPortViewItem
        {
            if (lines.Select(item => (item.BunkerPort, item.BunkerType)).SequenceEqual(ports.SelectMany(port => types.Select(type => ((HirePortItem)port, (BunkerType?)type)))))
                return;
            lines.Clear();
            for (int index = 0; index < ports.Count; index++)
            {
                foreach (var type in types)
                {
                    var portBunker = ports[index].PortBunker[type];
                    var line = create(ports[index], index, type);
                    line.BunkerType = type;
                    line.ArrivalSupply = GetSupplyItem(portBunker.Supply, type, index, unitPrice(type));
                    line.DepartureSupply = GetSupplyItem(portBunker.Delivery, type, index, unitPrice(type));
                    lines.Add(line);
                }
            }
        }

        /// <summary>
        /// The supply of the type at the port; one is added when the port has none yet.
        /// </summary>
        public static PortSupplyItem GetSupplyItem(PortSupply supply, BunkerType type, int portIndex, double? unitPrice)
        {
            var item = supply.Items.FirstOrDefault(entry => entry.BunkerType == type);
            if (item == null)
                supply.Items.Add(item = new PortSupplyItem { BunkerType = type, PortIndex = portIndex, UnitPrice = unitPrice });
            return item;
        }

        /// <summary>
        /// Carries the bunker on board along the port lines in their order, after workOut has set
        /// each line's days and consumption: the ROB on arrival is that on departure of the line
        /// before of the type, less the sea consumption, plus the supply on arrival; the ROB on
        /// departure is that less the port consumption, plus the supply on departure, and is kept as
        /// the port's ROB. Gives the consumption and the ROB of each type and returns the days
        /// (counted on the lines of the first type).
        /// </summary>
        public static double CarryRob<TLine>(IEnumerable<TLine> lines, IList<BunkerType> types, Action<TLine> workOut,
            out Dictionary<BunkerType, double> consumption, out Dictionary<BunkerType, double> rob) where TLine : IBunkerSimulatorPortLine
        {
            consumption = types.ToDictionary(type => type, type => 0.0);
            rob = types.ToDictionary(type => type, type => 0.0);
            double days = 0;
            foreach (var line in lines)
            {
                workOut(line);
                var type = line.BunkerType.Value;
                line.ArrivalRob = rob[type] - line.SeaConsumption + line.ArrivalSupplyQuantity.GetValueOrDefault();
                line.DepartureRob = line.ArrivalRob - line.PortConsumption + line.DepartureSupplyQuantity.GetValueOrDefault();
                rob[type] = line.DepartureRob.Value;
                line.BunkerPort.PortBunker[type].Rob = line.DepartureRob;
                consumption[type] += line.SeaConsumption.Value + line.PortConsumption.Value;
                if (type == types[0])
                    days += line.SeaDays.Value + line.PortDays.Value;
            }
            return days;
        }
    }
}
