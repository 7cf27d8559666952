using System.Windows;
using Jaldevo.App.Data;

namespace Jaldevo.Tramper.Windows.Bunker
{
    public partial class VoyageBunkerSimulatorWindow
    {
        /// <summary>
        /// True while the window waits for the vessel management to save.
        /// </summary>
        private bool IsBusy { get; set; }

        /// <summary>
        /// Whether OK stores the window with the simulation; the opener may turn it off.
        /// </summary>
        public bool IsDefaultFileSave { get; set; } = true;

        /// <summary>
        /// Stores the window's layout; answers the error message when that fails, else null.
        /// </summary>
        private string SetSaveFilePath()
        {
            try
            {
                this.SaveWindowPosition();
                return null;
            }
            catch (System.Exception exception)
            {
                return exception.Message;
            }
        }

        private void ShowMessageAsError(Result result) => this.ShowErrorMessage(result.Message);

        private void MessageAsError(string message) => this.ShowErrorMessage(message);

        /// <summary>
        /// The window that owns the dialogs this window opens: this one.
        /// </summary>
        private Window GetWindow() => this;


        private void ShowPreview(object report, double zoom) => ShowPrintPreview(report, zoom);

        /// <summary>
        /// Gives each section of the window its own part of the simulation to show.
        /// </summary>
        private void SetSectionDataContexts(Jaldevo.Tramper.ViewModel.Bunker.VoyageBunkerSimulatorVM vm)
        {
            ucVesselSection.DataContext = vm.Sheet.VesselSection;
            ucPortSection.DataContext = vm.BunkerSimulator.PortLines;
            ucPriceSection.DataContext = vm.BunkerSimulator.PriceLines;
            ucComparisonSection.DataContext = vm.ComparisonLines;
            ucConsumptionSection.DataContext = vm.BunkerSimulator.ConsumptionLines;
            ucEuEtsSection.DataContext = vm.EuEtsSection;
            ucEmissionSection.DataContext = vm.BunkerSimulator.EmissionLines;
            ucCiiSection.DataContext = vm.CiiSection;
            vm.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(vm.BunkerSimulator) && IsLoaded)
                    Refresh();
            };
        }
    }
}
