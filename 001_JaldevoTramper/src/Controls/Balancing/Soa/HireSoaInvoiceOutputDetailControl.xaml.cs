/*
 * Hosts a DevExpress grid over the output items of the HireSoaInvoiceVM set as DataContext. Each
 * time the DataContext changes, the control moves its subscription to HighlightSourceChanged onto
 * the new view model. On that signal it scrolls the first or last highlighted row into view. It
 * also blanks the type cell when a row repeats the previous row's type, and on a click raises
 * SelectedOutputTypeChanged with the clicked row's type.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using wpf = System.Windows;

namespace Jaldevo.Tramper.Controls.Balancing.Soa;

public partial class HireSoaInvoiceOutputDetailControl : UserControl
{
    #region Dependency Properties

    /// <summary>
    /// The callback runs only when the value changes, and it copies the new value to the grid's
    /// MaxWidth.
    /// </summary>
    public static readonly DependencyProperty MaxGridWidthProperty = DependencyProperty.Register("MaxGridWidth", typeof(double), typeof(HireSoaInvoiceOutputDetailControl), new PropertyMetadata(OnMaxGridWidthChanged));
    public double MaxGridWidth
    {
        get => (double)GetValue(MaxGridWidthProperty);
        set => SetValue(MaxGridWidthProperty, value);
    }
    private static void OnMaxGridWidthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is HireSoaInvoiceOutputDetailControl hireSoaInvoiceOutputDetailControl)
        {
            hireSoaInvoiceOutputDetailControl.gHireSoa.MaxWidth = (double)e.NewValue;
        }
    }


    #endregion

    /// <summary>
    /// The cast throws if DataContext holds another type; the handlers below assume it is a
    /// HireSoaInvoiceVM.
    /// </summary>
    private HireSoaInvoiceVM ViewModel => (HireSoaInvoiceVM)DataContext;

    public HireSoaInvoiceOutputDetailControl()
    {
        InitializeComponent();
    }

    private void UcHireSoaInvoiceOutputDetail_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        // Unsubscribing the old view model stops it from scrolling this control after it has been
        // replaced.
        if (e.OldValue is HireSoaInvoiceVM oldViewModel && oldViewModel != null)
        {
            oldViewModel.HighlightSourceChanged -= ViewModel_HighlightSourceChanged;
        }

        if (e.NewValue is HireSoaInvoiceVM newViewModel && newViewModel != null)
        {
            newViewModel.HighlightSourceChanged += ViewModel_HighlightSourceChanged;
        }
    }

    private void ViewModel_HighlightSourceChanged()
    {
        // Keeps OutputItems order, so First and Last refer to list order among the items whose
        // Source equals any highlight source.
        var highlightItems = ViewModel.OutputItems.Where(i => IsOutputRowHighlightSource(i)).ToList();
        switch (ViewModel.HighlightAnchor)
        {
            case RowHighlightAnchorType.First:
                BringIntoView(highlightItems.FirstOrDefault());
                break;
            case RowHighlightAnchorType.Last:
                BringIntoView(highlightItems.LastOrDefault());
                break;
            default:
                break;
        }
    }

    private void GHireSoa_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if (e.Column != this.gcType)
        {
            return;
        }
        if (e.Value is not HireSoaOutputItem item)
        {
            return;
        }
        // For the first row the index is -1, so the lookup yields null and the text stays. For the
        // types A, A, B the cells show A, blank, B.
        var previousItem = this.ViewModel.OutputItems.ElementAtOrDefault(e.ListSourceIndex - 1);
        if (previousItem?.OutputType == item.OutputType)
        {
            e.DisplayText = null;
        }
    }

    private bool IsOutputRowHighlightSource(HireSoaOutputItem item)
    {
        return ViewModel.HighlightSources.Any(s => Equals(item.Source, s));
    }

    private void BringIntoView(HireSoaOutputItem item)
    {
        if (item == null)
        {
            return;
        }
        // Maps the list index to a grid row handle, because the two can differ when the grid sorts
        // or groups rows.
        var rowHandle = this.tvHireSoa.GridControl.GetRowHandleByListIndex(ViewModel.OutputItems.IndexOf(item));

        // Two separate Background-priority steps let higher-priority work such as layout run
        // first. The scroll realizes the row before its element is fetched.
        Application.Current.Dispatcher.Invoke(() =>
        {
            this.tvHireSoa.ScrollIntoView(rowHandle);
        }, System.Windows.Threading.DispatcherPriority.Background);

        Application.Current.Dispatcher.Invoke(() =>
        {
            var rowElement = this.tvHireSoa.GetRowElementByRowHandle(rowHandle);
            // The row element can still be unrealized, in which case nothing more is done.
            if (rowElement is null)
                return;
            rowElement.BringIntoView();
        }, System.Windows.Threading.DispatcherPriority.Background);
    }

    private void TvHireSoa_MouseUp(object sender, MouseButtonEventArgs e)
    {
        var hitInfo = this.tvHireSoa.CalcHitInfo(e.OriginalSource as DependencyObject);
        if (!hitInfo.InRow)
        {
            return;
        }
        var row = this.gHireSoa.GetRow(hitInfo.RowHandle);
        if (row is not HireSoaOutputItem item)
        {
            return;
        }
        // Rows of type HireSoaNewLineOutputItem raise no event.
        if (row is HireSoaNewLineOutputItem)
        {
            return;
        }

        if (this.SelectedOutputTypeChanged is null)
        {
            return;
        }
        this.SelectedOutputTypeChanged(this, item.OutputType);
    }

    #region SelectedOutputTypeChanged

    /// <summary>
    /// Raised from TvHireSoa_MouseUp with the OutputType of the clicked row.
    /// </summary>
    public event EventHandler<HireSoaOutputType> SelectedOutputTypeChanged;

    #endregion SelectedOutputTypeChanged
}
