using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of the freight simulator of a voyage sheet: the freight of each cargo, fixed or
    /// left to find.
    /// </summary>
    public class FreightSimulatorVM : Jaldevo.Types.ObservableData
    {
        private VoyageCargoSection cargoSection;

        public VoyageSheet Sheet { get; private set; }

        public VesselData Vessel { get; private set; }

        public ObservableCollection<FreightSimulatorViewItem> Items { get; } = new ObservableCollection<FreightSimulatorViewItem>();

        public void SetDatas(VoyageSheet sheet, VesselData vessel)
        {
            Sheet = sheet;
            Vessel = vessel;
            cargoSection = sheet.CargoSection;
            Items.Clear();
            foreach (VoyageCargoItem cargo in cargoSection.Cargos)
            {
                Items.Add(new FreightSimulatorViewItem(cargo));
            }
            var current = Evaluate(null);
            days = current.TotalDays;
            CurrentProfit = current.Profit;
            OnPropertyChanged(nameof(CurrentProfit));
            OnPropertyChanged(nameof(DailyCurrentProfit));
        }

        private double days;

        /// <summary>
        /// The voyage's profit with the freights as they are, in all and a day.
        /// </summary>
        public double? CurrentProfit { get; private set; }

        public double? DailyCurrentProfit => days > 0 ? CurrentProfit / days : null;

        private double? expectedProfit;

        /// <summary>
        /// The profit wanted, in all or a day; setting it works out the freight of the cargoes
        /// that are not fixed.
        /// </summary>
        public double? ExpectedProfit
        {
            get => expectedProfit;
            set
            {
                expectedProfit = value;
                Solve();
                OnPropertyChanged(nameof(ExpectedProfit));
                OnPropertyChanged(nameof(DailyExpectedProfit));
            }
        }

        public double? DailyExpectedProfit
        {
            get => days > 0 ? expectedProfit / days : null;
            set => ExpectedProfit = value * days;
        }

        /// <summary>
        /// The voyage result with the rows' freights, the cargoes not fixed at the freight given
        /// (their own row's freight when none is given); the cargoes keep their freights.
        /// </summary>
        private VoyageResult Evaluate(double? openFreight)
        {
            var saved = Items.Select(item => item.Cargo.Freight).ToList();
            try
            {
                foreach (var item in Items)
                    item.Cargo.Freight = !item.Fixed && openFreight != null ? openFreight : item.Freight ?? item.Cargo.Freight;
                var result = new VoyageResult();
                result.Calculate(Sheet);
                return result;
            }
            finally
            {
                for (int index = 0; index < Items.Count; index++)
                    Items[index].Cargo.Freight = saved[index];
            }
        }

        /// <summary>
        /// The profit is linear in the freight: with the profit at freight 0 and 1 of the cargoes
        /// not fixed, the freight that gives the expected profit is found and put in their rows.
        /// </summary>
        public void Solve()
        {
            var open = Items.Where(item => !item.Fixed).ToList();
            if (ExpectedProfit == null || open.Count == 0 || Sheet == null)
                return;
            var profitAtZero = Evaluate(0).Profit;
            var profitAtOne = Evaluate(1).Profit;
            if (profitAtOne == profitAtZero)
                return;
            var freight = (ExpectedProfit.Value - profitAtZero) / (profitAtOne - profitAtZero);
            foreach (var item in open)
                item.Freight = freight;
        }

        public void DoSelectFixed(int listIndex, bool isFixed)
        {
            Items[listIndex].Fixed = isFixed;
        }

        public void SetFreight(int listIndex, double freight)
        {
            Items[listIndex].Freight = freight;
        }

        /// <summary>
        /// Every fixed cargo needs a freight; the list indexes of those without one come with the
        /// error.
        /// </summary>
        public Result IsValid()
        {
            int[] missing = Items.Select((item, index) => (item, index)).Where(row => row.item.Fixed && row.item.Freight == null).Select(row => row.index).ToArray();
            return missing.Length == 0 ? Result.Valid : new Result(nameof(IsValid), missing);
        }

        /// <summary>
        /// The cargo section with the rows' freights taken into its cargoes.
        /// </summary>
        public VoyageCargoSection GetSelectedVoyageCargoSection()
        {
            foreach (var item in Items.Where(item => item.Freight != null))
                item.Cargo.Freight = item.Freight;
            return cargoSection;
        }
    }
}
