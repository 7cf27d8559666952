/*
 * A WPF user control that shows contract detail rows in a DevExpress grid and turns user actions
 * into events. The actions are picking a contract in the row editor and pressing the detail, list,
 * add or delete buttons. Each event carries the list index of the focused row and a contract id,
 * and the subscribers change the underlying list. After raising an event, the control puts focus
 * back on a grid row and makes the contract-name column current. Row data is read from the view
 * data bound to ucContractDetailList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.Tramper.ViewModel.Contract;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Controls.Contract
{
    /// <summary>
    /// ContractDetailListControl.xaml 的交互逻辑
    /// </summary>
    public partial class ContractDetailListControl : UserControl
    {
        /// <summary>
        /// Registered without metadata, so the bool default of false applies until a value is set.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(ContractDetailListControl));

        /// <summary>
        /// Yields null when the bound DataContext is not a ContractDetailViewData.
        /// </summary>
        private ContractDetailViewData Data => ucContractDetailList.DataContext as ContractDetailViewData;

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public event EventHandler<ContractDetailItemEventArgs> ContractItemChanged;
        public event EventHandler<ContractDetailItemEventArgs> ContractListClick;
        public event EventHandler<ContractDetailItemEventArgs> ContractItemClick;
        public event EventHandler<ContractDetailItemEventArgs> AddContractItemClick;
        public event EventHandler<ContractDetailItemEventArgs> DeleteContractItemClick;

        public ContractDetailListControl()
        {
            InitializeComponent();
        }

        public void Refresh()
        {
            gContract.RefreshData();
        }

        /// <summary>
        /// The type column joins the contract type name and the charging type name with no
        /// separator, so "A" and "B" show as "AB". The cargo column shows only the first name, or
        /// an empty string for an empty sequence. All other cells keep their default text.
        /// </summary>
        private void GContract_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gcContractType && e.Row is ContractDetailViewItem item && item.ContractItem != null)
            {
                e.DisplayText = string.Concat(item.ContractItem.ContractTypeName, item.ContractItem.ChargingTypeName);
            }
            else if (e.Column == gcCargo && e.Value is IEnumerable<string> cargoNames)
            {
                e.DisplayText = cargoNames.FirstOrDefault() ?? string.Empty;
            }
        }

        private void CeContract_ContractChanged(object sender, EventArgs e)
        {
            // The handler acts only while the popup is open, so contract changes made any other
            // way raise nothing here.
            if (sender is ContractEdit edit && edit.IsDropDownOpen)
            {
                var rowHandle = tvContract.FocusedRowHandle;
                // The row handle is converted to a list index because the event subscribers work
                // on the underlying list, not on grid handles.
                var rowIndex = gContract.GetListIndexByRowHandle(rowHandle);
                var row = gContract.GetFocusedRow() as ContractDetailViewItem;

                var backContractId = row?.ContractItem?.ContractId;
                var editContractId = edit.ContractInfo?.ContractId;

                if (backContractId != editContractId)
                {
                    ContractItemChanged?.Invoke(this, CreateEventArgs(rowIndex, edit.ContractInfo?.ContractId));
                }

                // The row at the same list index is read again after the subscribers have run. If
                // it now holds a different non-null contract, focus moves down one row. For
                // example, handle 3 with contract 10 that now holds contract 12 moves focus to
                // handle 4.
                var currentRow = gContract.GetRowByListIndex(rowIndex) as ContractDetailViewItem;
                var currentContractId = currentRow?.ContractItem?.ContractId;

                if (currentContractId != backContractId && currentContractId != null)
                {
                    SetFocus(rowHandle + 1);
                }
                else
                {
                    SetFocus(rowHandle);
                }
            }
        }

        private void CeContract_DetailClick(object sender, EventArgs e)
        {
            if (gContract.GetFocusedRow() is ContractDetailViewItem item)
            {
                var rowHandle = tvContract.FocusedRowHandle;
                var rowIndex = gContract.GetListIndexByRowHandle(rowHandle);
                ContractItemClick?.Invoke(this, CreateEventArgs(rowIndex, item.ContractItem?.ContractId));
                SetFocus(rowHandle);
            }
        }

        private void BtnList_Click(object sender, RoutedEventArgs e)
        {
            if (gContract.GetFocusedRow() is ContractDetailViewItem item)
            {
                var rowHandle = tvContract.FocusedRowHandle;
                var rowIndex = gContract.GetListIndexByRowHandle(rowHandle);
                ContractListClick?.Invoke(this, CreateEventArgs(rowIndex, item.ContractItem?.ContractId));
                SetFocus(rowHandle);
            }
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            var rowHandle = tvContract.FocusedRowHandle;
            var rowIndex = gContract.GetListIndexByRowHandle(rowHandle);
            // A null contract id marks the event as a request for a new row, and focus then moves
            // to the next handle.
            AddContractItemClick?.Invoke(this, CreateEventArgs(rowIndex, null));
            SetFocus(rowHandle + 1);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            var rowHandle = tvContract.FocusedRowHandle;
            var rowIndex = gContract.GetListIndexByRowHandle(rowHandle);
            var row = gContract.GetFocusedRow() as ContractDetailViewItem;
            var contractId = row?.ContractItem?.ContractId;

            // A row without a contract id is deleted without asking; otherwise the event is raised
            // only if the user confirms. Focus is restored in either case.
            if (contractId == null || MessageHelper.ShowQuestion(this, "删除后无法恢复，确定要删除么？"))
            {
                DeleteContractItemClick?.Invoke(this, CreateEventArgs(rowIndex, contractId));
            }

            SetFocus(rowHandle);
        }

        private void SetFocus(int rowHandle)
        {
            // A handle whose list index is negative no longer maps to a row, so focus falls back
            // to the last visible row. For example, with 4 items left, that is visible index 3.
            tvContract.FocusedRowHandle = gContract.GetListIndexByRowHandle(rowHandle) >= 0 ? rowHandle : gContract.GetRowHandleByVisibleIndex(Data.ViewItems.Count - 1);
            gContract.CurrentColumn = gcContractName;
        }

        private void CeContract_PopupOpening(object sender, DevExpress.Xpf.Editors.OpenPopupEventArgs e)
        {
            if (sender is ContractEdit edit)
            {
                // The popup is capped at the combined width of the name and type columns plus 35,
                // so 200 and 120 give 355.
                edit.MaxPopupWidth = gcContractName.ActualWidth + gcContractType.ActualWidth + 35;
            }
        }
    }
}
