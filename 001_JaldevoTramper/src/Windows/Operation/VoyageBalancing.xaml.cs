/*
 * Hosts the voyage balancing screen, where tabs for operation income, hire, freight and operation
 * expense each hold a summary list, and the invoice detail list below follows the chosen summary
 * row. Each tab change or row change sends that row to the view model, or the tab's first row when
 * nothing is selected, together with an account flag for that tab. Choosing a new invoice type
 * opens a hire statement, a freight statement or an invoice window for the current row. Those
 * windows push their saved or deleted invoices back into the view model while this window is
 * visible, and ask for confirmation before closing when an invoice belongs to another operation.
 */
using DevExpress.Xpf.Core;
using Jaldevo.App.Windows;
using Jaldevo.Core.Extensions;
using Jaldevo.Tramper.Controls.Balancing.Invoice;
using Jaldevo.Tramper.Controls.Operation;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.Types.Core;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Balancing.Invoice;
using Jaldevo.Tramper.Windows.Balancing.Soa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Represents a voyage balancing window.
    /// </summary>
    public partial class VoyageBalancingWindow : BaseWindow
    {
        #region Private Fields

        /// <summary>
        /// Serves both as the data context and as the target of every change made from the handlers
        /// and child windows below.
        /// </summary>
        private readonly VoyageBalancingVM viewModel;

        #endregion

        #region Public Static Methods

        /// <summary>
        /// Loads new instance of the <see cref="VoyageBalancingWindow"/> class with
        /// required parameters..
        /// </summary>
        /// <param name="voyageVM">The voyage view model the window will edit.</param>
        /// <param name="windowPosition">The <see cref="WindowPosition"/> object that defines window position.</param>
        public static VoyageBalancingWindow Load(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            // The view model wraps the given voyage, so the balancing data is built from that
            // voyage's view model.
            var viewModel = new VoyageBalancingVM(voyageVM);

            return new VoyageBalancingWindow(windowPosition, viewModel);
        }

        #endregion

        #region Construction & Destruction

        /// <summary>
        /// Initializes a new instance of the <see cref="VoyageBalancingWindow"/> class
        /// with required parameters.
        /// </summary>
        /// <param name="windowPosition">The <see cref="WindowPosition"/> object that defines window position.</param>
        /// <param name="viewModel">The view model of the window.</param>
        public VoyageBalancingWindow(WindowPosition windowPosition, VoyageBalancingVM viewModel)
        {
            // Must run first, because the steps after it read named controls such as idlcInvoice.
            InitializeComponent();

            this.viewModel = viewModel;
            DataContext = viewModel;
            windowPosition.LoadPosition(this);
            idlcInvoice.Initialize(viewModel.InvoiceDetailListVM);
            // The title is only a separator followed by the voyage number, for example " - V123".
            this.Title = " - " + viewModel.VoyageViewItem.VoyageNumber;
            // Until the window has loaded, TcSummary_SelectionChanged ignores tab changes, so the
            // first summary is chosen here. It uses the list and expense radio flag that
            // GetDefaultSelectedSummary uses for the expense tab. An empty list passes null.
            var itemOfBalancingSummaryListOfSelectedItem = viewModel.BalancingSummaryItems.FirstOrDefault();
            var isExpenseAccountRadioButtonSelected = viewModel.IsExpenseAccountRadioButtonSelected;
            viewModel.ChangeSelectedSummary(itemOfBalancingSummaryListOfSelectedItem, isExpenseAccountRadioButtonSelected);
        }

        #endregion

        #region Private Methods

        private void WVoyageBalancing_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the window the same way the close button does, which still runs the
            // Closing handlers.
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        private void BtnClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Event handler for the <see cref="TabControlSelectionChangedEventHandler"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void TcSummary_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            // Selection events raised while closing, before loading, or with no new tab are
            // ignored; before loading, the constructor has already chosen the first summary.
            if (IsClosing
                || e.NewItem is null
                || IsLoaded is false)
            {
                return;
            }

            var selectedControl = GetBalancingSummaryListControl((DXTabItem)e.NewItem);
            var (itemToBeActive, isExpenseAccountRadioButtonSelected) = GetDefaultSelectedSummary(selectedControl);

            // A row the user already picked on that tab wins; otherwise the tab's first row is
            // used.
            viewModel.ChangeSelectedSummary(selectedControl.SelectedItem ?? itemToBeActive, isExpenseAccountRadioButtonSelected);
        }

        /// <summary>
        /// Event handler for the <see cref="InvoiceDetailListControl.NewInvoiceTypeSelected"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="selectedInvoiceType">The type of the new invoice that will be created.</param>
        private void IdlcInvoice_NewInvoiceTypeSelected(object sender, InvoiceType selectedInvoiceType)
        {
            // The factory runs through DialogExtension.ShowWaiting and returns the child window,
            // and the returned object's Show opens it.
            DialogExtension.ShowWaiting<BaseWindow>(this, () =>
            {
                // The window is built for the currently selected tab's row, or that tab's first
                // row when none is picked; the account flag is not needed here.
                var selectedControl = this.GetBalancingSummaryListControl((DXTabItem)tcSummary.SelectedItem);
                var (itemToBeActive, _) = this.GetDefaultSelectedSummary(selectedControl);

                return CreateWindow(selectedInvoiceType, selectedControl.SelectedItem ?? itemToBeActive);
            }).Show();

            BaseWindow CreateWindow(InvoiceType invoiceType, BalancingSummaryViewItem viewItem)
            {
                var windowPosition = new OwnerlessWindowPosition(this);

                // TC opens a hire statement of account, VC a freight statement of account, and
                // every other type a plain invoice window.
                if (invoiceType == InvoiceType.TC)
                    return this.CreateHireSoaWindow(viewItem, windowPosition);

                if (invoiceType == InvoiceType.VC)
                    return this.CreateFreightSoaWindow(viewItem, windowPosition);

                return this.CreateInvoiceWindow(invoiceType, viewItem, windowPosition);
            }
        }

        /// <summary>
        /// Creates the hire statement of account window for the specified summary item.
        /// </summary>
        /// <param name="viewItem">The selected summary item.</param>
        /// <param name="windowPosition">The <see cref="WindowPosition"/> object that defines window position.</param>
        private BaseWindow CreateHireSoaWindow(BalancingSummaryViewItem viewItem, WindowPosition windowPosition)
        {
            // The view model returns the statement together with the one invoice for this row, and
            // the window is opened with a one-item list of it.
            var (hireSoa, hireSoaInvoice) = viewModel.GetHireSoa(viewItem);
            var soaWindow = new HireSoaWindow(hireSoa, new System.Collections.Generic.List<HireSoaInvoice>() { hireSoaInvoice }, windowPosition, viewModel.VoyageViewItem.VessellInstallments)
            {
                FilterExpression = viewModel.FilterExpression
            };
            soaWindow.ShippingExpensesChanged += (s, args) =>
            {
                // Once this window is hidden or closed, changes from the still-open statement
                // window are no longer applied.
                if (IsVisible is false)
                    return;

                var shippingExpenseInvoiceList = soaWindow.ShippingExpenseInvoiceList;

                // When the statement was deleted, its invoices are removed from the detail list by
                // id instead of being updated.
                if (soaWindow.IsDeleted)
                {
                    DeleteInvoiceDetails(shippingExpenseInvoiceList);
                    return;
                }

                // Each invoice becomes an invoice item stamped with the statement window's voyage
                // number. Items that fail validation are reported, but every item is still passed
                // to UpdateInvoiceDetail.
                var invoiceItemList = shippingExpenseInvoiceList.Select(
                    invoice => invoice.CreateInvoiceItem(soaWindow.VoyageNumber))
                    .ToList();
                this.HandleNotMatchingInvoiceItems(invoiceItemList);

                foreach (var invoiceItem in invoiceItemList)
                    viewModel.UpdateInvoiceDetail(invoiceItem);

                void DeleteInvoiceDetails(List<HireSoaInvoice> deletedInvoiceList)
                {
                    // Invoices without an id are skipped; only ids that have a value are sent for
                    // deletion.
                    viewModel.DeleteInvoiceDetail(deletedInvoiceList.Where(x => x.Id != null).Select(x => x.Id.GetValueOrDefault()).ToList());
                }
            };
            soaWindow.Closing += (s, args) =>
            {
                if (IsVisible is false)
                    return;

                // The prompt appears only when at least one invoice has no workbook entry for this
                // voyage's operation. An invoice with an empty workbook list counts as unrelated.
                // Example: entries for operations 7 and 9 while the voyage's operation is 7 make
                // the second invoice unrelated, so the user is asked.
                if (soaWindow.ShippingExpenseInvoiceList.Where(i => IsNotRelatedToOperation(i)).ToList().Any() is false)
                    return;

                // Answering no cancels the close and leaves the statement window open.
                if (soaWindow.ShowYesNo(SeaOilMessage.YouHaveUnsavedChangesProceed) is false)
                    args.Cancel = true;

                bool IsNotRelatedToOperation(HireSoaInvoice soaInvoice)
                {
                    return soaInvoice.OperationWorkbookInfoList.Any(workbookInfo =>
                        workbookInfo.OperationId == viewModel.VoyageViewItem.OperationId) is false;
                }
            };

            return soaWindow;
        }

        /// <summary>
        /// Creates the freight statement of account window for the specified summary item.
        /// </summary>
        /// <param name="viewItem">The selected summary item.</param>
        /// <param name="windowPosition">The <see cref="WindowPosition"/> object that defines window position.</param>
        private BaseWindow CreateFreightSoaWindow(BalancingSummaryViewItem viewItem, WindowPosition windowPosition)
        {
            // Mirrors CreateHireSoaWindow for the freight statement: same one-item list, same
            // visibility guard, same delete-by-id, update and close-confirmation rules.
            var (freightSoa, freightSoaInvoice) = viewModel.GetFreightSoa(viewItem);
            var soaWindow = new FreightSoaWindow(freightSoa, new System.Collections.Generic.List<FreightSoaInvoice>() { freightSoaInvoice }, windowPosition, viewModel.VoyageViewItem.VessellInstallments)
            {
                FilterExpression = viewModel.FilterExpression
            };
            soaWindow.ShippingExpensesChanged += (s, args) =>
            {
                if (IsVisible is false)
                    return;

                var shippingExpenseInvoiceList = soaWindow.ShippingExpenseInvoiceList;

                // A deleted statement removes its invoices from the detail list by id instead of
                // updating them.
                if (soaWindow.IsDeleted)
                {
                    DeleteInvoiceDetails(shippingExpenseInvoiceList);
                    return;
                }

                var invoiceItemList = shippingExpenseInvoiceList.Select(
                    invoice => invoice.CreateInvoiceItem(soaWindow.VoyageNumber))
                    .ToList();
                this.HandleNotMatchingInvoiceItems(invoiceItemList);

                foreach (var invoiceItem in invoiceItemList)
                    viewModel.UpdateInvoiceDetail(invoiceItem);

                void DeleteInvoiceDetails(List<FreightSoaInvoice> deletedInvoiceList)
                {
                    viewModel.DeleteInvoiceDetail(deletedInvoiceList.Where(x => x.Id != null).Select(x => x.Id.GetValueOrDefault()).ToList());
                }
            };
            soaWindow.Closing += (s, args) =>
            {
                if (IsVisible is false)
                    return;

                // Prompts only when some invoice has no workbook entry matching this voyage's
                // operation id.
                if (soaWindow.ShippingExpenseInvoiceList.Where(i => IsNotRelatedToOperation(i)).ToList().Any() is false)
                    return;

                if (soaWindow.ShowYesNo(SeaOilMessage.YouHaveUnsavedChangesProceed) is false)
                    args.Cancel = true;

                bool IsNotRelatedToOperation(FreightSoaInvoice soaInvoice)
                {
                    return soaInvoice.OperationWorkbookInfoList.Any(workbookInfo =>
                        workbookInfo.OperationId == viewModel.VoyageViewItem.OperationId) is false;
                }
            };

            return soaWindow;
        }

        private void HandleNotMatchingInvoiceItems(System.Collections.Generic.List<InvoiceItem> invoiceItemList)
        {
            // Only the first item that fails CheckIfInvoiceDetailIsValid is reported, by its
            // invoice type and MvoNumber, so several mismatches raise a single message. An empty
            // list shows nothing.
            if (invoiceItemList.FirstOrDefault(invoiceItem => !viewModel.CheckIfInvoiceDetailIsValid(invoiceItem)) is { } firstNotMatchingInvoiceItem)
                this.ShowInformaitonAboutNonMatchingInvoiceDetail(firstNotMatchingInvoiceItem.InvoiceType, firstNotMatchingInvoiceItem.MvoNumber);
        }

        /// <summary>
        /// A plain invoice window uses a single workbook entry, so its Updated and Closing handlers
        /// work on one item instead of a list.
        /// </summary>
        private BaseWindow CreateInvoiceWindow(InvoiceType invoiceType, BalancingSummaryViewItem viewItem, WindowPosition windowPosition)
        {
            var invoice = viewModel.GetInvoice(invoiceType, viewItem);

            var invoiceWindow = new InvoiceWindow(invoice, windowPosition, viewModel.VoyageViewItem.VessellInstallments)
            {
                FilterExpression = viewModel.FilterExpression
            };
            invoiceWindow.Updated += (_, _) =>
            {
                if (IsVisible is false)
                    return;

                // The updated invoice is turned into one item, checked and then written into the
                // detail list even when the check fails.
                var invoiceItem = invoiceWindow.Invoice.ToInvoiceItem();

                this.HandleNotMatchingInvoiceItems(new() { invoiceItem });

                viewModel.UpdateInvoiceDetail(invoiceItem);
            };
            invoiceWindow.Closing += (_, args) =>
            {
                if (IsVisible is false)
                    return;

                // Closing continues without a question when the invoice's workbook entry belongs
                // to this voyage's operation; any other operation id triggers the yes/no prompt.
                if (invoiceWindow.Invoice.OperationWorkbookInfo.OperationId == viewModel.VoyageViewItem.OperationId)
                    return;

                if (invoiceWindow.ShowYesNo(SeaOilMessage.YouHaveUnsavedChangesProceed) is false)
                    args.Cancel = true;
            };

            return invoiceWindow;
        }

        /// <summary>
        /// Changes the selected summary item according to the specified invoice and AP/AR types.
        /// </summary>
        /// <param name="invoiceType">The type of the invoice that has been added.</param>
        /// <param name="arApType">The type of ap/ar corresponding to the selected tab in the operation.</param>
        private void ChangeSelectedSummary(InvoiceType invoiceType, ArApType arApType)
        {
            var tabItem = default(DXTabItem);
            
            // Hire and TC map to the hire tab, Freight and VC to the freight tab, and other
            // invoice types go to the income or expense tab by the AP/AR type. Any type other than
            // Income counts as expense.
            if ((invoiceType == InvoiceType.Hire) || (invoiceType == InvoiceType.TC))
            {
                tabItem = tiHire;
            }
            else if ((invoiceType == InvoiceType.Freight) || (invoiceType == InvoiceType.VC))
            {
                tabItem = tiFreight;
            }
            else
            {
                if (arApType == ArApType.Income)
                {
                    tabItem = tiOperationIncome;
                }
                else
                {
                    tabItem = tiOperationExpense;
                }
            }

            var selectedControl = this.GetBalancingSummaryListControl(tabItem);
            var (itemToBeActive, isExpenseAccountRadioButtonSelected) = this.GetDefaultSelectedSummary(selectedControl);

            // The view model gets the tab's first row before the tab and grid selection are
            // changed, so the row chosen is always the default row, not an earlier pick on that
            // tab.
            this.viewModel.ChangeSelectedSummary(itemToBeActive, isExpenseAccountRadioButtonSelected);
            this.tcSummary.SelectedItem = tabItem;
            selectedControl.gSummary.SelectedItem = itemToBeActive;
        }

        private (BalancingSummaryViewItem ViewItem, bool? IsExpenseAccount) GetDefaultSelectedSummary(BalancingSummaryListControl selectedControl)
        {
            // Income uses the income radio flag, hire and freight have no account flag (null), and
            // any other control falls back to the main summary list with the expense radio flag.
            // Each returned row is the first of its list, or null when that list is empty.
            if (selectedControl == bslcOperationIncome)
            {
                return (viewModel.IncomeBalancingSummaryItems.FirstOrDefault(), viewModel.IsIncomeAccountRadioButtonSelected);
            }
            else if (selectedControl == bslcHire)
            {
                return (viewModel.HireBalancingSummaryItems.FirstOrDefault(), null);
            }
            else if (selectedControl == bslcFreight)
            {
                return (viewModel.FreightBalancingSummaryItems.FirstOrDefault(), null);
            }
            else
            {
                return (viewModel.BalancingSummaryItems.FirstOrDefault(), viewModel.IsExpenseAccountRadioButtonSelected);
            }
        }

        private BalancingSummaryListControl GetBalancingSummaryListControl(DXTabItem tabItem)
        {
            // Any tab that is not income, hire or freight, including a null one, resolves to the
            // operation expense list.
            if (tabItem == tiOperationIncome)
            {
                return bslcOperationIncome;
            }
            else if (tabItem == tiHire)
            {
                return bslcHire;
            }
            else if (tabItem == tiFreight)
            {
                return bslcFreight;
            }
            else
            {
                return bslcOperationExpense;
            }
        }

        /// <summary>
        /// Event handler for the <see cref="InvoiceDetailListControl.RefreshInvoiceClick"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void IdlcInvoice_RefreshInvoiceClick(object sender, EventArgs e)
        {
            // The reload is left to the view model; the window passes no selection or filter.
            viewModel.RefreshInvoiceItems();
        }

        /// <summary>
        /// Event handler for the <see cref="RadioButton.Click"/> event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void RadioButton_Click(object sender, RoutedEventArgs e)
        {
            // True only when the expense account button raised the click; any other radio button
            // using this handler gives false.
            var isExpenseAccountRadioButtonSelected = sender == rbExpenseAccount;
            viewModel.ChangeSelectedAccountOrOperationRadioButton(isExpenseAccountRadioButtonSelected);
        }

        private void BalancingSummaryListControl_SelectedSummaryChanged(object sender, EventArgs e)
        {
            // A sender that is not a summary list control is ignored, so no view model update
            // happens.
            var selectedControl = sender as BalancingSummaryListControl;

            if (selectedControl is not null)
            {
                var (itemToBeActive, isExpenseAccountRadioButtonSelected) = GetDefaultSelectedSummary(selectedControl);

                // Uses the tab's own defaults as in TcSummary_SelectionChanged: the picked row if
                // any, otherwise the first row, plus that tab's account flag.
                viewModel.ChangeSelectedSummary(selectedControl.SelectedItem ?? itemToBeActive, isExpenseAccountRadioButtonSelected);
            }
        }

        #endregion        
    }
}
