using System.Windows;
using Jaldevo.Tramper.ViewModel.Portal;

namespace Jaldevo.Tramper.Windows.Bunker
{
    public partial class TimeCharterBunkerSimulatorWindow
    {
        /// <summary>
        /// The key, under the current user, that holds the window's layout.
        /// </summary>
        private static string RegistryPath => AppInfo.RegistryPath;

        /// <summary>
        /// Keeps the window within the work area, then lays it out as it was stored.
        /// </summary>
        private void ApplyMaxSizeWithRegistry(Window window)
        {
            window.MaxWidth = SystemParameters.WorkArea.Width;
            window.MaxHeight = SystemParameters.WorkArea.Height;
            LoadWindowPosition();
        }

        public Jaldevo.Tramper.Types.TimeCharter.TimeCharterSheet Sheet => Data;

        /// <summary>
        /// The simulator of the sheet for the vessel, starting from the bunker prices given.
        /// </summary>
        public TimeCharterBunkerSimulatorWindow(Jaldevo.Tramper.Types.TimeCharter.TimeCharterSheet sheet, Jaldevo.Tramper.Types.VesselData vessel, Jaldevo.Tramper.Types.Bunker.BunkerSimulatorData bunkerPriceSet, Jaldevo.App.Windows.WindowPosition windowPosition)
            : this(new Jaldevo.Tramper.ViewModel.Bunker.TimeCharterBunkerSimulatorVM(WithPrices(sheet, bunkerPriceSet), vessel, true, true), windowPosition)
        {
        }

        private static Jaldevo.Tramper.Types.TimeCharter.TimeCharterSheet WithPrices(Jaldevo.Tramper.Types.TimeCharter.TimeCharterSheet sheet, Jaldevo.Tramper.Types.Bunker.BunkerSimulatorData bunkerPriceSet)
        {
            if (bunkerPriceSet != null)
                sheet.BunkerSimulatorData = bunkerPriceSet;
            return sheet;
        }

        /// <summary>
        /// Asks whether the simulation is applied to the sheet; true when the user answers yes.
        /// </summary>
        private bool ConfirmApplyChange() => ShowQuestion(LanguageResources.GetString("ConfirmApplyChange"));


        /// <summary>
        /// What the user is told of the tank sounding and direct scavenge figures; null when there is
        /// nothing to tell, as the sheet holds none of them.
        /// </summary>
        private Jaldevo.App.Data.Result ValidateTankSoundingAndDirectScave() => null;


        static TimeCharterBunkerSimulatorWindow()
        {
            Jaldevo.App.Windows.WindowUtil.VesselViewWindowFactory ??= VesselDetailSilverlightWindow.CreateWindow;
        }

        /// <summary>
        /// Gives each section of the window its own part of the simulation to show.
        /// </summary>
        private void SetSectionDataContexts(Jaldevo.Tramper.ViewModel.Bunker.TimeCharterBunkerSimulatorVM vm)
        {
            ucVesselSection.DataContext = vm.Data.VesselSection;
            ucPortSection.DataContext = vm.Simulation.PortLines;
            ucPriceSection.DataContext = vm.Simulation.PriceLines;
            ucComparisonSection.DataContext = vm.Simulation.ComparisonLines;
            ucConsumptionSection.DataContext = vm.Simulation.ConsumptionLines;
            ucEuEtsSection.DataContext = vm.EuEtsSection;
            ucEmissionSection.DataContext = vm.Simulation.EmissionLines;
            ucCiiSection.DataContext = vm.CiiSection;
            vm.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(vm.Data) && IsLoaded)
                    Refresh();
            };
        }
    }
}
