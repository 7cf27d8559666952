/*
 * Code-behind for a fuel editor whose data context is a VesselFuelEuVM. Key and popup handlers
 * give the editors a fixed focus path: Down moves forward, Down on a closed combo opens it, and
 * the WAP ratio combo and the exchange rate field lead to each other. Edits reach the view model
 * only while the editor has keyboard focus. This means values set through bindings or by code do
 * not trigger another recalculation. Two grids fill their unbound columns from the view model's
 * row collections.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Controls.Fuel;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Fuel;
using Jaldevo.Tramper.ViewModel.Vessel;

namespace Jaldevo.Tramper.Controls.Vessel
{
    /// <summary>
    /// Interaction logic for VesselFuelEuControl.xaml
    /// </summary>
    public partial class VesselFuelEuControl : UserControl
    {
        /// <summary>
        /// One shared request object serves every forward focus move in all instances.
        /// </summary>
        private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next);

        #region Dependency Properties

        /// <summary>
        /// Registered without metadata, so the flag defaults to false.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(VesselFuelEuControl));

        #endregion Dependency Properties

        #region Data Properties

        /// <summary>
        /// Null when the data context is of another type; only the grid handlers test for that.
        /// </summary>
        private VesselFuelEuVM ViewModel => DataContext as VesselFuelEuVM;

        public bool IsReadOnly
        {
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }

        #endregion Data Properties

        /// <summary>
        /// Looked up once per instance at construction; FindResource throws if the application
        /// defines no such resource.
        /// </summary>
        private readonly Brush calculatedBrush = (Brush)Application.Current.FindResource("CalculatedBrush");

        #region Constructors

        public VesselFuelEuControl()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Event Handler

        /// <summary>
        /// Only Down is handled, and only for editors, so arrow keys act like Tab inside the panel.
        /// </summary>
        private void StackPanel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Down)
            {
                if (e.OriginalSource is BaseEdit edit)
                {
                    edit.MoveFocus(nextDirection);
                }
            }
        }

        /// <summary>
        /// Closing the WAP ratio popup jumps straight to the exchange rate field instead of the
        /// next tab stop.
        /// </summary>
        private void ComboBoxEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (sender == cbeWapRatio)
            {
                seExchangeRate.Focus();
            }
            else
            {
                (sender as PopupBaseEdit)?.MoveFocus(nextDirection);
            }
        }

        private void ComboBoxEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Down)
            {
                var editor = sender as PopupBaseEdit;
                // Marking Down handled stops it bubbling further, so an enclosing Down handler
                // does not also move focus away from the popup just opened.
                if (editor != null && !editor.IsPopupOpen)
                {
                    editor.ShowPopup();
                    e.Handled = true;
                }
            }
        }

        private void ComboBoxEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // The focus test ignores changes pushed in by bindings or code, which would otherwise
            // recalculate again.
            if (sender is ComboBoxEdit comboBoxEdit && comboBoxEdit.IsKeyboardFocusWithin)
            {
                ViewModel.Recalculate();
            }
        }

        private void SeExchangeRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (sender is GeneralSpinEdit spinEdit && spinEdit.IsKeyboardFocusWithin)
            {
                // The new value becomes null when it is not a double, for example when the field
                // is cleared.
                ViewModel.ApplyExchangeRate(e.NewValue as double?);
            }
        }

        /// <summary>
        /// Shift+Tab is intercepted so backward navigation mirrors the popup jump, returning to the
        /// WAP ratio combo.
        /// </summary>
        private void SeExchangeRate_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
            {
                cbeWapRatio.Focus();

                e.Handled = true;
            }
        }

        private void BtnReload_Click(object sender, RoutedEventArgs e)
        {
            Window.GetWindow(this).SafeCall(delegate
            {
                ViewModel.UpdateVesselModel();
            });
        }

        private void TableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Only the background is replaced, and every cell of this view gets the calculated
            // brush.
            if (e.Property == TextBlock.BackgroundProperty)
            {
                e.Result = calculatedBrush;

                e.Handled = true;
            }
        }

        #endregion Event Handler

        /// <summary>
        /// A voyage's column named after a bunker type shows the tonnes of it the voyage burnt.
        /// </summary>
        private void GWorkbookItems_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            // An out-of-range row gives null from ElementAtOrDefault and leaves the cell value
            // unset.
            if (e.IsGetData && ViewModel?.WorkbookItems.ElementAtOrDefault(e.ListSourceRowIndex) is VesselFuelEuWorkbookItem item)
                e.Value = item.FuelEuBunkers.ParseTo(e.Column.FieldName)?.Consumption;
        }

        /// <summary>
        /// A fuel's energy (MJ) and well-to-wake GHG intensity (gCO2e/MJ) columns.
        /// </summary>
        private void GConsumption_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            // Only value requests for an existing row continue; write-back requests are ignored.
            if (!e.IsGetData || ViewModel?.Consumptions.ElementAtOrDefault(e.ListSourceRowIndex) is not WorkbookBunkerConsumption bunker)
                return;

            // A one-element array runs the row through the same summing routine used for totals,
            // weighted by the selected IPCC report's GWP factor.
            var (energy, ghg) = VesselFuelEuVM.Sum(new[] { bunker }, ViewModel.IpccReportType.ToGwpFactor());
            // Any other field name leaves the value unset. Intensity is ghg divided by energy:
            // 36000 g over 400 MJ gives 90. Zero energy gives null rather than dividing by zero.
            if (e.Column.FieldName == "Energy")
                e.Value = energy;
            else if (e.Column.FieldName == "GhgIntensity")
                e.Value = energy > 0 ? ghg / energy : (double?)null;
        }
    }
}
