using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of the cargo relet analysis: rows around the sheet's figures, a step apart, by
    /// head freight, sub freight or quantity.
    /// </summary>
    public class CargoReletAnalysisVM
    {
        /// <summary>
        /// The sheet analysed; the rows are worked out again from it when it is set.
        /// </summary>
        public CargoReletSheet SheetData { get => sheetData; set { sheetData = value; Refresh(); } }
        private CargoReletSheet sheetData;

        public string VoyageName { get; set; }

        public string UpdaterName { get; set; }

        public AnalysisInterval Headfreight { get; } = new AnalysisInterval(1);

        public AnalysisInterval Subfreight { get; } = new AnalysisInterval(1);

        public AnalysisInterval QuantityInterval { get; } = new AnalysisInterval(1000);

        public double? SelectedQuantity { get; private set; }

        /// <summary>
        /// The tab shown (0 head freight, 1 sub freight, 2 quantity), whose figure the rows step.
        /// </summary>
        public int SelectedTabIndex { get => selectedTabIndex; set { selectedTabIndex = value; Refresh(); } }
        private int selectedTabIndex;

        public ObservableCollection<CargoReletAnalysisViewItem> Items { get; } = new ObservableCollection<CargoReletAnalysisViewItem>();

        public Task ChangeHeadFreightInterval(double interval)
        {
            Headfreight.SelectedInterval = interval;
            Refresh();
            return Task.CompletedTask;
        }

        public Task ChangeSubFreightInterval(double interval)
        {
            Subfreight.SelectedInterval = interval;
            Refresh();
            return Task.CompletedTask;
        }

        public Task ChangeQuantityInterval(double interval)
        {
            QuantityInterval.SelectedInterval = interval;
            Refresh();
            return Task.CompletedTask;
        }

        public Task ChangeSelectedQuantity(double? quantity)
        {
            SelectedQuantity = quantity;
            Refresh();
            return Task.CompletedTask;
        }

        /// <summary>
        /// The rows a step apart on each side of the sheet's figures.
        /// </summary>
        private const int Steps = 5;

        /// <summary>
        /// Works the rows out from the sheet: each row steps the figure of the tab shown by its
        /// interval, the quantity (the one selected, else the cargoes' total) or the head or sub
        /// freight (the cargoes' average a unit), and keeps the others; each side's commissions and
        /// brokerage follow its freight at the sheet's rates, and the other income and expenses of
        /// the sheet and the ports' demurrage and despatch of both sides go with the head side.
        /// </summary>
        public void Refresh()
        {
            Items.Clear();
            if (SheetData == null)
                return;
            var cargos = SheetData.CargoSection.Cargos.Where(cargo => cargo != null).ToList();
            var totalQuantity = cargos.Sum(cargo => cargo.Quantity.GetValueOrDefault());
            var baseQuantity = SelectedQuantity ?? totalQuantity;
            double Freight(CargoReletCargoCp cp, CargoReletCargoItem cargo) => cargo.Quantity.GetValueOrDefault() * cp.Freight.GetValueOrDefault();
            double Rate(System.Func<CargoReletCargoItem, CargoReletCargoCp> cpOf)
            {
                var freight = cargos.Sum(cargo => Freight(cpOf(cargo), cargo));
                return freight > 0 ? cargos.Sum(cargo => Freight(cpOf(cargo), cargo) * (cpOf(cargo).AddComm.Rate.GetValueOrDefault() + cpOf(cargo).Brokerage.Rate.GetValueOrDefault()) / 100) / freight : 0;
            }
            var headFreight = totalQuantity > 0 ? cargos.Sum(cargo => Freight(cargo.HeadCp, cargo)) / totalQuantity : 0;
            var subFreight = totalQuantity > 0 ? cargos.Sum(cargo => Freight(cargo.SubCp, cargo)) / totalQuantity : 0;
            var headRate = Rate(cargo => cargo.HeadCp);
            var subRate = Rate(cargo => cargo.SubCp);
            var rows = CargoReletResultRow.Of(() => SheetData);
            var (head, sub) = (rows[0], rows[1]);
            var others = (SheetData.OtherData?.Expense.Items.Sum(item => item.Amount.GetValueOrDefault()) ?? 0)
                - (SheetData.OtherData?.Income.Items.Sum(item => item.Amount.GetValueOrDefault()) ?? 0)
                - (head.Demurrage - head.Despatch) + (sub.Demurrage - sub.Despatch);
            for (int step = -Steps; step <= Steps; step++)
            {
                var row = new CargoReletAnalysisViewItem
                {
                    Quantity = baseQuantity + (SelectedTabIndex == 2 ? step * QuantityInterval.SelectedInterval : 0),
                    HeadFreightTce = headFreight + (SelectedTabIndex == 0 ? step * Headfreight.SelectedInterval : 0),
                    SubFreightTce = subFreight + (SelectedTabIndex == 1 ? step * Subfreight.SelectedInterval : 0),
                };
                row.HeadTotalExpense = row.HeadTotalRevenue * headRate + others;
                row.SubTotalExpense = row.SubTotalRevenue * subRate;
                Items.Add(row);
            }
        }

        private CargoReletAnalysisViewItem Row(int rowHandle) => rowHandle >= 0 && rowHandle < Items.Count ? Items[rowHandle] : null;

        /// <summary>
        /// The sheet with the figure of the chosen row's column: every cargo at the row's head or
        /// sub freight, or the cargoes' quantities scaled to the row's quantity; null without a row.
        /// </summary>
        public CargoReletSheet HeadFreightApply(int rowHandle)
        {
            if (!(Row(rowHandle) is CargoReletAnalysisViewItem row))
                return null;
            foreach (var cargo in SheetData.CargoSection.Cargos.Where(cargo => cargo != null))
                cargo.HeadCp.Freight = row.HeadFreightTce;
            return SheetData;
        }

        public CargoReletSheet SubFreightApply(int rowHandle)
        {
            if (!(Row(rowHandle) is CargoReletAnalysisViewItem row))
                return null;
            foreach (var cargo in SheetData.CargoSection.Cargos.Where(cargo => cargo != null))
                cargo.SubCp.Freight = row.SubFreightTce;
            return SheetData;
        }

        public CargoReletSheet QuantityApply(int rowHandle)
        {
            if (!(Row(rowHandle) is CargoReletAnalysisViewItem row))
                return null;
            var cargos = SheetData.CargoSection.Cargos.Where(cargo => cargo != null).ToList();
            var total = cargos.Sum(cargo => cargo.Quantity ?? 0);
            foreach (var cargo in cargos)
                cargo.Quantity = total > 0 ? cargo.Quantity * row.Quantity / total : row.Quantity / cargos.Count;
            return SheetData;
        }

        public CargoReletSheet InteractiveApply() => SheetData;
    }
}
