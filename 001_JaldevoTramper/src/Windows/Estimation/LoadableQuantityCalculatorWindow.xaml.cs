/*
 * Backs a dialog for editing a loadable quantity against vessel data. The constructor builds the
 * XAML, hands the quantity and vessel to the view model, then positions the window. After a
 * binding pushes a value, the view model either clears a density or reinitializes vessel data.
 * Enter and closed combo popups move focus forward, and OK or Cancel sets DialogResult.
 */
using Jaldevo.Tramper.Windows.Vessel;
using Jaldevo.Tramper.ViewModel.Estimation;
using Jaldevo.Tramper.Types;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using System.Windows;
using System.Windows.Input;
using Jaldevo.App.Controls;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Ribbon;

namespace Jaldevo.Tramper.Windows.Estimation
{
    public partial class LoadableQuantityCalculatorWindow : BaseWindow
    {
        /// <summary>
        /// A direct cast turns a null DataContext into null, which the ?. calls below tolerate. A
        /// DataContext of any other type throws here.
        /// </summary>
        LoadableQuantityVM ViewModel => (LoadableQuantityVM)DataContext;
        public LoadableQuantity LoadableQuantity => ViewModel.LoadableQuantity;

        public LoadableQuantityCalculatorWindow(LoadableQuantity loadableQuantity, VesselData vessel, WindowPosition windowPosition)
        {
            InitializeComponent();
            // This runs after InitializeComponent so the objects created from markup exist before
            // the view model is used.
            ViewModel.Init(loadableQuantity, vessel);
            windowPosition.SetWindowPosition(this);
        }

        private void WLoadableQuantityCalculator_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                CloseThisWindow();
            }
        }

        private void WLoadableQuantityCalculator_SourceUpdated(object sender, System.Windows.Data.DataTransferEventArgs e)
        {
            // Reset the density when its density type is changed (by DataBinding to avoid excrescent calculation trigger).
            if (e.TargetObject == cbeLoadingDensityType)
            {
                ViewModel?.SetVesselDensityToZero();
            }
            else if (e.TargetObject == cbeDischargingDensityType)
            {
                ViewModel?.SetDischargingDensityToZero();
            }
            else
            {
                // Any bound control other than the two density-type combos lands here, so each
                // such edit reinitializes vessel data.
                ViewModel?.ReInitVesselData();
            }
        }

        private void PMain_KeyDown(object sender, KeyEventArgs e)
        {
            Key key = e.Key;
            if (key == Key.Enter)
            {
                MoveFocusNext();
                // Marking Enter handled stops it from going on to other handlers once focus has
                // moved.
                e.Handled = true;
            }
        }

        private void MoveFocusNext(UIElement focused = default)
        {
            // With no element passed in, the element with keyboard focus is used instead. If
            // neither exists, nothing moves.
            if (!(focused is UIElement currentFocus))
                currentFocus = Keyboard.FocusedElement as UIElement;

            if (currentFocus == null)
                return;

            currentFocus.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // On a window shown as a dialog, setting DialogResult closes it, and the caller can
            // then read LoadableQuantity.
            DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void BtnVessel_Click(object sender, RoutedEventArgs e)
        {
            VesselListWindow list = ldLoading.ShowWaiting(() => WindowExtension.InitVesselList(this));

            UiHelper.ImplementWindow(list, () =>
            {
                // The chosen vessel reaches the view model only through this callback.
                ViewModel.ApplyToLoadableQuantity(list.SelectedVessel);
            });
        }

        private void ComboBoxEdit_PopupClosed(object sender, DevExpress.Xpf.Editors.ClosePopupEventArgs e)
        {
            // Closing a combo popup advances focus just as Enter does.
            MoveFocusNext();
        }
    }
}
