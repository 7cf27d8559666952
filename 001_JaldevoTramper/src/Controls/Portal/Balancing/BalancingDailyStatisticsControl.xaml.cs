/*
 * Shows balancing statistics for one day in four grids alongside a date navigator, working through
 * the view model held in DataContext. A date reaches the view model from the navigator, the
 * previous and next buttons or SearchDate. Refresh then sets the radio buttons, and RefreshView
 * copies the view model's filter date back into the navigator. Grid layouts are restored from XML
 * files on construction outside the designer. They are written back by SaveLayout, which this
 * control never calls itself. Focus in a grid sets SelectedBalance, and double-clicking a data row
 * or pressing print raises an event for the host.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors.DateNavigator;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Types.Balancing;
using Jaldevo.Tramper.ViewModel.Balancing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// Interaction logic for BalancingDailyStatisticsControl.xaml
    /// </summary>
    public partial class BalancingDailyStatisticsControl : UserControl
    {
        /// <summary>
        /// The cast throws for a DataContext of another type, and a missing DataContext yields
        /// null, so members that use ViewModel need a BalancingDailyStatisticsVM set first.
        /// </summary>
        private BalancingDailyStatisticsVM ViewModel
        {
            get => (BalancingDailyStatisticsVM)DataContext;
        }

        /// <summary>
        /// False when RbPayment is null, unchecked or indeterminate.
        /// </summary>
        public bool UsePaymentOnly
        {
            get => RbPayment?.IsChecked ?? false;
        }

        /// <summary>
        /// Defaults to null and has no change callback; the grid handlers below set it.
        /// </summary>
        public static readonly DependencyProperty SelectedBalanceProperty =
            DependencyProperty.Register(nameof(SelectedBalance), typeof(BalancingItem), typeof(BalancingDailyStatisticsControl), new PropertyMetadata(null));

        public BalancingItem SelectedBalance
        {
            get => (BalancingItem)GetValue(SelectedBalanceProperty);
            set => SetValue(SelectedBalanceProperty, value);
        }

        public event EventHandler PrintStatisticsClick;

        public event EventHandler OpenBalancingClick;

        public BalancingDailyStatisticsControl()
        {
            InitializeComponent();

            // The designer skips the layout restore, so design mode never reads the layout files.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                LoadLayout();
            }
        }

        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A null DataContext or one of another type is ignored; a new view model reloads its
            // current data before the navigator is synced.
            if (e.NewValue is BalancingDailyStatisticsVM viewModel)
            {
                viewModel.RefreshCurrent();
                RefreshView();
            }
        }

        private void LoadLayout()
        {
            // Each path must match its counterpart in SaveLayout, or saved layouts are never read
            // back.
            gcReceivableItems.RestoreLayoutFromXml("\\Settings\\Layout\\BalancingDailyStatisticsControl\\BalancingDailyStatisticsControl.gcReceivableItems.xml");
            gcPayableItems.RestoreLayoutFromXml("\\Settings\\Layout\\BalancingDailyStatisticsControl\\BalancingDailyStatisticsControl.gcPayableItems.xml");
            gcReceivedItems.RestoreLayoutFromXml("\\Settings\\Layout\\BalancingDailyStatisticsControl\\BalancingDailyStatisticsControl.gcReceivedItems.xml");
            gcPaidItems.RestoreLayoutFromXml("\\Settings\\Layout\\BalancingDailyStatisticsControl\\BalancingDailyStatisticsControl.gcPaidItems.xml");
        }

        public void SaveLayout()
        {
            gcReceivableItems.SaveLayoutToXml("\\Settings\\Layout\\BalancingDailyStatisticsControl\\BalancingDailyStatisticsControl.gcReceivableItems.xml");
            gcPayableItems.SaveLayoutToXml("\\Settings\\Layout\\BalancingDailyStatisticsControl\\BalancingDailyStatisticsControl.gcPayableItems.xml");
            gcReceivedItems.SaveLayoutToXml("\\Settings\\Layout\\BalancingDailyStatisticsControl\\BalancingDailyStatisticsControl.gcReceivedItems.xml");
            gcPaidItems.SaveLayoutToXml("\\Settings\\Layout\\BalancingDailyStatisticsControl\\BalancingDailyStatisticsControl.gcPaidItems.xml");
        }

        public void SearchDate(DateTime? dateTime, bool? showPayable = null)
        {
            try
            {
                // A null date falls back to the current UTC time.
                ViewModel.DateTime = dateTime ?? DateTime.UtcNow;
            }
            finally
            {
                // Refresh runs in finally, so the navigator is resynced even if setting the date
                // throws.
                Refresh(showPayable);
            }
        }

        public void Refresh(bool? showPayable = null)
        {
            // True checks RbPayable, false checks RbPayment, and null leaves both radio buttons as
            // they are.
            if (showPayable == true)
            {
                RbPayable.IsChecked = true;
            }
            else if (showPayable == false)
            {
                RbPayment.IsChecked = true;
            }
            RefreshView();
        }

        private void RefreshView()
        {
            // Reads the filter date rather than the requested one, so the navigator shows what the
            // view model holds; null falls back to UTC now.
            DateTime date = ViewModel.Model.Filter.Date ?? DateTime.UtcNow;
            if (dateNavigator.SelectedDates.Count == 0)
            {
                dateNavigator.SelectedDates.Add(date);
            }
            else if (dateNavigator.SelectedDates[0] != date)
            {
                dateNavigator.SelectedDates[0] = date;
            }
            dateNavigator.DisplayDate = date;
        }

        private void GcItems_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            (sender as GridControl).CollapseAllGroups();
        }

        private void TvItems_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // Group rows have negative handles, so only data rows raise the event.
            if ((e.HitInfo.RowHandle >= 0) && (OpenBalancingClick != null))
            {
                OpenBalancingClick(this, EventArgs.Empty);
            }
        }

        private void PrevDateButton_Click(object sender, RoutedEventArgs e)
        {
            // When ViewModel.Date is null, AddDays gives null and SearchDate uses UTC now instead
            // of stepping a day.
            SearchDate(ViewModel.Date?.AddDays(-1));
        }

        private void NextDateButton_Click(object sender, RoutedEventArgs e)
        {
            SearchDate(ViewModel.Date?.AddDays(1));
        }

        private void GcItems_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // Any current item that is not a BalancingItem clears the selection to null.
            SelectedBalance = e.NewItem as BalancingItem;
        }

        private void GcItems_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "InvoicedStatusText")
            {
                if (!(e.Row is DailyStatisticsViewItem row))
                {
                    return;
                }
                IEnumerable<string> items = row.GetGroupedInvoiceStatuses();
                // Duplicate statuses are dropped, so statuses A, A and B display as "A, B".
                e.DisplayText = string.Join(", ", items.Distinct());
                return;
            }
            if (e.Column.FieldName == "AccountShortName")
            {
                if (!(e.Row is DailyStatisticsViewItem item))
                {
                    return;
                }
                // Shows the first account name, or the status text when that name is blank or the
                // row has no account name.
                e.DisplayText = ((string.IsNullOrWhiteSpace(item.AccountNames.FirstOrDefault())) ? item.InvoicedStatusText : item.AccountNames[0]);
            }
        }

        private void RefreshButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ViewModel.Refresh();
            }
            finally
            {
                // Refresh(null) runs even if ViewModel.Refresh throws; the radio buttons keep
                // their state and the navigator is resynced.
                Refresh(null);
            }
        }

        private void BtnPrint_Click(object sender, RoutedEventArgs e)
        {
            if (PrintStatisticsClick != null)
            {
                // Passes the click's RoutedEventArgs on, whereas OpenBalancingClick sends
                // EventArgs.Empty.
                PrintStatisticsClick(this, e);
            }
        }

        private void GcItems_GotFocus(object sender, RoutedEventArgs e)
        {
            // Focusing another grid does not change its current item, so CurrentItemChanged would
            // not fire; without this, SelectedBalance would keep the previous grid's row.
            SelectedBalance = (sender as GridControl).CurrentItem as BalancingItem;
        }

        private void DateNavigator_SelectedDatesChanged(object sender, EventArgs e)
        {
            // Changes made before the navigator has loaded, including those from RefreshView, are
            // ignored, as is an empty selection; only the first selected date is searched.
            if (dateNavigator.IsLoaded && dateNavigator.SelectedDates.Any())
            {
                SearchDate(dateNavigator.SelectedDates.First());
            }
        }

        private void ClearButton_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                ViewModel.Clear();
            }
            finally
            {
                // As with refresh, the navigator is resynced even if Clear throws.
                Refresh(null);
            }
        }
    }
}
