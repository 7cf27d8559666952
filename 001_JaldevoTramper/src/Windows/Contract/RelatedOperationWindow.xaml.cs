/*
 * Provides a dialog for viewing, adding and removing the operations related to a contract, and for
 * opening any of them. Load builds a RelatedOperationListVM through the caller's window position,
 * then constructs the window with that view model as its DataContext. Toolbar and grid handlers
 * read the grid's current row and pass it to the view model for adding, removing or opening.
 * RelatedOperationIds exposes the view model's current list, so it can still be read after the
 * dialog closes.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.ViewModel.Contract;
using Jaldevo.Tramper.Types;
using System.Windows.Input;
using DevExpress.Xpf.Bars;
using System;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Windows.Operation;
using System.Collections.Generic;
using System.Windows;
using Jaldevo.Tramper.Service.Report.Operation;
using Jaldevo.Tramper.Service.Controls;
using Jaldevo.Tramper.Service.ViewModel.Contract;
using System.Linq;
using Jaldevo.Tramper.Service.Windows.Operation;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Windows.Contract
{
    public partial class RelatedOperationWindow : BaseWindow
    {
        private readonly Types.Contract.IContract contract;

        private RelatedOperationListVM ViewModel => (RelatedOperationListVM)DataContext;

        /// <summary>
        /// Prefers the selected row and falls back to the focused row, so a focused but unselected
        /// row still counts; yields null when the grid has neither.
        /// </summary>
        private OperationWorkbookItem SelectedWorkbook =>
            (OperationWorkbookItem)
                (gcOperation.SelectedItem ?? gcOperation.CurrentItem);

        public List<int> RelatedOperationIds => ViewModel.GetRelatedOperationIds();

        public static RelatedOperationWindow Load(
            WindowPosition windowPosition,
            Types.Contract.IContract contract,
            List<int> relatedOperationIds,
            List<int> linkedOperationIds,
            List<int> originRelatedOperationIds,
            bool isReadOnly
        )
        {
            // The view model is built inside windowPosition.ShowWaiting and its result is passed
            // on to the private constructor, which makes Load the only way to create this window.
            var viewModel = windowPosition.ShowWaiting(
                () => CreateViewModel(
                    contract,
                    relatedOperationIds,
                    linkedOperationIds,
                    originRelatedOperationIds,
                    isReadOnly
                )
            );

            return new RelatedOperationWindow(
                windowPosition, contract, viewModel
            );
        }

        /// <summary>
        /// Linked ids go to the view model's constructor, while related and origin ids are applied
        /// afterwards through SetRelatedOperationIds.
        /// </summary>
        private static RelatedOperationListVM CreateViewModel(
            Types.Contract.IContract contract,
            List<int> relatedOperationIds,
            List<int> linkedOperationIds,
            List<int> originRelatedOperationIds,
            bool isReadOnly
        )
        {
            var viewModel = new RelatedOperationListVM(
                contract, linkedOperationIds, isReadOnly
            );

            viewModel.SetRelatedOperationIds(
                relatedOperationIds, originRelatedOperationIds
            );

            return viewModel;
        }

        private RelatedOperationWindow(
            WindowPosition windowPosition,
            Types.Contract.IContract contract,
            RelatedOperationListVM viewModel
        ) : base()
        {
            InitializeComponent();
            DataContext = viewModel;
            this.contract = contract;

            // A null position skips placement and leaves the window wherever it opens by default.
            if (windowPosition != null) 
                windowPosition.SetWindowPosition(this);
        }

        private void BbiOpen_ItemClick(
            object sender,
            ItemClickEventArgs e
        )
        {
            OpenSelectedWorkbook();
        }

        /// <summary>
        /// The Open button, row double-click and the Enter key all share this path; a missing row
        /// or a row without an OperationId shows a warning instead of opening anything.
        /// </summary>
        private void OpenSelectedWorkbook()
        {
            var selectedWorkbook = SelectedWorkbook;
            var operationId = selectedWorkbook?.OperationId;

            if (operationId.HasValue)
                OperationWindow.Open(
                    operationId.Value,
                    new OwnerWindowPosition(this),
                    null,
                    false
                );
            else 
                ShowWarning("DataGridNotInSelectedRow");
        }

        private void BbiRefresh_ItemClick(
            object sender,
            ItemClickEventArgs e
        )
        {
            // When the view model reports changes, Refresh runs only if QueryDataIsChanged returns
            // true; otherwise the handler returns and the edits stay.
            if (ViewModel.IsDataChanged && !this.QueryDataIsChanged("DataIsChanged"))
                return;

            ViewModel.Refresh();
        }

        private void BbiAdd_ItemClick(
            object sender,
            ItemClickEventArgs e
        )
        {
            var windowPosition = new OwnerlessWindowPosition(this);
            // The operation search starts filtered by the contract's vessel; the null-conditional
            // chain leaves the filter null when the charter party or its vessel data is missing.
            var searchOption = new OperationSearchOption() 
            {
                VesselDescription = contract.CharterParty?.VesselData?.UnuxOrVessel
            };

            var operationListWindow = this.ShowWaiting(
                () => OperationListWindow.Load(
                    windowPosition, searchOption, false, true
                )
            );

            // Inside the callback, a null SelectedWorkbook from the list window adds nothing.
            operationListWindow.ShowDialog(
                () =>
                {
                    var selectedWorkbook = operationListWindow.SelectedWorkbook;
                    if (selectedWorkbook == null)
                        return;

                    ViewModel.AddRelatedOperation(selectedWorkbook);
                }
            );
        }

        private void BbiRemove_ItemClick(
            object sender,
            ItemClickEventArgs e
        )
        {
            var selectedWorkbook = SelectedWorkbook;

            // Removal is left to the view model; without a current row only the warning appears.
            if (selectedWorkbook != null)
                ViewModel.RemoveRelatedOperation(selectedWorkbook);
            else 
                ShowWarning("DataGridNotInSelectedRow");
        }

        private void GcOperation_CustomColumnDisplayText(
            object sender,
            CustomColumnDisplayTextEventArgs e
        )
        {
            if (e.Column == gcAccount)
            {
                // Values that are not string sequences keep the grid's default text. Duplicates
                // are dropped before joining, so ["A","B","A"] shows as "A/B".
                if (!(e.Value is IEnumerable<string> accounts))
                    return;

                e.DisplayText = String.Join("/", accounts.Distinct());
            }
            else if (e.Column == gcCargo)
            {
                var workbook = e.Row as OperationWorkbookItem;
                // War-risk insurance rows show a fixed text in the cargo column whatever their
                // cargo value holds.
                if (workbook != null && workbook.InfoType == OperationWorkbookInfoType.WarRiskInsurance)
                {
                    e.DisplayText = "WarRiskInsurance";
                    return;
                }

                if (!(e.Value is IEnumerable<string> cargoes))
                    return;

                e.DisplayText = String.Join("/", cargoes.Distinct());
            }
            else if (e.Column == gcLoadingOrDeliveryPort
                || e.Column == gcDischargingOrRedeliveryPort)
            {
                if (!(e.Value is IEnumerable<IPortDescriptor> ports))
                    return;

                // Distinct runs on the generated names, so two port descriptors that format to the
                // same name appear only once.
                e.DisplayText = String.Join(
                    "/",
                    ports.Select(
                        port => port.GeneratePortNameWithCondition(false, false)
                    ).Distinct()
                );
            }
            else if (e.Column == gcProfit)
            {
                var workbook = e.Row as OperationWorkbookItem;
                if (workbook == null)
                    return;

                // The cost option is read again for every profit cell, so its volume unit and
                // currency are applied each time the cell is drawn.
                var costOption = ViewModelShared.GetCostOption();

                e.DisplayText = Formula.GetTotalPriceText(
                    workbook.Profit,
                    workbook.ProfitCalculationType,
                    costOption.VolumeUnit,
                    costOption.CurrencyId,
                    true
                );
            }
        }

        private void GcOperation_CustomUnboundColumnData(
            object sender,
            GridColumnDataEventArgs e
        )
        {
            // The linked-status column is unbound; only get requests are handled, and the row is
            // found by its list-source index because the unbound event supplies no row object.
            if (e.Column == gcLinkedStatus 
                && e.IsGetData
            )
            {
                var workbook = gcOperation.GetRowByListIndex(e.ListSourceRowIndex) as
                    OperationWorkbookItem;

                if (workbook != null)
                    e.Value = ViewModel.GetLinkedOperationStatus(workbook);
            }
        }

        private void TvOperation_RowDoubleClick(
            object sender,
            RowDoubleClickEventArgs e
        )
        {
            OpenSelectedWorkbook();
        }

        private void TvOperation_KeyDown(
            object sender,
            KeyEventArgs e
        )
        {
            if (e.Key == Key.Enter)
                OpenSelectedWorkbook();
        }

        /// <summary>
        /// Setting DialogResult also closes the window when it was shown modally.
        /// </summary>
        private void BtnOk_Click(
            object sender,
            System.Windows.RoutedEventArgs e
        ) => DialogResult = true;

        private void BtnCancel_Click(
            object sender,
            System.Windows.RoutedEventArgs e
        ) => DialogResult = false;

        private void WRelatedOperation_PreviewKeyDown(
            object sender,
            System.Windows.Input.KeyEventArgs e
        ) 
        {
            // Escape closes the window without setting DialogResult, unlike the OK and Cancel
            // buttons.
            if (e.Key == Key.Escape)
                Close();
        }
    }
}
