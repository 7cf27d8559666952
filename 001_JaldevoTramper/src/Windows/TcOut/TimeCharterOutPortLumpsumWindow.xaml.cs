/*
 * Code-behind for a window that edits port lump-sum figures on a time-charter sheet. The
 * constructor builds the view model as the DataContext, and the ViewModel property reads it back
 * by cast. Each Updated event from the view model recomputes derived port durations and per-item
 * sea consumption totals. The bunker button runs the simulator on a clone of the sheet and keeps
 * its result only if this window is editable and the simulator returns OK. Loading defers grid
 * setup to ContextIdle priority.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Jaldevo.App;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.TcOut;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Windows.TcOut;

/// <summary>
/// Interaction logic for TimeCharterOutPortLumpsumWindow.xaml
/// </summary>
public partial class TimeCharterOutPortLumpsumWindow : BaseWindow
{
    /// <summary>
    /// Kept only to pass on to the bunker simulator.
    /// </summary>
    readonly VesselData vessel = null!;

    private TimeCharterOutPortLumpsumVM ViewModel => (TimeCharterOutPortLumpsumVM)DataContext;
    public TimeCharterSheet Sheet => ViewModel.Sheet;

    public TimeCharterOutPortLumpsumWindow(TimeCharterSheet sheet, VesselData vessel, bool isReadOnly, WindowPosition windowPosition)
    {
        InitializeComponent();

        // Must run before any use of ViewModel, which casts DataContext.
        DataContext = new TimeCharterOutPortLumpsumVM(sheet, isReadOnly);
        ViewModel.Updated += TimeCharterOutPortLumpsumVM_Updated;
        windowPosition.Apply(this);

        this.vessel = vessel;
    }

    private void TimeCharterOutPortLumpsumVM_Updated(object? sender, EventArgs e)
    {
        // Missing PortDays counts as 0: TotalDays 10.456 with PortDays 3 gives 7.46, and with
        // PortDays null gives 10.46.
        ViewModel.Sheet!.TimeCharterOutPortDuration!.DaysPerPortIncClean = Math.Round(ViewModel.Sheet!.TimeCharterOutPortDuration!.TotalDays - (ViewModel.Sheet!.TimeCharterOutPortDuration!.PortDays ?? 0), 2);

        // Not rounded, and null whenever PortDays is null; TotalDays 10 with OffHireDays 1.5 gives
        // 8.5.
        ViewModel.Sheet!.TimeCharterOutPortDuration.DaysPerPortOnHire = ViewModel.Sheet!.TimeCharterOutPortDuration!.PortDays is null
                                                                            ? null
                                                                            : ViewModel.Sheet!.TimeCharterOutPortDuration!.TotalDays - ViewModel.Sheet!.TimeCharterOutPortDuration!.OffHireDays;

        foreach (var record in ViewModel.Sheet!.TimeCharterOutPortLumpsumBunker!.Items)
        {
            var used = record.TimeCharterOutPortLumpsumBunkerConsumption;
            // Missing main or aux figures count as 0, so main 12 and aux 2 give 14.
            used!.TotalMtsUsedAtSes = (used?.MainConsumptionMtsUsedAtSea ?? 0) + (used?.AuxConsumptionMtsUsedAtSea ?? 0);
        }
    }

    /// <summary>
    /// The simulator gets a clone, so edits made there reach this sheet only through the backup
    /// below; it is shown with ShowDialog directly.
    /// </summary>
    private void BtnBunker_Click(object sender, RoutedEventArgs e)
    {
        /* DEV-23818 */
        var simulatorWindow = TimeCharterOutLumpsumBunkerSimulatorWindow.Create((TimeCharterSheet)Sheet.Clone(), vessel, null, !ViewModel.IsReadOnly, GetWindowPosition(WindowStartupLocation.CenterOwner));

        //Utility.WindowUtility.ShowModalDialog doesn't work because current window is [ModalWindow] 
        var dialogResult = simulatorWindow.ShowDialog();

        // A cancelled run or a read-only window leaves the existing backup unchanged.
        if (!ViewModel.IsReadOnly && dialogResult == true)
            ViewModel.TimeCharterOutPortLumpsumBunkerBackup = (TimeCharterOutBunkerSimulation)simulatorWindow.Data
                                                             .TimeCharterOutBunkerSimulation.Clone();
    }
    private void BtnOk_Click(object sender, RoutedEventArgs e) => DialogResult = true;

    private void BtnCancel_Click(object sender, RoutedEventArgs e) => DialogResult = false;

    private void BaseWindow_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
            Close();
    }

    /* DEV-27245 ADOC TC Out vol */
    private void BaseWindow_Loaded(object sender, RoutedEventArgs e)
        => Application.Current.Dispatcher.Invoke(() => { ucTcOutPortLumpsum.InitialGrid(); }, DispatcherPriority.ContextIdle);
}
