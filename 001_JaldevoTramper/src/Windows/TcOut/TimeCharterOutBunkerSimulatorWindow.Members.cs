using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.TcOut;

namespace Jaldevo.Tramper.Windows.TcOut;

/// <summary>
/// The way the time charter out port window opens the simulator.
/// </summary>
public partial class TimeCharterOutBunkerSimulatorWindow
{
    /// <summary>
    /// The simulator of <paramref name="portSection" /> on the sheet, for the workbook's vessel.
    /// </summary>
    public TimeCharterOutBunkerSimulatorWindow(TimeCharterSheet data, TimeCharterOutPortSection portSection, OperationWorkbook workbook, bool isEditable, WindowPosition windowPosition)
        : this(new TimeCharterOutBunkerSimulatorVM(WithPortSection(data, portSection), workbook?.Vessel, isEditable), windowPosition)
    {
    }

    private static TimeCharterSheet WithPortSection(TimeCharterSheet data, TimeCharterOutPortSection portSection)
    {
        if (portSection != null)
        {
            data.OutPortSection = portSection;
        }

        return data;
    }

    public TimeCharterSheet Sheet => Data;

    /// <summary>
    /// The sections' events reach the window's handlers of them.
    /// </summary>
    protected override void OnInitialized(System.EventArgs e)
    {
        base.OnInitialized(e);
        ucPortSection.PortConsumptionOptionClick += UcPortSection_PortConsumptionOptionClick;
        ucPortSection.SpeedConsumptionOptionClick += UcPortSection_SpeedConsumptionOptionClick;
        ucPortSection.ArrivalSupplyQuantityChanged += UcPortSection_ArrivalSupplyQuantityChanged;
        ucPortSection.DepartureSupplyQuantityChanged += UcPortSection_DepartureSupplyQuantityChanged;
        ucPortSection.FocusChanged += Section_FocusChanged;
        ucPriceSection.PriceQuantityChanged += UcPriceSection_PriceQuantityChanged;
        ucPriceSection.FocusChanged += Section_FocusChanged;
        ucEmissionSection.FocusChanged += Section_FocusChanged;
        ucCiiSection.OpenVesselManagerDetailClick += UcCiiSection_OpenVesselManagerDetailClick;
        ucEuEtsSection.EuroAllowancePriceChanged += UcEuEts_EuroAllowancePriceChanged;
        ucEuEtsSection.ExchangeRateChanged += UcEuEts_ExchangeRateChanged;
        ucEuEtsSection.ActualAllowancePriceChanged += UcEuEts_ActualAllowancePriceChanged;
        ucEuEtsSection.ExtraDiscountChanged += UcEuEtsSection_ExtraDiscountChanged;
        ucEuEtsSection.UnitPriceRecentClick += UcEuEts_UnitPriceRecentClick;
        ucEuEtsSection.AllowanceOptionClick += UcEuEts_AllowanceOptionClick;
        ucEuEtsSection.FocusChanged += Section_FocusChanged;
    }

    /// <summary>
    /// The simulator of the sheet for the vessel, opened from the time charter bunker simulator.
    /// </summary>
    public TimeCharterOutBunkerSimulatorWindow(TimeCharterSheet data, int vesselKey, int sheetKey, VesselData vessel, bool isEditable, WindowPosition windowPosition)
        : this(new TimeCharterOutBunkerSimulatorVM(data, vessel, isEditable), windowPosition)
    {
    }

    private void CloseEx() => Close();

    /// <summary>
    /// Gives each section of the window its own part of the simulation to show, and shows the
    /// simulation again each time it is worked out.
    /// </summary>
    private void SetSectionDataContexts(TimeCharterOutBunkerSimulatorVM vm)
    {
        ucPortSection.DataContext = vm.PortLines;
        ucPriceSection.DataContext = vm.CurrentScenario.BunkerSection;
        ucConsumptionSection.DataContext = vm.ConsumptionLines;
        ucEuEtsSection.DataContext = vm.EuEtsLines;
        ucEmissionSection.DataContext = vm.EmissionLines;
        ucCiiSection.DataContext = vm.CiiSection;
        vm.PropertyChanged += (sender, e) =>
        {
            if (e.PropertyName == nameof(vm.PortLines) && IsLoaded)
                Refresh();
        };
    }
}
