/*
 * A WPF user control that shows balancing items in two grids, gcReceivableItems and
 * gcPayableItems, and forwards its filter editors to the view model held in DataContext. Each
 * filter change is passed as a lambda to UiDispatcher2.BeginInvoke and sets the matching
 * view-model member. The grid's current row is mirrored into the SelectedBalance dependency
 * property. An open-button click, an Enter key press in the items view or a row double-click each
 * raise OpenBalancingClick. Grid layouts are loaded at construction, outside design mode, and
 * saved only when a caller invokes SaveLayout.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.ViewModel.Balancing;
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using Jaldevo.Tramper.Types.Balancing;
using System.Linq;
using DevExpress.Xpf.Bars;
using System.Collections.Generic;
using Jaldevo.Tramper.Controls.Account;
using Jaldevo.Tramper.Controls.Search;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Extensions;
using Jaldevo.App.Controls;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
	/// Interaction logic for BalancingAccountStatisticsControl.xaml
	/// </summary>
	public partial class BalancingAccountStatisticsControl : UserControl
    {
        #region Properties
        /// <summary>
        /// Casts DataContext on each access, so a DataContext of another type throws
        /// InvalidCastException, and a null one makes every handler that uses ViewModel fail.
        /// </summary>
        private BalancingAccountStatisticsVM ViewModel => (BalancingAccountStatisticsVM)DataContext;

        /// <summary>
        /// Set from the grid's current item on row change and on focus, so it follows whichever of
        /// the two grids was used last.
        /// </summary>
        public BalancingItem SelectedBalance
        {
            get => (BalancingItem)GetValue(SelectedBalanceProperty);
            set => SetValue(SelectedBalanceProperty, value);
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised with this control as sender and the original event args, which may be
        /// ItemClickEventArgs, KeyEventArgs or RowDoubleClickEventArgs, so handlers cannot rely on
        /// one args type.
        /// </summary>
        public event EventHandler OpenBalancingClick;
        #endregion

        #region Constructor
        public BalancingAccountStatisticsControl()
        {
            InitializeComponent();
            // The designer skips layout loading, so it does not touch the grid layouts.
            if (!System.ComponentModel.DesignerProperties.GetIsInDesignMode(this))
                LoadLayout();
        }
        #endregion

        #region Methods
        void LoadLayout()
        {
            // Both grids pass the same name, the control's class name, to the layout extension.
            gcReceivableItems.LoadDefaultLayout(nameof(BalancingAccountStatisticsControl));
            gcPayableItems.LoadDefaultLayout(nameof(BalancingAccountStatisticsControl));
        }
        /// <summary>
        /// Nothing in this control calls this; the host must call it to keep layout changes.
        /// </summary>
        public void SaveLayout()
        {
            gcReceivableItems.SaveDefaultLayout(nameof(BalancingAccountStatisticsControl));
            gcPayableItems.SaveDefaultLayout(nameof(BalancingAccountStatisticsControl));
        }
        #endregion

        #region Events
        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from Refresh is shown through ShowError instead of propagating out
                // of the click handler.
                ViewModel.Refresh();
            }
            catch (Exception ex)
            {
                this.ShowError(ex);
            }
        }
        private void BtnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (OpenBalancingClick == null) return;
            OpenBalancingClick(this, e);
        }
        private void TvItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter) return;
            if (OpenBalancingClick == null) return;
            OpenBalancingClick(this, e);
        }
        private void TvItems_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            if (OpenBalancingClick == null) return;
            OpenBalancingClick(this, e);
        }
        private void GcItems_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Matches on the header text, so renaming the column header turns this formatting off.
            // For example, values Fuel, Fuel, Port display as "Fuel, Port". Values that are not
            // string sequences keep their default text.
            if (e.Column.Header?.ToString() == "Sub-Category")
            {
                if (e.Value is IEnumerable<string> ser)
                {
                    e.DisplayText = string.Join(", ", ser.Distinct());
                }
            }
        }
        private void GcItems_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // The as-cast yields null when there is no row or the item is not a BalancingItem.
            SelectedBalance = e.NewItem as BalancingItem;
        }
        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.Clear();
        }
        private void AeAccount_KeyDown(object sender, KeyEventArgs e)
        {
            BunkerKeyNavigator.HandleKeyDown(aeAccount, e, dteEndDate, cbeCategory);
        }
        private void AeAccount_AccountChanged(object sender, ItemEventArgs e)
        {
            UiDispatcher2.BeginInvoke(() => ViewModel.SetFilterAccount(e.ID, e.AccountType));
        }
        private void CbeCategory_SelectedBalancingTypeChanged(object sender, EditValueChangedEventArgs e)
        {
            UiDispatcher2.BeginInvoke(() => ViewModel.FilterBalancingType = e.NewValue as BalancingType?);
        }
        private void CbeSearchType_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!cbeSearchType.IsLoaded) return;
            // NewValue must be a BalancingSettlementSearchType; a null value fails the unboxing
            // cast when the lambda runs.
            UiDispatcher2.BeginInvoke(() => ViewModel.SetBalancingSettlementType((Types.Search.BalancingSettlementSearchType)e.NewValue));
        }
        private void DteStartDate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!dteStartDate.IsLoaded) return;
            // Clearing the editor yields null, which clears the start filter.
            UiDispatcher2.BeginInvoke(() => ViewModel.FilterAccountingPeriodStart = e.NewValue as DateTime?);
        }
        private void DteEndDate_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (!dteEndDate.IsLoaded) return;
            UiDispatcher2.BeginInvoke(() =>
            {
                ViewModel.FilterAccountingPeriodEnd = e.NewValue as DateTime?;
            });
        }
        private void PSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter) return;
            // Enter inside an editor moves focus to the next element, wrapping past the last one.
            if (!(e.OriginalSource is BaseEdit)) return;
            ((BaseEdit)e.OriginalSource).MoveFocus(nextDirection);
        }
        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            // Closing the end-date popup sends focus back to the account editor instead of onward.
            if (sender == dteEndDate)
            {
                aeAccount.Focus();
                return;
            }
            if (!(sender is PopupBaseEdit)) return;
            ((PopupBaseEdit)sender).MoveFocus(nextDirection);
        }
        private void GcItems_GotFocus(object sender, RoutedEventArgs e)
        {
            SelectedBalance = (sender as GridControl)?.CurrentItem as BalancingItem;
        }

        #endregion

        /// <summary>
        /// Selected Balance
        /// </summary>
        public static readonly DependencyProperty SelectedBalanceProperty = DependencyProperty.Register("SelectedBalance", typeof(BalancingItem), typeof(BalancingAccountStatisticsControl),
                                                                 new PropertyMetadata(null));

        /// <summary>
        /// Shared by both focus handlers; Wrapped lets Next continue from the last element back to
        /// the first.
        /// </summary>
        private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };
    }
}
