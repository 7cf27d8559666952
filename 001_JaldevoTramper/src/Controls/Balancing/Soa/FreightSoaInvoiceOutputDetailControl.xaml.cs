/*
 * Code-behind for a WPF control that shows freight statement-of-account output items in a
 * DevExpress grid, with a FreightSoaInvoiceVM as its data context. When the data context changes,
 * the control moves its subscription to the view model's HighlightSourceChanged event. When that
 * event fires, it finds the items whose SourceItem appears in HighlightSource and scrolls to them.
 * Clicking a row raises SelectedOutputTypeChanged with that row's output type. The type column
 * blanks out repeated types, and MaxGridWidth is passed on to the grid's MaxWidth.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Types.Balancing.FreightSoa;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Controls.Balancing.Soa
{
    /// <summary>
    /// FreightSoaInvoiceOutputDetailControl.xaml 的交互逻辑
    /// </summary>
    public partial class FreightSoaInvoiceOutputDetailControl : UserControl
    {
        /// <summary>
        /// Backing delegate for SelectedOutputTypeChanged. TvFreightSoa_MouseUp copies it into a
        /// local before invoking it.
        /// </summary>
        private EventHandler<FreightSoaOutputType> _selectedOutputTypeChanged;

        /// <summary>
        /// 当选中的OutputType更改后将发生。
        /// </summary>
        public event EventHandler<FreightSoaOutputType> SelectedOutputTypeChanged
        {
            add
            {
                EventHandler<FreightSoaOutputType> oldHandler;
                EventHandler<FreightSoaOutputType> snapshot = this._selectedOutputTypeChanged;

                // Lock-free add: the combined delegate is stored only if the field still holds the
                // snapshot. Otherwise CompareExchange returns the newer value, and the loop
                // retries with it.
                do
                {
                    oldHandler = snapshot;
                    snapshot = System.Threading.Interlocked.CompareExchange(ref this._selectedOutputTypeChanged, (EventHandler<FreightSoaOutputType>)Delegate.Combine(oldHandler, value), snapshot);
                } while (oldHandler != snapshot);
            }

            remove
            {
                EventHandler<FreightSoaOutputType> oldHandler;
                EventHandler<FreightSoaOutputType> snapshot = this._selectedOutputTypeChanged;

                // Same retry loop for removal. Removing a handler that is not in the list leaves
                // the list unchanged.
                do
                {
                    oldHandler = snapshot;
                    snapshot = System.Threading.Interlocked.CompareExchange(ref this._selectedOutputTypeChanged, (EventHandler<FreightSoaOutputType>)Delegate.Remove(oldHandler, value), snapshot);
                } while (oldHandler != snapshot);
            }
        }

        /// <summary>
        /// 获取或设置表格的最大呈现宽度。
        /// </summary>
        public static readonly DependencyProperty MaxGridWidthProperty = DependencyProperty.Register(nameof(MaxGridWidth), typeof(double), typeof(FreightSoaInvoiceOutputDetailControl), new PropertyMetadata(OnMaxGridWidthChanged));

        /// <summary>
        /// 获取或设置表格的最大呈现宽度。
        /// </summary>
        public double MaxGridWidth
        {
            get { return (double)GetValue(MaxGridWidthProperty); }
            set { SetValue(MaxGridWidthProperty, value); }
        }

        /// <summary>
        /// Runs only when the value changes. The metadata gives no default, so the default is 0.0,
        /// and the grid's MaxWidth is untouched until MaxGridWidth is first set.
        /// </summary>
        private static void OnMaxGridWidthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

            if (d is FreightSoaInvoiceOutputDetailControl c)
                c.gFreightSoa.MaxWidth = (double)e.NewValue;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FreightSoaInvoiceOutputDetailControl"/>
        /// </summary>
        public FreightSoaInvoiceOutputDetailControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Unsubscribing the old view model first stops a replaced view model from still driving
        /// this control's scrolling.
        /// </summary>
        private void UcFreightSoaInvoiceOutputDetail_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is FreightSoaInvoiceVM oldViewModel)
                oldViewModel.HighlightSourceChanged -= ViewModel_HighlightSourceChanged;

            if (e.NewValue is FreightSoaInvoiceVM newViewModel)
                newViewModel.HighlightSourceChanged += ViewModel_HighlightSourceChanged;
        }

        /// <summary>
        /// Returns null when DataContext is null, and the cast throws when DataContext is any other
        /// type.
        /// </summary>
        private FreightSoaInvoiceVM ViewModel
        {
            get
            {
                return (FreightSoaInvoiceVM)this.DataContext;
            }
        }

        private void ViewModel_HighlightSourceChanged()
        {
            // 先定位至最后一个 Item，再定位至第一个 Item
            var highlightItems = this.ViewModel.Items
                .Where(i => this.IsHighlightSourceItem(i))
                .ToList();

            // Both calls queue their dispatcher work at the same priority, so those actions run in
            // call order. When nothing matches, both items are null and nothing is scrolled.
            this.JumpToSelectedRow(highlightItems.LastOrDefault());
            this.JumpToSelectedRow(highlightItems.FirstOrDefault());
        }

        private bool IsHighlightSourceItem(FreightSoaOutputItem item)
        {
            var c = new { item = item };
            // An item matches when its SourceItem equals any entry in HighlightSource. The static
            // Equals also treats two nulls as equal.
            return ((IEnumerable<object>)this.ViewModel.HighlightSource).Any(s => Equals(c.item.SourceItem, s));
        }

        private void GFreightSoa_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var gridColumn = e.Column;
            var columnType = this.gcType;

            // The only case is default, so every row goes through this path. For types A, A, B,
            // the column shows A, blank, B. Row 0 looks up index -1, gets null, and keeps its
            // text.
            switch (e.ListSourceRowIndex)
            {
                default:
                    if (gridColumn != columnType) return;

                    var item = this.ViewModel.Items.ElementAtOrDefault(e.ListSourceRowIndex);
                    if (item == null) return;

                    var t = this.ViewModel.Items.ElementAtOrDefault(e.ListSourceRowIndex - 1);
                    // Nullable, so a missing previous row never equals the current type.
                    var ucType = t == null ? (FreightSoaOutputType?)null : t.OutputType;

                    var type = item.OutputType;
                    if (ucType == type)
                        e.DisplayText = null;
                    break;
            }
        }

        private void JumpToSelectedRow(FreightSoaOutputItem item)
        {
            if (item == null) return;

            // Converts the list index to a grid row handle, which can differ from the index.
            var index = this.ViewModel.Items.IndexOf(item);
            var rowHandle = this.gFreightSoa.GetRowHandleByListIndex(index);

            // Scrolling is deferred to Background priority, so it runs after pending
            // higher-priority work. The focus action queued next runs after it.
            this.gFreightSoa.Dispatcher.BeginInvoke(
                new Action(() =>
                {
                    this.tvFreightSoa.ScrollIntoView(rowHandle);
                }),
                DispatcherPriority.Background);

            this.gFreightSoa.Dispatcher.BeginInvoke(
                new Action(() =>
                {
                    var s = this.tvFreightSoa.GetRowElementByRowHandle(rowHandle);
                    // The row element can be null when the row is not realized. Focus is then
                    // skipped.
                    if (s == null) return;
                    s.Focus();
                }),
                DispatcherPriority.Background);
        }
        private void TvFreightSoa_MouseUp(object sender, MouseButtonEventArgs e)
        {
            var t = this.tvFreightSoa.CalcHitInfo(e.OriginalSource as DependencyObject);

            if (t.InRow)
            {
                var cell = this.gFreightSoa.GetRow(t.RowHandle);
                switch (cell)
                {
                    // Rows of this type raise no event.
                    case FreightSoaNewLineOutputItem nlEtsItem:
                        break;

                    case FreightSoaOutputItem item:
                        var type = item?.OutputType;
                        if (type == null) return;
                        // Copying to a local keeps the null check valid, even if a handler is
                        // removed before the call.
                        var handler = this._selectedOutputTypeChanged;
                        if (handler == null) return;
                        handler(this, (FreightSoaOutputType)type);
                        break;
                }
            }
        }

        private void LaytimePorts_CustomDisplayText(object sender, DevExpress.Xpf.Editors.CustomDisplayTextEventArgs e)
        {
            switch (e.Value)
            {
                case IEnumerable<Jaldevo.Types.IPortDescriptor> pds:
                    // Null ports show as "-", and duplicate names collapse. For example, ports A,
                    // A, null display as "Ports:A, -".
                    e.DisplayText = nameof(FreightSoaPortsMinMaxCountItem.Ports) + ":" + string.Join(", ", pds.Select(p => p?.GetPortName() ?? "-").Distinct());
                    e.Handled = true;
                    break;
            }
        }

    }
}
