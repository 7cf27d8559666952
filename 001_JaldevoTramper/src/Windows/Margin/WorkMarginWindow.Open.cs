/*
 * Opens the work margin window for either a cargo relet sheet or a time charter out rotation item.
 * It picks the matching margin view model and initializes it before the window's main constructor
 * receives it.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Margin;

namespace Jaldevo.Tramper.Windows.Margin;

public partial class WorkMarginWindow
{
    /// <summary>
    /// isReadOnly is inverted here, so true opens the margin with canModify false.
    /// </summary>
    public WorkMarginWindow(WindowPosition windowPosition, CargoReletSheet cargoReletSheet, bool isReadOnly)
        : this(windowPosition, CreateViewModel(cargoReletSheet, !isReadOnly))
    {
    }

    /// <summary>
    /// This overload takes canModify as it is.
    /// </summary>
    public WorkMarginWindow(WindowPosition windowPosition, TimeCharterOutPortRotationItem data, TimeCharterSheet timeCharterSheet, bool canModify)
        : this(windowPosition, CreateViewModel(data, timeCharterSheet, canModify))
    {
    }

    /// <summary>
    /// The time charter out rotation the window edits, when it was opened for one.
    /// </summary>
    public TimeCharterOutPortRotationItem? RotationItem => TimeCharterOutPortRotationItem;

    /// <summary>
    /// Initialize runs before the view model reaches the window.
    /// </summary>
    private static IWorkMarginVM CreateViewModel(CargoReletSheet cargoReletSheet, bool canModify)
    {
        var viewModel = new CargoReletWorkMarginVM();
        viewModel.Initialize(cargoReletSheet, canModify);
        return viewModel;
    }

    private static IWorkMarginVM CreateViewModel(TimeCharterOutPortRotationItem data, TimeCharterSheet timeCharterSheet, bool canModify)
    {
        var viewModel = new TimeCharterOutPortRotationWorkMarginVM();
        viewModel.Initialize(data, timeCharterSheet, canModify);
        return viewModel;
    }
}
