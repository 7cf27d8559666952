/*
 * Code-behind for a DevExpress-grid WPF control that shows a freight SOA invoice output. When the
 * DataContext changes, it caches the FreightSoaInvoiceVM and subscribes to its highlight
 * notifications, then scrolls the items grid to the highlighted rows. Grid handlers filter cargo
 * rows, blank repeated or zero-quantity text and replace cell backgrounds. Clicking a row raises
 * SelectedInvoiceViewTypeChanged with that row's type, and leaving the remark box writes its text
 * back. Most handlers read the cached view model, so a FreightSoaInvoiceVM must be assigned first.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types.Balancing.FreightSoa;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// <see cref="FreightSoaInvoiceOutputControl"/>.xaml 的交互逻辑
    /// </summary>
    public partial class FreightSoaInvoiceOutputControl
    {
#region Properties

        /// <summary>
        /// Looked up once per instance from application resources; the as-cast gives null when the
        /// resource is not a Brush.
        /// </summary>
        private readonly Brush panelBackground = Application.Current.FindResource("Panel1Background") as Brush;

        private FreightSoaInvoiceVM viewModel;

#endregion


#region Events

        public event EventHandler<FreightSoaInvoiceViewType> SelectedInvoiceViewTypeChanged;

#endregion


#region Initialization and Lifetime

        public FreightSoaInvoiceOutputControl() { InitializeComponent(); }

#endregion


#region Event Subscribes

        private void UcFreightSoaInvoiceOutput_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Detaching from the old view model first stops a replaced instance from still
            // scrolling this control.
            if (e.OldValue is FreightSoaInvoiceVM oldViewModel) oldViewModel.HighlightSourceChanged -= ViewModel_HighlightSourceChanged;
            if (e.NewValue is FreightSoaInvoiceVM newViewModel)
            {
                viewModel = newViewModel;
                viewModel.HighlightSourceChanged += ViewModel_HighlightSourceChanged;
            }
        }
        private void ViewModel_HighlightSourceChanged()
        {
            // The query is lazy, so each of the two calls below re-enumerates InvoiceItems.
            var rows = viewModel.InvoiceItems.Where(i => IsSelectedRow(i));
            ScrollToRow(rows.LastOrDefault());
            // Both scrolls are queued at the same dispatcher priority and run in order, so the
            // first highlighted row is scrolled to last and stays in view.
            ScrollToRow(rows.FirstOrDefault());
        }

        public double GetScrollableWidth() { return svFreightSoa.ScrollableWidth; }

        private void GcCargoQuantity_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            if (gcCargoQuantity.GetRowByListIndex(e.ListSourceRowIndex) is FreightSoaShipment item)
            {
                // Shipments with a portable quantity keep the grid's own visibility; otherwise
                // only shipments that are not entire cargo stay visible.
                e.Visible = item.Quantities.Any(i => i.IsPortable) ? e.Visible : ! item.IsEntireCargo;
                e.Handled = true;
            }
        }

        private void GcCargoQuantity_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gcCargoUnitType && e.Row is FreightSoaShipment item)
            {
                double? quantity = item.Quantity.Amount;
                // A null amount counts as zero, so a shipment without a quantity shows no unit.
                if ((quantity ?? 0) == 0) e.DisplayText = null;
            }
        }

        private void TvCargoQuantity_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == System.Windows.Controls.TextBlock.BackgroundProperty)
            {
                // Only the background property is replaced; other appearance properties keep their
                // default result.
                e.Result = panelBackground;
                e.Handled = true;
            }
        }

        private void GcItems_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var column = e.Column;
            var type = gcType;

            if (column != type) return;
            if (!(e.Row is FreightSoaOutput current)) return;
            // For the first row, index -1 yields null. Rows typed Charterer, Charterer, Broker
            // display "Charterer", blank, "Broker", so each label appears once per run.
            var previous = viewModel.InvoiceItems.ElementAtOrDefault(e.ListSourceRowIndex - 1);
            if (previous?.Type == current.Type)
                    e.DisplayText = null;
            else if (current.Type == FreightSoaInvoiceViewType.Charterer)
                    e.DisplayText = "Charterer";
            else if (current.Type == FreightSoaInvoiceViewType.Broker)
                    e.DisplayText = "Broker";
            else e.DisplayText = current.Type.ToString();
        }

        private bool IsSelectedRow(FreightSoaOutput item)
        {
            // Matches by reference identity, so an equal but distinct source object is not
            // highlighted.
            return viewModel.HighlightSource.Any(s => ReferenceEquals(item.Source, s));
        }

        private void ScrollToRow(FreightSoaOutput item)
        {
            int index = viewModel.InvoiceItems.IndexOf(item);
            int rowHandle = gcItems.GetRowHandleByListIndex(index);
            var dispatcher = Application.Current.Dispatcher;
            dispatcher.BeginInvoke(new Action(() => tvItems.ScrollIntoView(rowHandle)), System.Windows.Threading.DispatcherPriority.Input);

            dispatcher.BeginInvoke(new Action(() =>
            {
                // The row element may still not be realized after ScrollIntoView; in that case
                // BringIntoView is skipped.
                var row = tvItems.GetRowElementByRowHandle(rowHandle);
                if (row == null) return;

                row.BringIntoView();
            }), System.Windows.Threading.DispatcherPriority.Input);
        }

        private void TvItems_MouseUp(object sender, MouseButtonEventArgs e)
        {
            var hitInfo = tvItems.CalcHitInfo(e.OriginalSource as DependencyObject);
            if (!hitInfo.InDataRow) return;
            var rowHandle = hitInfo.RowHandle;

            var item = gcItems.GetRow(rowHandle);
            if (!(item is FreightSoaOutput output)) return;
            // Empty placeholder rows are clickable but never raise the view-type event.
            if (!(item is FreightSoaEmptyOutput))
            {
                var handler = SelectedInvoiceViewTypeChanged;
                if (handler == null) return;
                handler(this, output.Type);
            }
        }

        private void BtnRemarkRecent_Click(object sender, RoutedEventArgs e)
        {
            viewModel.ShowRecentRemarkPopup();
        }

        private void TeRemark_LostFocus(object sender, RoutedEventArgs e)
        {
            if (sender is GeneralTextEdit textEdit)
            {
                var text = textEdit.EditValue as string;
                // Assigns only when the text differs (ordinal comparison, null equal to null), so
                // unchanged text sets nothing.
                if (!string.Equals(text, viewModel.Remark))
                    viewModel.Remark = text;
            }
        }

        public void RefreshData()
        {
            // Refreshing re-runs the custom row filter above against the current shipment data.
            gcCargoQuantity.RefreshData();
        }

#endregion
    }
}
