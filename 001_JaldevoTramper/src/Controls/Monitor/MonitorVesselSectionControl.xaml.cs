/*
 * Code-behind for the vessel section of the monitor view. It passes editor input to the
 * MonitorDetailVM held in DataContext and raises its own events for a containing control to
 * handle. When the bunker option popup closes, the chosen option is stored in the view model, then
 * either the consumption event or the ROB event fires, depending on the radio buttons.
 */
using DevExpress.Xpf.Editors;
using Jaldevo.App;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Monitor;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Jaldevo.Tramper.Controls.Monitor
{
    /// <summary>
    /// Interaction logic for MonitorVesselSectionControl.xaml
    /// </summary>
    public partial class MonitorVesselSectionControl : UserControl
    {
        public event EventHandler RobViewOptionChanged;
        public event EventHandler ConsumptionViewOptionChanged;
        public event EventHandler VesselColorChanged;

        /// <summary>
        /// Casts on every access, so a DataContext of another type throws here.
        /// </summary>
        private MonitorDetailVM ViewModel => (MonitorDetailVM)DataContext;

        public MonitorVesselSectionControl()
        {
            InitializeComponent();
        }

        private void cbBunkerRobOption_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            var viewModel = ViewModel;
            var option = (MonitorBunkerGridViewOption)e.EditValue;
            viewModel.SetBunkerOption(option);

            if (rbBunkerOptionConsumption.IsChecked is true)
            {
                ConsumptionViewOptionChanged?.Invoke(sender, e);
                return;
            }

            if (rbBunkerOptionRob.IsChecked is true)
            {
                RobViewOptionChanged?.Invoke(sender, e);
                return;
            }

            // When neither radio button is checked, ROB is selected as the default before its
            // event fires.
            rbBunkerOptionRob.IsChecked = true;
            RobViewOptionChanged?.Invoke(sender, e);
        }

        private void pceVoyageColor_ColorChanged(object sender, RoutedEventArgs e)
        {
            // Color changes raised before the control has loaded are not forwarded.
            if (IsLoaded)
                VesselColorChanged?.Invoke(this, e);
        }

        private void GseUserSpeed_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is not SpinEdit spinEdit)
                return;

            // Only changes made while the editor has keyboard focus count as user input. Changes
            // from bindings or code are ignored.
            if (!spinEdit.IsKeyboardFocusWithin)
                return;

            ViewModel.Option.MonitorEtaOption = MonitorEtaOption.UserSpeed;

            ViewModel.UpdateUserSpeed(e.NewValue as double?);
        }

        private void GseUserSpeed_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus off the speed editor and onto lbeAlert.
            if (e.Key == Key.Enter)
                lbeAlert.Focus();
        }
    }
}
