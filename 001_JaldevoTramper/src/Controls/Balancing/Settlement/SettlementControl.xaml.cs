/*
 * Code-behind for a settlement grid that keeps the settlement total, balance and difference on its
 * SettlementViewData DataContext in step with the rows. Amount edits, the settled checkbox and the
 * fill-amount button each recompute the total first and then the balance, because the balance
 * reads the total. The add and delete buttons only commit the open editor, clear the date header
 * image and forward the click to subscribers. Clearing cells with a key and the custom date sort
 * are both blocked while IsReadOnly is set.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.Balancing.Settlement;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.Balancing.Settlement;
    
    
namespace Jaldevo.Tramper.Controls.Balancing.Settlement
{
    public partial class SettlementControl
    {
        #region Events

        public event EventHandler AddRowButtonClick;
        public event EventHandler DeleteRowButtonClick;
        public event EventHandler ValueChanged;

        #endregion Events


        #region Dependency Properties

        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register("IsReadOnly", typeof (bool), typeof (SettlementControl));

        #endregion Dependency Properties


        #region Public Properties

        SettlementViewData Data { get { return (SettlementViewData)DataContext; } }

        /// <summary>
        /// Turns the view's focused row handle into a list index, which BtnFillAmount_Click then
        /// uses directly as an index into Settlement.Items.
        /// </summary>
        public int FocusedIndex { get { return gSettlement.GetRowListIndex(tvSettlement.FocusedRowHandle); } }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        #endregion Public Properties


        #region Constructor

        public SettlementControl()
        {
            InitializeComponent();
        }

        #endregion Constructor


        #region Private Methods

        /// <summary>
        /// True only for Delete or Backspace with no cell editor open and the control not
        /// read-only, so these keys still edit text inside an open editor.
        /// </summary>
        bool CheckKeyDown(KeyEventArgs e)
        {
            Key key = e.Key;
            if ((key == Key.Delete || key == Key.Back) && !tvSettlement.IsEditing)
                return !IsReadOnly;
            return false;
        }

        /// <summary>Adding new grid row.</summary>
        void BtnRowAdd_Click(object sender, EventArgs e)
        {
            // Closing the editor first commits any pending cell value before subscribers change
            // the rows.
            tvSettlement.CloseEditor();
            ResetDateColumnImage();
            EventHandler handler = AddRowButtonClick;
            if (handler != null) handler(this, e);
        }

        /// <summary>Deleting grid row.</summary>
        void BtnRowDelete_Click(object sender, EventArgs e)
        {
            tvSettlement.CloseEditor();
            ResetDateColumnImage();
            EventHandler handler = DeleteRowButtonClick;
            if (handler != null) handler(this, e);
        }

        void ResetDateColumnImage()
        {
            gcDate.Image = null;
        }

        void BtnFillAmount_Click(object sender, RoutedEventArgs e)
        {
            tvSettlement.CloseEditor();
            SettlementItem item = Data.Settlement.Items[FocusedIndex];

            // Keeps an existing action date and only fills an empty one with today's date.
            item.ActionDate = item.ActionDate ?? DateTime.Now.Date;
            // Example: claim 100, other items 80, focused item empty and not settled gives Balance
            // 20; the item gets 20, the total becomes 100 and both Balance and Difference end at
            // 0.
            item.Amount = Data.Settlement.IsSettled ? -Data.Difference : Data.Balance;
            // Set before the refresh so CalculateBalance puts any remainder into Difference rather
            // than Balance.
            Data.Settlement.IsSettled = true;

            RefreshSettlementAmounts();

            EventHandler handler = ValueChanged;
            if (handler != null) handler(this, e);
        }

        void RefreshSettlementAmounts()
        {
            CalculateTotalSettlementAmount();
            CalculateBalance();
        }

        void CalculateTotalSettlementAmount()
        {
            // Null amounts are skipped by the sum, and an empty list gives 0.
            Data.SettlementAmount = Data.Settlement.Items.Sum(item => item.Amount).GetValueOrDefault();
        }

        void CalculateBalance()
        {
            // Example: claim 100 and total 120 gives Difference 20 with Balance 0 when settled, or
            // Balance -20 with Difference 0 when not.
            double balance = Data.ClaimConvertedAmount - Data.SettlementAmount;
            if (Data.Settlement.IsSettled)
            {
                Data.Difference = -balance;
                Data.Balance = 0;
            }
            else
            {
                Data.Difference = 0;
                Data.Balance = balance;
            }
        }

        void TvSettlement_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (Equals(e.Column, gcAmount))
            {
                RefreshSettlementAmounts();
                var item = e.Row as SettlementItem;
                // Today's date is filled in only once a non-null amount exists and no date has
                // been set.
                if (item != null && item.Amount != null && item.ActionDate == null)
                    item.ActionDate = DateTime.Now.Date;
            }

            EventHandler handler = ValueChanged;
            if (handler != null) handler(this, e);
        }

        void TvSettlement_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (CheckKeyDown(e))
            {
                gSettlement.SetFocusedRowCellValue((GridColumn)gSettlement.CurrentColumn, null);
                e.Handled = true;
            }
        }

        void TvSettlement_ColumnHeaderClick(object sender, ColumnHeaderClickEventArgs e)
        {
            ColumnBase column = e.Column;
            if (Equals(column, gcDate))
            {
                bool interact = !IsReadOnly;
                if (!interact) return;

                e.AllowSorting = false;
                e.Handled = true;

                // An ascending image switches to descending; any other image, including none,
                // switches to ascending.
                OrderDirection direction = column.Image == SortImages.Ascending ? OrderDirection.Descending : OrderDirection.Ascending;
                gcDate.Image = direction == OrderDirection.Ascending ? SortImages.Ascending : SortImages.Descending;

                ApplySortingForDate(direction);
            }
        }

        void CbIsSettled_EditValueChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e)
        {
            RefreshSettlementAmounts();
        }

        #endregion Private Methods
    }
}
