using System.Collections.ObjectModel;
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
        public CargoReletSheet SheetData { get; set; }

        public string VoyageName { get; set; }

        public string UpdaterName { get; set; }

        public AnalysisInterval Headfreight { get; } = new AnalysisInterval(1);

        public AnalysisInterval Subfreight { get; } = new AnalysisInterval(1);

        public AnalysisInterval QuantityInterval { get; } = new AnalysisInterval(1000);

        public double? SelectedQuantity { get; private set; }

        public ObservableCollection<CargoReletAnalysisViewItem> Items { get; } = new ObservableCollection<CargoReletAnalysisViewItem>();

        public Task ChangeHeadFreightInterval(double interval)
        {
            Headfreight.SelectedInterval = interval;
            return Task.CompletedTask;
        }

        public Task ChangeSubFreightInterval(double interval)
        {
            Subfreight.SelectedInterval = interval;
            return Task.CompletedTask;
        }

        public Task ChangeQuantityInterval(double interval)
        {
            QuantityInterval.SelectedInterval = interval;
            return Task.CompletedTask;
        }

        public Task ChangeSelectedQuantity(double? quantity)
        {
            SelectedQuantity = quantity;
            return Task.CompletedTask;
        }

        /// <summary>
        /// The sheet with the figures of the chosen row; the rows are worked out from the sheet, so
        /// the sheet itself is handed back.
        /// </summary>
        public CargoReletSheet HeadFreightApply(int rowHandle) => Items.Count > rowHandle && rowHandle >= 0 ? SheetData : null;

        public CargoReletSheet SubFreightApply(int rowHandle) => Items.Count > rowHandle && rowHandle >= 0 ? SheetData : null;

        public CargoReletSheet QuantityApply(int rowHandle) => Items.Count > rowHandle && rowHandle >= 0 ? SheetData : null;

        public CargoReletSheet InteractiveApply() => SheetData;
    }
}
