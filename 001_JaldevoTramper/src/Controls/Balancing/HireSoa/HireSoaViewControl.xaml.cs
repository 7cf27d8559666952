/*
 * Code-behind for a WPF view that shows a hire statement of account in a DevExpress grid bound to
 * a HireSoaItemVM taken from the DataContext. When the view model raises HighlightSourceChanged,
 * the control finds the items whose SourceID matches a highlight source and scrolls the grid so
 * they are visible. The grid's type column shows a label only where the type changes from the row
 * before it. The remark editor writes its value back to the view model when it loses focus.
 * Several XAML converters turn ports, flags and enum values into visibility and display labels.
 */
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Balancing.HireSoa
{
    /// <summary>
    /// Interaction logic for HireSoaViewControl.xaml
    /// </summary>
    public partial class HireSoaViewControl : UserControl
    {
        public event EventHandler<HireSoaSelectedItemViewTypeChangedEventArgs> SelectedItemViewTypeChanged;

        /// <summary>
        /// The view model most recently attached through DataContextChanged; the highlight,
        /// display-text and remark handlers all read it.
        /// </summary>
        private HireSoaItemVM viewModel;

        public HireSoaViewControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Unhooks the old view model before hooking the new one, so only the current view model's
        /// highlight changes reach this control.
        /// </summary>
        private void UcHireSoaView_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is HireSoaItemVM oldViewModel)
            {
                oldViewModel.HighlightSourceChanged -= ViewModel_HighlightSourceChanged;
            }

            if (e.NewValue is HireSoaItemVM newViewModel)
            {
                this.viewModel = newViewModel;
                this.viewModel.HighlightSourceChanged += ViewModel_HighlightSourceChanged;
            }
        }

        /// <summary>
        /// Scrolls to the first matching item and then to the last, so both ends of the highlighted
        /// range are brought into view in that order.
        /// </summary>
        private void ViewModel_HighlightSourceChanged()
        {
            HireSoaItemViewItem firstMatchedItem = this.viewModel.Items
                .Where(i => this.IsMatchedItem(i))
                .FirstOrDefault();

            HireSoaItemViewItem lastMatchedItem = this.viewModel.Items
                .Where(i => this.IsMatchedItem(i))
                .LastOrDefault();

            this.ScrollToSourceIfNeeded(firstMatchedItem);
            this.ScrollToSourceIfNeeded(lastMatchedItem);
        }

        /// <summary>
        /// Uses object.Equals so that null or boxed SourceID values compare by value rather than by
        /// reference.
        /// </summary>
        private bool IsMatchedItem(HireSoaItemViewItem item)
        {
            return this.viewModel.HighlightSources.Any(s => object.Equals(item.SourceID, s));
        }

        /// <summary>
        /// The list index is turned into a grid row handle because the grid's row handles can
        /// differ from positions in the Items list.
        /// </summary>
        private void ScrollToSourceIfNeeded(HireSoaItemViewItem item)
        {
            int listIndex = this.viewModel.Items.IndexOf(item);
            int rowHandle = this.gHireSoa.GetRowHandleByListIndex(listIndex);

            // Runs at ContextIdle, after pending layout and input work has finished, so the grid
            // has its current rows before scrolling.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                this.tvHireSoa.ScrollIntoView(rowHandle);
            }), System.Windows.Threading.DispatcherPriority.ContextIdle);

            // Queued after the scroll call at the same priority, so it runs once the row has been
            // scrolled into view; the row element is null if the grid has not created it, and then
            // nothing happens.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => {
                var element = this.tvHireSoa.GetRowElementByRowHandle(rowHandle);

                if (element == null)
                {
                    return;
                }

                element.BringIntoView();
            }), System.Windows.Threading.DispatcherPriority.ContextIdle);
        }

        /// <summary>
        /// Returns 0.0 when there is no scroll viewer, so callers do not need a null check.
        /// </summary>
        public double GetScrollableWidth()
        {
            var scrollViewer = this.GetCurrectScrollViewer();
            if (scrollViewer == null)
            {
                return 0.0;
            }

            return scrollViewer.ScrollableWidth;
        }

        /// <summary>
        /// Moves keyboard focus to the scroll viewer, which takes it away from any editor inside
        /// the grid that holds it.
        /// </summary>
        public void CloseEditor()
        {
            var scrollViewer = this.GetCurrectScrollViewer();
            if (scrollViewer == null)
            {
                return;
            }
            scrollViewer.Focus();
        }

        private ScrollViewer GetCurrectScrollViewer()
        {
            return this.svHireSoa;
        }

        /// <summary>
        /// Works only on the gcType column. It clears the type text when the row's type equals the
        /// type of the item just before it in Items. For example, types Description, Description,
        /// PhaseHeader show a label on rows 0 and 2 and leave row 1 blank.
        /// </summary>
        private void GHireSoa_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            GridColumn column = e.Column;
            GridColumn tableColumn = this.gcType;

            if (column != tableColumn)
            {
                return;
            }

            var selectedItem = e.Row as HireSoaItemViewItem;
            if (selectedItem == null)
            {
                return;
            }

            // For the first row, ElementAtOrDefault(-1) returns null, so beforeItemType is null
            // and the row always keeps its label.
            var beforeSelectedItem = (this.viewModel.Items.ElementAtOrDefault(e.ListSourceIndex - 1));
            HireSoaItemViewType? beforeItemType = (beforeSelectedItem == null ? (HireSoaItemViewType?)null : (HireSoaItemViewType?)beforeSelectedItem.Type);
            HireSoaItemViewType? selectedItemType = selectedItem.Type;

            if (beforeItemType == selectedItemType)
            {
                e.DisplayText = null;
            }
        }

        /// <summary>
        /// Copies the editor value into the view model; a value that is not a string is stored as
        /// null.
        /// </summary>
        private void TeRemark_LostFocus(object sender, RoutedEventArgs e)
        {
            this.viewModel.Remark = this.teRemark.EditValue as string;
        }
    }

    /// <summary>
    /// Carries the old and new item type, and either can be null.
    /// </summary>
    public class HireSoaSelectedItemViewTypeChangedEventArgs : EventArgs
    {
        public HireSoaItemViewType? OldType { get; }

        public HireSoaItemViewType? NewType { get; }

        public HireSoaSelectedItemViewTypeChangedEventArgs(HireSoaItemViewType? oldType, HireSoaItemViewType? newType)
        {
            this.OldType = oldType;
            this.NewType = newType;
        }
    }

    /// <summary>
    /// Shows the button when the first value is a Port, or else when the second value is boolean
    /// true; any other input collapses it. The second value is read only when the first is not a
    /// Port.
    /// </summary>
    public class HireSoaPortEditButtonVisibilityConverter : MarkupExtension, IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var port = values[0] as Port;
            if (port != null)
            {
                return Visibility.Visible;
            }
            var isEnabled = values[1];
            if (isEnabled is bool flag)
            {
                if (flag)
                {
                    return Visibility.Visible;
                }
            }
            return Visibility.Collapsed;
        }

        /// <summary>
        /// Works one way only; converting back throws.
        /// </summary>
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns itself, so the converter can be used inline in XAML as a markup extension
        /// without being declared as a resource.
        /// </summary>
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }

    public partial class HireSoaItemViewTypeConverter : MarkupExtension, IValueConverter
    {
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Maps each item view type to its display label. WorkingTime and any value without a case
        /// fall back to the enum name.
        /// </summary>
        public static string GetTypeName(HireSoaItemViewType type)
        {
            switch (type)
            {
                case HireSoaItemViewType.Description:
                    return "说明文本";

                case HireSoaItemViewType.WorkingTime:
                    return type.ToString();

                case HireSoaItemViewType.PhaseHeader:
                    return "阶段标题";

                case HireSoaItemViewType.PhaseDetail:
                    return "阶段明细";

                case HireSoaItemViewType.PhaseTotal:
                    return "阶段小计";

                default:
                    return type.ToString();
            }
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }

    public partial class HireSoaItemViewItemConverter : MarkupExtension, IValueConverter
    {
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }

    public partial class HireSoaDescriptionViewTypeConverter : MarkupExtension, IValueConverter
    {
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Maps each description view type to its display label. Domestic, Overseas, VoyageSection
        /// and any value without a case fall back to the enum name.
        /// </summary>
        public static string GetTypeName(HireSoaDescriptionViewType type)
        {
            switch (type)
            {
                case HireSoaDescriptionViewType.Textual:
                    return "文本";

                case HireSoaDescriptionViewType.Delivery:
                    return "运载";

                case HireSoaDescriptionViewType.DeliveryLocation:
                    return "运载地点";

                case HireSoaDescriptionViewType.Domestic:
                case HireSoaDescriptionViewType.Overseas:
                case HireSoaDescriptionViewType.VoyageSection:
                    return type.ToString();

                case HireSoaDescriptionViewType.Activity:
                    return "活动";
                case HireSoaDescriptionViewType.ActivityLocation:
                    return "活动地点";
                case HireSoaDescriptionViewType.Working:
                    return "值班";
                case HireSoaDescriptionViewType.WorkingWage:
                    return "值班探亲费";
                case HireSoaDescriptionViewType.WorkingDayOff:
                    return "值班倒休";
                case HireSoaDescriptionViewType.HireContractValue:
                    return "租船合同价值";
                case HireSoaDescriptionViewType.AdvancedHireSOA:
                    return "提前租船结算单";
                default:
                    return type.ToString();
            }
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
