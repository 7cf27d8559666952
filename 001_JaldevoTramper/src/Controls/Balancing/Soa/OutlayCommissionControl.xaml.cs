/*
 * A user control with two editors, pseRate and pseVatRate, that exposes Rate, VatRate and
 * CanModify as dependency properties. It forwards editor changes as RateChanged and VatRateChanged
 * only while the matching editor has focus. Its key handlers move focus from the rate editor to
 * the VAT editor and back. When the control sits inside a DevExpress GridControl, leaving the
 * control moves focus into the grid, to the row found from this control's DataContext.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// OutlayCommissionControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class OutlayCommissionControl : UserControl
    {
        public OutlayCommissionControl()
        {
            InitializeComponent();
        }

        #region Rate

        public static readonly DependencyProperty RateProperty = DependencyProperty.Register(
            nameof(Rate),
            typeof(double?),
            typeof(OutlayCommissionControl),
            new FrameworkPropertyMetadata(null)
        );

        public double? Rate
        {
            get => (double?)GetValue(RateProperty);
            set => SetValue(RateProperty, value);
        }

        public event EditValueChangedEventHandler RateChanged;

        #endregion

        #region VatRate

        public static readonly DependencyProperty VatRateProperty = DependencyProperty.Register(
            nameof(VatRate),
            typeof(double?),
            typeof(OutlayCommissionControl),
            new FrameworkPropertyMetadata(null)
        );

        public double? VatRate
        {
            get => (double?)GetValue(VatRateProperty);
            set => SetValue(VatRateProperty, value);
        }

        public event EditValueChangedEventHandler VatRateChanged;

        #endregion

        #region CanModify

        public static readonly DependencyProperty CanModifyProperty = DependencyProperty.Register(
            nameof(CanModify),
            typeof(bool),
            typeof(OutlayCommissionControl),
            new FrameworkPropertyMetadata(false)
        );

        public bool CanModify
        {
            get => (bool)GetValue(CanModifyProperty);
            set => SetValue(CanModifyProperty, value);
        }
        #endregion
        private void PseRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // The focus test means only changes made while the editor is focused are forwarded;
            // value changes that arrive while it is unfocused raise no event.
            if (pseRate.IsFocused)
            {
                // Copying the event to a local means the null check and the call use the same
                // handler list.
                var valueChanged = RateChanged;
                if (valueChanged == null) return;

                valueChanged(this, e);
            }
        }

        private void PseVatRate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (pseVatRate.IsFocused)
            {
                var valueChanged = VatRateChanged;
                if (valueChanged == null) return;

                valueChanged(this, e);
            }
        }
        private void PseRate_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Shift+Tab is tested first because a plain Tab test would also match it.
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
            {
                this.FocusToPrevious(e);
                return;
            }

            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                pseVatRate.Focus();
                // Marking the key handled stops the default Tab or Enter handling after focus is
                // moved by hand.
                e.Handled = true;
            }
        }
        private void PseVatRate_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var key = e.Key;
            if (key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
            {
                pseRate.Focus();
                e.Handled = true;
                return;
            }

            if (e.Key == Key.Enter || e.Key == Key.Tab)
            {
                // FocusToNext sets Handled only when it actually moved focus into the grid;
                // otherwise the key keeps its default handling.
                this.FocusToNext(e);
            }
        }

        private void FocusToPrevious(KeyEventArgs e)
        {
            if (this.DataContext == null)
                return;

            var gridControl = LayoutHelper.FindParentObject<GridControl>(this);
            if (gridControl == null)
                return;

            // If FindRow gives a handle the grid does not accept, FocusToGridControl returns false
            // and the key stays unhandled.
            var rowHandle = gridControl.FindRow(this.DataContext);
            e.Handled = FocusToGridControl(gridControl, rowHandle, true);
        }
        /// <summary>
        /// Focuses the given row, sets the current column to the first or last visible column, and
        /// focuses the view. It returns false and changes nothing when the handle is invalid. With
        /// no visible columns, the current column is left as it was.
        /// </summary>
        private bool FocusToGridControl(GridControl gridControl, int rowHandle, bool focusToLastColumn)
        {
            if (!gridControl.IsValidRowHandle(rowHandle))
                return false;

            var sheetView = gridControl.View;
            sheetView.FocusedRowHandle = rowHandle;

            var column = focusToLastColumn
                ? gridControl.View.VisibleColumns.LastOrDefault()
                : gridControl.View.VisibleColumns.FirstOrDefault();

            if (column != null)
                gridControl.CurrentColumn = column;

            gridControl.View.Focus();
            return true;
        }
        private void FocusToNext(KeyEventArgs e)
        {
            if (this.DataContext == null)
                return;

            //부모 GridControl 을 찾는다.
            var gridControl = LayoutHelper.FindParentObject<GridControl>(this);
            if (gridControl == null)
                return;

            var currentIndex = gridControl.FindRow(this.DataContext);
            // The next row is the current handle plus one; for example, a control in row 3 targets
            // row 4.
            var nextIndex = currentIndex + 1;

            if (gridControl.IsValidRowHandle(nextIndex))
            {
                e.Handled = this.FocusToGridControl(gridControl, nextIndex, false);
                return;
            }

            // When there is no valid next row, focus goes to this row's last visible column
            // instead.
            e.Handled = this.FocusToGridControl(gridControl, currentIndex, true);

            if (e.Handled)
            {
                // Replaying the key lets the grid view process the same Enter or Tab from that
                // last column.
                RaiseKeyOnGridView();
            }

            void RaiseKeyOnGridView()
            {
                var source = PresentationSource.FromVisual(gridControl.View);
                // The new key event reuses the original key, with a timestamp of 0 and the view's
                // presentation source, and is sent as PreviewKeyDown to the view.
                var keyEventArgs = new KeyEventArgs(Keyboard.PrimaryDevice, source, 0, e.Key)
                {
                    RoutedEvent = Keyboard.PreviewKeyDownEvent
                };
                gridControl.View.RaiseEvent(keyEventArgs);
            }
        }
    }
}
