using System;
using System.Linq;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of the voyage analysis: rows around the sheet's figures, a step apart, by freight,
    /// hire, quantity or bunker consumption.
    /// </summary>
    public class VoyageAnalysisVM
    {
        private VoyageSheet sheetData;

        /// <summary>
        /// The sheet analysed; setting it works the rows out.
        /// </summary>
        public VoyageSheet SheetData
        {
            get => sheetData;
            set
            {
                sheetData = value;
                Refresh();
            }
        }

        public VesselData VesselData { get; set; }

        public string VoyageName { get; set; }

        public string UpdaterName { get; set; }

        public double FreightInterval { get; private set; } = 1;

        public double HireInterval { get; private set; } = 100;

        public double QuantityInterval { get; private set; } = 1000;

        public double? Quantity { get; private set; }

        public VoyageBunkerAnalysisSetting BunkerSetting { get; } = new VoyageBunkerAnalysisSetting();

        public ObservableCollection<object> Items { get; } = new ObservableCollection<object>();

        public ObservableCollection<VoyageAnalysisViewItem> BunkerItems { get; } = new ObservableCollection<VoyageAnalysisViewItem>();

        /// <summary>
        /// The rows a step apart on each side of the sheet's figures.
        /// </summary>
        private const int Steps = 5;

        public Task ChangeFreightInterval(double interval)
        {
            FreightInterval = interval;
            Refresh();
            return Task.CompletedTask;
        }

        public Task ChangeHireInterval(double interval)
        {
            HireInterval = interval;
            Refresh();
            return Task.CompletedTask;
        }

        public Task ChangeQuantityInterval(double interval)
        {
            QuantityInterval = interval;
            Refresh();
            return Task.CompletedTask;
        }

        public Task ChangeBunkerInterval(double interval)
        {
            BunkerSetting.ConsumptionInterval = interval;
            Refresh();
            return Task.CompletedTask;
        }

        public Task ChangeQuantity(double? quantity)
        {
            Quantity = quantity;
            Refresh();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Works the rows out from the sheet's result: each row steps the freight, the quantity and
        /// the daily hire by their intervals; the commissions follow the freight at the sheet's
        /// rates, the other costs of the voyage stay. The bunker rows step the daily consumption of
        /// the selected bunker by its interval, at the sheet's unit price; each carries the unit
        /// price of each of the sheet's bunkers.
        /// </summary>
        public void Refresh()
        {
            Items.Clear();
            BunkerItems.Clear();
            if (SheetData == null)
                return;
            var result = new VoyageResult();
            result.Calculate(SheetData);
            var baseQuantity = Quantity ?? SheetData.CargoSection.Cargos.Sum(cargo => cargo?.Quantity ?? 0);
            var baseFreight = baseQuantity > 0 ? result.Revenue / baseQuantity : 0;
            var commissionRate = result.Revenue > 0 ? (result.Commission + result.Brokerage + result.FreightTax + result.LinerTerm) / result.Revenue : 0;
            var fixedCosts = result.VoyageExpense - (result.Commission + result.Brokerage + result.FreightTax + result.LinerTerm);
            var days = result.TotalDays;
            var baseHire = SheetData.Hire.Rate.GetValueOrDefault();
            for (int step = -Steps; step <= Steps; step++)
            {
                var row = new VoyageAnalysisViewItem
                {
                    Freight = baseFreight + step * FreightInterval,
                    Quantity = baseQuantity + step * QuantityInterval,
                    DailyHire = baseHire + step * HireInterval,
                };
                row.Revenue = row.Freight * row.Quantity;
                row.OperationExpense = fixedCosts + row.Revenue * commissionRate;
                row.TotalHire = row.DailyHire * days;
                row.CBase = days > 0 ? (row.Revenue + result.OtherIncome - row.OperationExpense) / days : (double?)null;
                row.ProfitLoss = row.Revenue + result.OtherIncome - row.OperationExpense - row.TotalHire;
                Items.Add(row);
            }

            BunkerSetting.Bunkers.Clear();
            foreach (var type in SheetData.Items.Select(item => item.BunkerType).Distinct())
                BunkerSetting.Bunkers.Add(type);
            if (BunkerSetting.Bunkers.Count == 0 || days <= 0)
                return;
            var bunkerType = BunkerSetting.Bunkers[Math.Max(0, Math.Min(BunkerSetting.SelectedBunkerIndex, BunkerSetting.Bunkers.Count - 1))];
            var rows = SheetData.Items.Where(item => item.BunkerType == bunkerType).ToList();
            var quantity = rows.Sum(item => item.Quantity.GetValueOrDefault());
            var cost = rows.Sum(item => item.Price.GetValueOrDefault());
            var unitPrice = SheetData.GetBunkerUnitPrice(bunkerType).GetValueOrDefault();
            var unitPrices = BunkerSetting.Bunkers.Select(SheetData.GetBunkerUnitPrice).ToList();
            for (int step = -Steps; step <= Steps; step++)
            {
                var bunkerQuantity = Math.Max(0, quantity + step * BunkerSetting.ConsumptionInterval * days);
                var bunkerCost = bunkerQuantity * unitPrice;
                var row = new VoyageAnalysisViewItem { BunkerQuantity = bunkerQuantity, BunkerTotalCost = bunkerCost, BunkerProfitLoss = result.Profit + cost - bunkerCost };
                row.SetBunkerUnitPrices(unitPrices);
                BunkerItems.Add(row);
            }
        }

        private VoyageAnalysisViewItem Row(int rowHandle) => rowHandle >= 0 && rowHandle < Items.Count ? Items[rowHandle] as VoyageAnalysisViewItem : null;

        /// <summary>
        /// The sheet with the figure of the chosen row's column: every cargo at the row's freight,
        /// the row's daily hire, the cargoes' quantities scaled to the row's quantity, or the
        /// bunker's rows at the row's consumption; null without a row.
        /// </summary>
        public VoyageSheet SaveFreightCalculatedColumn(int rowHandle)
        {
            if (!(Row(rowHandle) is VoyageAnalysisViewItem row))
                return null;
            foreach (var cargo in SheetData.CargoSection.Cargos.Where(cargo => cargo != null))
                cargo.Freight = row.Freight;
            return SheetData;
        }

        public VoyageSheet SaveHireCalculatedColumn(int rowHandle)
        {
            if (!(Row(rowHandle) is VoyageAnalysisViewItem row))
                return null;
            SheetData.Hire.Rate = row.DailyHire;
            return SheetData;
        }

        public VoyageSheet SaveQuantityCalculatedColumn(int rowHandle)
        {
            if (!(Row(rowHandle) is VoyageAnalysisViewItem row))
                return null;
            var cargos = SheetData.CargoSection.Cargos.Where(cargo => cargo != null).ToList();
            var total = cargos.Sum(cargo => cargo.Quantity ?? 0);
            foreach (var cargo in cargos)
                cargo.Quantity = total > 0 ? cargo.Quantity * row.Quantity / total : row.Quantity / cargos.Count;
            return SheetData;
        }

        public VoyageSheet SaveBunkerCalculatedColumn(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= BunkerItems.Count || BunkerSetting.Bunkers.Count == 0)
                return null;
            var bunkerType = BunkerSetting.Bunkers[Math.Max(0, Math.Min(BunkerSetting.SelectedBunkerIndex, BunkerSetting.Bunkers.Count - 1))];
            var rows = SheetData.Items.Where(item => item.BunkerType == bunkerType).ToList();
            foreach (var item in rows)
            {
                item.IsFixed = true;
                item.Quantity = item == rows[0] ? BunkerItems[rowHandle].BunkerQuantity : 0;
            }
            return SheetData;
        }

        public VoyageSheet SaveInteractiveData() => SheetData;
    }
}
