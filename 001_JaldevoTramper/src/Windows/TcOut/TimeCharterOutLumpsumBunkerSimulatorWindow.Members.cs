using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.TcOut;

namespace Jaldevo.Tramper.Windows.TcOut;

/// <summary>
/// The ways the time charter out windows open the simulator.
/// </summary>
public partial class TimeCharterOutLumpsumBunkerSimulatorWindow
{
    /// <summary>
    /// The simulator of the sheet's ports for the vessel, or, without one, for the workbook's vessel.
    /// </summary>
    public static TimeCharterOutLumpsumBunkerSimulatorWindow Create(TimeCharterSheet data, VesselData vessel, OperationWorkbook workbook, bool isEditable, WindowPosition windowPosition) =>
        new TimeCharterOutLumpsumBunkerSimulatorWindow(new TimeCharterOutLumpsumBunkerSimulatorVM(data, vessel ?? workbook?.Vessel, isEditable), windowPosition);

    /// <summary>
    /// The simulator of <paramref name="portSection" /> on the sheet, for the workbook's vessel.
    /// </summary>
    public TimeCharterOutLumpsumBunkerSimulatorWindow(TimeCharterSheet data, TimeCharterOutPortSection portSection, OperationWorkbook workbook, bool isEditable, WindowPosition windowPosition)
        : this(new TimeCharterOutLumpsumBunkerSimulatorVM(WithPortSection(data, portSection), workbook?.Vessel, isEditable), windowPosition)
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
    /// The simulator of the sheet for the vessel, opened from the time charter bunker simulator.
    /// </summary>
    public TimeCharterOutLumpsumBunkerSimulatorWindow(TimeCharterSheet data, int vesselKey, int sheetKey, VesselData vessel, bool isEditable, WindowPosition windowPosition)
        : this(new TimeCharterOutLumpsumBunkerSimulatorVM(data, vessel, isEditable), windowPosition)
    {
    }
}
