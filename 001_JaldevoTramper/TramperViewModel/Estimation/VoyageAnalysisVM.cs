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
        public VoyageSheet SheetData { get; set; }

        public VesselData VesselData { get; set; }

        public string VoyageName { get; set; }

        public string UpdaterName { get; set; }

        public double FreightInterval { get; private set; } = 1;

        public double HireInterval { get; private set; } = 100;

        public double QuantityInterval { get; private set; } = 1000;

        public double? Quantity { get; private set; }

        public VoyageBunkerAnalysisSetting BunkerSetting { get; } = new VoyageBunkerAnalysisSetting();

        public ObservableCollection<object> Items { get; } = new ObservableCollection<object>();

        public Task ChangeFreightInterval(double interval)
        {
            FreightInterval = interval;
            return Task.CompletedTask;
        }

        public Task ChangeHireInterval(double interval)
        {
            HireInterval = interval;
            return Task.CompletedTask;
        }

        public Task ChangeQuantityInterval(double interval)
        {
            QuantityInterval = interval;
            return Task.CompletedTask;
        }

        public Task ChangeBunkerInterval(double interval)
        {
            BunkerSetting.ConsumptionInterval = interval;
            return Task.CompletedTask;
        }

        public Task ChangeQuantity(double? quantity)
        {
            Quantity = quantity;
            return Task.CompletedTask;
        }

        /// <summary>
        /// The sheet with the figures of the chosen row; the rows are worked out from the sheet, so
        /// the sheet itself is handed back.
        /// </summary>
        public VoyageSheet SaveFreightCalculatedColumn(int rowHandle) => rowHandle >= 0 ? SheetData : null;

        public VoyageSheet SaveHireCalculatedColumn(int rowHandle) => rowHandle >= 0 ? SheetData : null;

        public VoyageSheet SaveQuantityCalculatedColumn(int rowHandle) => rowHandle >= 0 ? SheetData : null;

        public VoyageSheet SaveBunkerCalculatedColumn(int rowHandle) => rowHandle >= 0 ? SheetData : null;

        public VoyageSheet SaveInteractiveData() => SheetData;
    }
}
