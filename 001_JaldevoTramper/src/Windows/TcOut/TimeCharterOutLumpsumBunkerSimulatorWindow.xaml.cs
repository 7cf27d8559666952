/*
 * Code-behind for a modal window that simulates lump-sum bunker figures on a time-charter sheet,
 * backed by a view model that owns that sheet. Construction merges a resource dictionary chosen by
 * editability, builds the XAML, gives the emission and CII sections their own data contexts, then
 * positions the window. Loading focuses the view model, shows the CII summary and bumps a per-user
 * counter. OK and Cancel set DialogResult; a vessel dialog's Updated event writes the vessel
 * detail back and closes with true.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Jaldevo.App;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs.Vessel;
using Jaldevo.Tramper.ViewModel.TcOut;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.Windows.TcOut;

/// <summary>
/// Interaction logic for TimeCharterOutLumpsumBunkerSimulatorWindow.xaml
/// </summary>
public partial class TimeCharterOutLumpsumBunkerSimulatorWindow : BaseWindow
{
    readonly TimeCharterOutLumpsumBunkerSimulatorVM viewModel;
    public TimeCharterSheet Data => viewModel.Data;

    /// <summary>
    /// The constructor is private, so callers use the static Create factory, which the port
    /// lump-sum window calls with a cloned sheet.
    /// </summary>
    private TimeCharterOutLumpsumBunkerSimulatorWindow(TimeCharterOutLumpsumBunkerSimulatorVM vm, WindowPosition windowPosition)
    {
        viewModel = vm;
        // Merged before InitializeComponent so resources referenced from the XAML can be found
        // when it loads.
        LoadResourceDictionary();
        DataContext = vm;
        InitializeComponent();
        // The section controls exist only after InitializeComponent, and each binds to its own
        // slice of the view model.
        ucEmissionSection.DataContext = vm.EmissionLines;
        ucCiiSection.DataContext = vm.CiiSection;
        windowPosition.Apply(this);

        void LoadResourceDictionary()
        {
            var dictionary = new ResourceDictionary();
            dictionary.Source = new Uri(vm.IsEditable ? "ResourceDictionary1.xaml" : "ResourceDictionary2.xaml", UriKind.RelativeOrAbsolute);
            Resources.MergedDictionaries.Add(dictionary);
        }
    }

    #region EVENTS
    private void WTimeCharterOutLumpsumBunkerSimulator_Loaded(object sender, RoutedEventArgs e)
    {
        viewModel.Focus();
        ucEmissionSection.ShowCiiSummary();

        // The reference line is drawn only when the user's configuration enables CII.
        if (UserConfig.Current.ShowCii)
        {
            ucEmissionSection.Focus();
            ucCiiSection.ShowReferenceLine();
        }

        /* DEV-26384 HideHelpMenuforCII */
        UserLog setting = UserLog.Get(UserInfo.Current);
        // The counter rises by one on every load of this window.
        int num = setting.HideHelpForCii;
        setting.HideHelpForCii = num + 1;
    }

    private void WTimeCharterOutLumpsumBunkerSimulator_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
            Close();
    }

    private void BtnOk_Click(object sender, RoutedEventArgs e) => DialogResult = true;

    private void BtnCancel_Click(object sender, RoutedEventArgs e) => DialogResult = false;

    private void UcCiiSection_OpenVesselManagerDetailClick(object sender, EventArgs e)
    {
        var windowParent = PortalWindow.Current;
        windowParent.Activate();

        // Assumes VesselDetail is set; the vessel dialog is owned by the portal window and opened
        // read-only.
        var vesselDialog = new VesselDialog(windowParent, viewModel.VesselDetail!.VesselData.VesselId);
        vesselDialog.ReadOnly = true;
        vesselDialog.Updated += openVesselDialog_Updated;
    }

    private void openVesselDialog_Updated(object? a, VesselData savedVesselData)
    {
        // The vessel dialog can outlive this window, so late updates are ignored once it has
        // closed.
        if (IsClosed)
            return;

        viewModel.UpdateOrCreateVesselDetail(savedVesselData);
        DialogResult = true;
    }
    #endregion EVENTS
}
