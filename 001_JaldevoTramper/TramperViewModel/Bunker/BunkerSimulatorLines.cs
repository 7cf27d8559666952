using System;
using System.Collections.Generic;
using System.Linq;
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
    }
}
