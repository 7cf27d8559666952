/*
 * Connects a freight statement view model to two DevExpress grids. It reacts to the view model's
 * highlight notices by scrolling to and focusing the first or last highlighted row, and it
 * controls which rows are shown and what text they display. Every handler that reads viewModel
 * expects a FreightSoaOutputVM to have arrived through a DataContext change. Clicks on data rows,
 * except empty placeholder rows, are passed to the host through OutputClick with the row's type.
 */
using Jaldevo.App.Shared.Utility;
using Jaldevo.Tramper.Model.Balancing.FreightSoa;
using Jaldevo.Tramper.ViewModel.Balancing.FreightSoa;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Threading;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.Balancing.FreightSoa;

namespace Jaldevo.Tramper.Controls.Balancing.FreightSoa
{
    /// <summary>
    /// Interaction logic for FreightSoaOutputControl.xaml
    /// </summary>
    public partial class FreightSoaOutputControl : UserControl
    {
        /// <summary>
        /// Set only when the DataContext becomes a FreightSoaOutputVM. Any other context leaves the
        /// last view model here, with its event already unsubscribed.
        /// </summary>
        private FreightSoaOutputVM viewModel;
        public event EventHandler<FreightSoaOutputType> OutputClick;
        private readonly Brush panelBackground = (Brush)new BrushConverter().ConvertFromString("#FFEAE9F1");

        public FreightSoaOutputControl()
        {
            InitializeComponent();
        }

        private void UcFreightSoaOutput_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Unsubscribing stops a replaced view model from calling back into this control.
            if (e.OldValue is FreightSoaOutputVM oldValue)
                oldValue.HighlightSourceChanged -= ViewModel_HighlightSourceChanged;

            if (e.NewValue is FreightSoaOutputVM newValue)
            {
                viewModel = newValue;

                viewModel.HighlightSourceChanged += ViewModel_HighlightSourceChanged;
            }
        }

        private void ViewModel_HighlightSourceChanged()
        {
            // The query is deferred and is enumerated only for First or Last. Any other
            // HighlightSource does nothing.
            var items = viewModel.Where(i => isHighlighted(i));

            switch (viewModel.HighlightSource)
            {
                case HighlightSource.First:
                    // If nothing is highlighted, FirstOrDefault gives null and ScrollToItem
                    // receives it.
                    ScrollToItem(items.FirstOrDefault());
                    break;
                case HighlightSource.Last:
                    ScrollToItem(items.LastOrDefault());
                    break;
            }
        }

        private void UserControl_SourceUpdated(object sender, DataTransferEventArgs e)
        {
            // Any binding source update bubbling from inside the control triggers a full view
            // model refresh.
            viewModel.Refresh();
        }

        public double GetScrollableWidth()
        {
            return svMain.ScrollableWidth;
        }

        public void RefreshData()
        {
            gcCargoQuantity.RefreshData();
        }

        private void GcCargoQuantity_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // The index refers to the list source rather than the visible order, so each row can
            // be checked before filtering decides whether it shows.
            var row = gcCargoQuantity.GetRowByListIndex(e.ListSourceRowIndex) as FreightSoaShipment;
            if (row != null)
                e.Visible = row.CalculatePeriodQuantity().AlmostEqual(0) == false;

            // Rows that are not FreightSoaShipment keep their default visibility but are still
            // marked as handled.
            e.Handled = true;
        }

        private void GcCargoQuantity_CustomColumnDisplayText(object sender, DevExpress.Xpf.Grid.CustomColumnDisplayTextEventArgs e)
        {
            var row = e.Row as FreightSoaShipment;

            if (row == null)
                return;

            if (e.Column != gcCargoUnitType)
                return;

            var quantity = row.Cargo.Quantity;
            // A null or zero cargo quantity blanks the unit column, so a unit never shows without
            // an amount.
            if (quantity.GetValueOrDefault() == 0)
                e.DisplayText = null;
        }

        private void TvCargoQuantity_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                // Every cell in the cargo view gets the fixed panel colour, regardless of the row.
                e.Result = panelBackground;

                e.Handled = true;
            }
        }

        private void GcItems_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column != gcType)
                return;

            var row = e.Row as FreightSoaOutput;
            if (row == null)
                return;

            // The previous row in list order decides the text. At index 0, ElementAtOrDefault(-1)
            // gives null, so the first row always shows its type. Example: the types A, A, B
            // display as "A", blank, "B".
            var previousRow = viewModel.ElementAtOrDefault(e.ListSourceRowIndex - 1);

            if (previousRow?.Type == row.Type)
            {
                e.DisplayText = null;
            }
            else
            {
                if (row.Type == FreightSoaOutputType.CommissionableDeduction)
                {
                    e.DisplayText = "Deduction";
                }
                else if (row.Type == FreightSoaOutputType.ProfitShare)
                {
                    e.DisplayText = "Profit Sharing";
                }
                else
                    e.DisplayText = row.Type.ToString();
            }
        }

        private void TvItems_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Clicks outside data rows, such as on headers or empty space, stop at the next check.
            var hitInfo = tvItems.CalcHitInfo(e.OriginalSource as DependencyObject);

            if (!hitInfo.InDataRow) return;

            var row = gcItems.GetRow(hitInfo.RowHandle);
            if (row is not FreightSoaOutput item) return;
            if (row is not FreightSoaEmptyOutput)
            {
                // Copying the delegate means a handler unsubscribing between the null check and
                // the call cannot cause a null call.
                var f = OutputClick;
                if (f == null) return;
                f(this, item.Type);
            }
        }

        private bool isHighlighted(FreightSoaOutput item)
        {
            return item.Source == viewModel.HighlightSource;
        }

        private void ScrollToItem(FreightSoaOutput item)
        {
            // The row handle is resolved immediately, while the scroll and focus run later at
            // ContextIdle priority, after pending layout work.
            var index = viewModel.IndexOf(item);
            var args = new
            {
                tvItems,
                rowHandle = gcItems.GetRowHandleByListIndex(index)
            };

            //Put this into message queue to wait layout finisher
            Application.Current.Dispatcher.BeginInvoke(new Action(() => args.tvItems.ScrollIntoView(args.rowHandle)), DispatcherPriority.ContextIdle);

            // Queued after the scroll at the same priority, so it runs second. The row element
            // exists only once the row is loaded, and focus is skipped otherwise.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                var element = args.tvItems.GetLoadedRowHandleElement(args.rowHandle);

                if (element == null) return;
                element.Focus();
            }), DispatcherPriority.ContextIdle);
        }
    }
}
