/*
 * Shows a DevExpress grid of invoices bound to an InvoiceDetailListVM, which InitializeViewModel
 * must attach before any handler runs. Toolbar buttons, double-click and Enter check for a
 * selection, then open, delete, relate or unrelate invoices through that view model. Opening sends
 * invoices that have a parent SOA to a hire or freight SOA window and all others to an invoice
 * window, and reuses a window already open for the same id. Save callbacks from those windows push
 * the changed rows back into the view model. They may also raise ChangeSelectedSummaryViewItem so
 * the host can switch to a view that shows the row. The last balancing sheet's type decides which
 * invoice types belong here, and static helpers build the list title, link visibility and type
 * list from a FilterState snapshot.
 */
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.App.Data;
using Jaldevo.App.Extensions;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Balancing.Invoice;
using Jaldevo.Tramper.Windows.Balancing.Soa;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice;

/// <summary>
/// Interaction logic for InvoiceDetailListControl.xaml
/// </summary>
public partial class InvoiceDetailListControl
{
    /// <summary>
    /// Used both as the plain title and as the prefix that GenerateInvoiceTitle puts in front of
    /// the parenthesised filter parts.
    /// </summary>
    private const string DefaultInvoiceListTitle = "Related Invoice List";

    /// <summary>
    /// Its default metadata value is the same text as DefaultInvoiceListTitle, so an unset title
    /// reads the same as an unfiltered generated one.
    /// </summary>
    public static readonly DependencyProperty InvoiceListTitleProperty =
        DependencyProperty.Register("InvoiceListTitle", typeof(string), typeof(InvoiceDetailListControl), new FrameworkPropertyMetadata("Related Invoice List"));

    /// <summary>
    /// Null until InitializeViewModel sets DataContext, and nearly every handler below dereferences
    /// it without a check.
    /// </summary>
    private InvoiceDetailListVM ViewModel => DataContext as InvoiceDetailListVM;

    /// <summary>
    /// Selected invoice
    /// </summary>
    public InvoiceItem SelectedInvoice => gInvoice.GetFocusedRow() as InvoiceItem;

    /// <summary>
    /// Selected multiple invoices
    /// </summary>
    public IEnumerable<InvoiceItem> SelectedInvoices => gInvoice.SelectedItems.OfType<InvoiceItem>();

    /// <summary>
    /// Custom invoice list title
    /// </summary>
    public string InvoiceListTitle
    {
        get => (string)GetValue(InvoiceListTitleProperty);
        set => SetValue(InvoiceListTitleProperty, value);
    }

    /// <summary>
    /// Raised with the chosen type when a New menu entry is picked; the host creates the invoice.
    /// </summary>
    public event EventHandler<InvoiceType> NewInvoiceTypeSelectedClick;

    public event EventHandler RefreshInvoiceClick;

    /// <summary>
    /// Carries the invoice type and AR/AP side of a saved or related row that falls outside the
    /// current summary view, so the host can select a matching view item.
    /// </summary>
    public event Action<InvoiceType, ArApType> ChangeSelectedSummaryViewItem;

    public InvoiceDetailListControl()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Initialize VM
    /// </summary>
    /// <param name="viewModel"></param>
    public void InitializeViewModel(InvoiceDetailListVM viewModel = null)
    {
        // With no argument a fresh view model is created, so callers that share state must pass
        // their own instance.
        DataContext = viewModel ?? new InvoiceDetailListVM();
        // Each call adds another subscription, so calling this twice on the same view model makes
        // FilterChanged run the handler twice.
        ViewModel.FilterChanged += ViewModel_FilterChanged;
    }

    #region Commands related methods

    private void BtnNew_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Only the drop-down parent of the New menu is handled here; the individual type buttons
        // go through BtnNewInvoiceType_ItemClick.
        if (sender is not BarSubItem subItem)
            return;

        // When any child entry is enabled, the user picks a type from the drop-down instead, so a
        // click on the parent does nothing.
        if (subItem.Items.Any(item => item is BarItem { IsEnabled: true }))
            return;

        // With no enabled child, the Tag must hold the creatable types; a missing or empty list is
        // treated as a configuration error and throws.
        if (subItem.Tag is not List<InvoiceType> invoiceTypeList)
            throw new NotSupportedException("There is no invoice type to create.");

        if (!invoiceTypeList.Any())
            throw new NotSupportedException("There is no invoice type to create.");

        // Exactly one type is raised straight away; a Tag of two or more types reaches the throw
        // below.
        if (invoiceTypeList.Count == 1)
        {
            NewInvoiceTypeSelectedClick?.Invoke(this, invoiceTypeList.SingleOrDefault());
            return;
        }

        throw new NotSupportedException("base on feature, there are two possible options");
    }

    private void BtnNewInvoiceType_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (sender is not BarButtonItem barButtonItem)
            return;

        // The button's Tag is expected to be a boxed InvoiceType; any other Tag makes the cast
        // throw.
        NewInvoiceTypeSelectedClick?.Invoke(this, (InvoiceType)barButtonItem.Tag);
    }

    private void BtnOpen_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (CheckItemSelected())
            HandleOpenInvoiceEvent();
    }

    private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (CheckItemSelected())
            HandleDeleteInvoiceEvent();
    }

    /// <summary>
    /// Relating needs no selection because the invoice is picked in a separate search window.
    /// </summary>
    private void BtnRelate_ItemClick(object sender, ItemClickEventArgs e) => HandleRelateInvoiceEvent();

    private void BtnUnrelate_ItemClick(object sender, ItemClickEventArgs e)
    {
        if (CheckItemSelected())
            HandleUnrelateInvoiceEvent();
    }

    private void BtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
    {
        RefreshInvoiceClick?.Invoke(this, e);
    }

    private void SearchInvoiceStatusComboBoxEdit_SelectedInvoiceStatusChanged(object sender, EditValueChangedEventArgs e)
    {
        // Runs the view model update on the control's UI thread; setting InvoiceStatus replaces
        // the status filter, and a null value clears it.
        Dispatcher.Invoke(() =>
        {
            ViewModel.InvoiceStatus = (InvoiceStatus?)e.NewValue;
        });
    }

    private void GInvoice_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        // All three amount columns are formatted in the invoice's own currency; the settled amount
        // also uses InvoicedCurrency.
        if (e.Column == gcInvoicedAmount)
        {
            // Rows that are not InvoiceItem keep the grid's default text.
            if (e.Row is not InvoiceItem invoiceItem)
                return;

            e.DisplayText = ResolveAmount(invoiceItem.InvoicedAmount, invoiceItem.InvoicedCurrency.ToString());
        }
        else if (e.Column == gcInvoicedVat)
        {
            if (e.Row is not InvoiceItem invoiceItem)
                return;

            e.DisplayText = ResolveAmount(invoiceItem.InvoicedVat, invoiceItem.InvoicedCurrency.ToString());
        }
        else if (e.Column == gcSettledAmount)
        {
            if (e.Row is not InvoiceItem invoiceItem)
                return;

            e.DisplayText = ResolveAmount(invoiceItem.SettledAmount, invoiceItem.InvoicedCurrency.ToString());
        }
    }

    private void TvInvoice_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
    {
        if (CheckItemSelected())
            HandleOpenInvoiceEvent();
    }

    private void TvInvoice_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
    {
        if (e.Key == System.Windows.Input.Key.Enter)
        {
            if (CheckItemSelected())
                HandleOpenInvoiceEvent();
        }
    }

    /// <summary>
    /// Shared guard for every action that works on the focused row; it warns the user and returns
    /// false when nothing is focused.
    /// </summary>
    private bool CheckItemSelected()
    {
        var invoice = SelectedInvoice;
        if (invoice is null)
        {
            this.ShowWarningMessage("Please select an invoice.");
            return false;
        }

        return true;
    }

    private void HandleOpenInvoiceEvent()
    {
        // Read again because the focused row can change between the guard and this call; a null
        // row stops with a warning and nothing opens.
        var invoice = SelectedInvoice;
        if (invoice is null)
        {
            this.ShowWarningMessage("No invoice is selected.");
            return;
        }

        var soaId = invoice.ParentSoaId;
        // Invoices without a parent SOA are edited on their own; the rest open inside the SOA
        // window that owns them.
        if (!soaId.HasValue)
        {
            OpenInvoiceWindow(invoice.Id);
            return;
        }

        var invoiceType = invoice.InvoiceType;
        switch (invoiceType)
        {
            case InvoiceType.HireSoa:
                OpenHireSoaWindow(soaId.Value, invoice.Id);
                break;
            case InvoiceType.FreightSoa:
                OpenFreightSoaWindow(soaId.Value, invoice.Id);
                break;
            // Any other invoice type that still has a parent SOA id throws.
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    private void ShowHireSoaWindow(int soaId, int invoiceId)
    {
        // Declared before Create so the Saved lambda below can capture the variable and read the
        // window's state when it fires.
        HireSoaWindow window = default;
        // The SOA window is positioned relative to this control's window but not owned by it, so
        // it can outlive this control.
        var owner = new OwnerlessWindowPosition(Window.GetWindow(this));
        var currencies = ViewModel.BalancingInfo.Currencies;
        window = HireSoaWindow.Create(Application.Current, soaId, invoiceId, owner, currencies);
        window.Saved += (_, _) =>
        {
            // Skips the update when this control is no longer hosted in a loaded BaseWindow, so a
            // save in a window that stayed open does not touch a closed list.
            if (Window.GetWindow(this) is not BaseWindow parentWindow || !parentWindow.IsLoaded)
                return;
            var relatedInvoiceList = window.Invoices;
            // A deleted SOA removes its invoices from the list by id; ids without a value are
            // dropped, since unsaved invoices never reached the list.
            if (window.IsDeleted)
            {
                RemoveDeletedInvoices(relatedInvoiceList);
                return;
            }

            // The SOA window's Voyage is passed to the conversion, so every row carries the voyage
            // shown in that window.
            var invoiceItemList = relatedInvoiceList.Select(invoice => invoice.ToInvoiceItem(window.Voyage)).ToList();
            // Runs before the rows are added, so the host can switch views first; AddIfNotExist
            // then skips rows already listed.
            HandleNotMatchingInvoiceItems(invoiceItemList, InvoiceType.HireSoa);
            foreach (var invoiceItem in invoiceItemList)
            {
                ViewModel.AddIfNotExist(invoiceItem);
            }
        };
        // Set after Create and the Saved hookup but before Show, so the window has the current
        // voyage when it appears.
        window.Voyage = ViewModel.Voyage;
        window.Show();

        void RemoveDeletedInvoices(List<HireSoaInvoice> deletedInvoiceList)
        {
            var deletedIdList = deletedInvoiceList
                .Where(x => x.Id.HasValue)
                .Select(x => x.Id.Value)
                .ToList();
            ViewModel.RemoveRelatedInvoiceFromListByIds(deletedIdList);
        }
    }

    /// <summary>
    /// Mirrors ShowHireSoaWindow for freight SOAs, with the same loaded-parent check, delete-by-id
    /// path and view switch on save.
    /// </summary>
    private void ShowFreightSoaWindow(int soaId, int invoiceId)
    {
        FreightSoaWindow window = default;
        var owner = new OwnerlessWindowPosition(Window.GetWindow(this));
        var currencies = ViewModel.BalancingInfo.Currencies;
        window = FreightSoaWindow.Create(Application.Current, soaId, invoiceId, owner, currencies);
        window.Saved += (_, _) =>
        {
            if (Window.GetWindow(this) is not BaseWindow parentWindow || !parentWindow.IsLoaded)
                return;
            var relatedInvoiceList = window.Invoices;
            if (window.IsDeleted)
            {
                RemoveDeletedInvoices(relatedInvoiceList);
                return;
            }

            var invoiceItemList = relatedInvoiceList.Select(invoice => invoice.ToInvoiceItem(window.Voyage)).ToList();
            HandleNotMatchingInvoiceItems(invoiceItemList, InvoiceType.FreightSoa);
            foreach (var invoiceItem in invoiceItemList)
            {
                ViewModel.AddIfNotExist(invoiceItem);
            }
        };
        window.Voyage = ViewModel.Voyage;
        window.Show();

        void RemoveDeletedInvoices(List<FreightSoaInvoice> deletedInvoiceList)
        {
            var deletedIdList = deletedInvoiceList
                .Where(x => x.Id.HasValue)
                .Select(x => x.Id.Value)
                .ToList();
            ViewModel.RemoveRelatedInvoiceFromListByIds(deletedIdList);
        }
    }

    private void HandleNotMatchingInvoiceItems(List<InvoiceItem> invoiceItemList, InvoiceType invoiceType)
    {
        // Types that the current sheet does not allow never trigger a view switch.
        var invoiceTypeIsContained = CheckInvoiceType(invoiceType);
        if (invoiceTypeIsContained)
        {
            // Only the first row outside the selected view drives the switch. For example, if two
            // saved invoices are AR and AP and only AR is shown, the AP row's type and side are
            // raised.
            var invoiceItem = invoiceItemList.FirstOrDefault(item => !ViewModel.IsInSelectedView(item));
            if (invoiceItem is not null)
            {
                ChangeSelectedSummaryViewItem?.Invoke(invoiceItem.InvoiceType, invoiceItem.ArApType);
            }
        }
    }

    private void ShowInvoiceWindow(int invoiceId)
    {
        InvoiceWindow window = default;
        var owner = new OwnerlessWindowPosition(Window.GetWindow(this));
        var currencies = ViewModel.BalancingInfo.Currencies;
        window = InvoiceWindow.Create(Application.Current, invoiceId, owner, currencies);
        window.Saved += (_, _) =>
        {
            if (Window.GetWindow(this) is not BaseWindow parentWindow || !parentWindow.IsLoaded)
                return;
            // Converted without a voyage argument, unlike the SOA paths, which pass the window's
            // Voyage.
            var changed = window.Invoice.ToInvoiceItem();
            HandleNotMatchingInvoiceItem(changed);
            ViewModel.AddIfNotExist(changed);
        };
        // Runs before the save is committed; setting args.Cancel to true stops it.
        window.Saving += (_, args) =>
        {
            if (Window.GetWindow(this) is not BaseWindow parentWindow || !parentWindow.IsLoaded)
                return;
            // The check is against the type now set in the window, so changing an invoice to a
            // type the current sheet excludes asks for confirmation first.
            var invoiceTypeIsContained = CheckInvoiceType(window.Invoice.InvoiceType);
            if (!invoiceTypeIsContained)
            {
                if (!window.ShowConfirmMessage("If you change the type of invoice, all invoice item of Invoice will be trashed.. Are you sure want to save the changes?"))
                {
                    args.Cancel = true;
                }
            }
        };
        window.Voyage = ViewModel.Voyage;
        window.Show();

        // Same rule as HandleNotMatchingInvoiceItems for a single row: it acts only on a
        // sheet-allowed type that is outside the selected view.
        void HandleNotMatchingInvoiceItem(InvoiceItem invoiceItem)
        {
            if (!CheckInvoiceType(invoiceItem.InvoiceType))
                return;

            if (ViewModel.IsInSelectedView(invoiceItem))
                return;

            ChangeSelectedSummaryViewItem?.Invoke(invoiceItem.InvoiceType, invoiceItem.ArApType);
        }
    }

    /// <summary>
    /// Uses only the last sheet. Enumerable.Last throws when Sheets is empty, so BalancingInfo must
    /// hold at least one sheet. Example: on an Arrival sheet Hire and HireSoa return false and
    /// Freight returns true. On a Departure sheet it is the reverse, and any other sheet type
    /// allows all invoice types.
    /// </summary>
    private bool CheckInvoiceType(InvoiceType invoiceType)
    {
        var sheetType = ViewModel.BalancingInfo.Sheets.Last().SheetType;
        return sheetType switch
        {
            SheetType.Arrival => invoiceType is not (InvoiceType.Hire or InvoiceType.HireSoa),
            SheetType.Departure => invoiceType is not (InvoiceType.Freight or InvoiceType.FreightSoa),
            _ => true,
        };
    }

    private void HandleDeleteInvoiceEvent()
    {
        // Ids come from the whole multi-selection, not only the focused row that CheckItemSelected
        // looked at.
        var invoiceIds = SelectedInvoices.Select(x => x.Id).ToList();

        if (invoiceIds.Count <= 0)
        {
            this.ShowWarningMessage("There is no invoice to delete.");
            return;
        }

        if (!this.ShowConfirmMessage("Are you sure want to delete?"))
            return;

        // Taken before deleting so each failed id can still be matched to its invoice number or
        // SOA number for the error list.
        var selectedInvoices = SelectedInvoices.ToList();
        // Any open editor for an invoice that is about to be deleted is closed first, so no window
        // stays open on a removed invoice.
        foreach (var invoiceId in invoiceIds)
        {
            var window = InvoiceWindow.Find(invoiceId, false);
            if (window is null)
                continue;
            window.CloseEx();
        }

        // Each result pairs an invoice id with its Result; only the unsuccessful ones are
        // reported, and no message appears when all succeed.
        var failedList = ViewModel.DeleteInvoiceByIdList(invoiceIds).Where(item => !item.Item2.IsSuccess);
        if (!failedList.Any())
            return;

        ShowFailedInvoiceDeletingMessage(failedList.ToList());

        void ShowFailedInvoiceDeletingMessage(List<(int, Result<int>)> failedItems)
        {
            // A single-invoice request shows the bare error text; larger batches list each failed
            // invoice next to its error.
            if (invoiceIds.Count == 1)
            {
                this.ShowErrorMessage(failedItems[0].Item2.ErrorMessage);
                return;
            }

            var invoiceMessages = failedItems
                .Select(item =>
                {
                    var invoice = selectedInvoices.First(invoice => invoice.Id == item.Item1);
                    return (invoice?.ToInvoiceNumberOrSoaNo(), item.Item2.ErrorMessage);
                })
                .ToList();
            this.ShowErrorMessage(invoiceMessages, $"出错 : {failedItems.Count()}건 Error deleting invoice");
        }
    }

    private void HandleRelateInvoiceEvent()
    {
        var owner = new OwnerlessWindowPosition(Window.GetWindow(this));
        var invoiceSearchOption = GetSearchOption();
        // Opens the search window already filtered by GetSearchOption; the flags passed to Create
        // are kept as they are.
        var window = InvoiceListWindow.Create(owner, invoiceSearchOption, true, false);
        window.InvoiceSelected += () =>
        {
            var viewModel = ViewModel;
            var invoiceType = window.SelectedInvoice.InvoiceType;
            // The selected invoice's type is added to the view model before the view check and
            // before any confirmation, so it is added even when the user declines.
            viewModel.AddInvoiceType(invoiceType);

            // A match is related silently; a mismatch needs the user's confirmation in the search
            // window.
            if (ViewModel.IsInSelectedView(window.SelectedInvoice))
            {
                ViewModel.RelateInvoice(window.SelectedInvoice);
                return;
            }

            if (window.ShowConfirmMessage("The selected invoice does not match the current view. Are you sure want to relate it?"))
            {
                ViewModel.RelateInvoice(window.SelectedInvoice);
            }
        };

        InvoiceSearchOption GetSearchOption()
        {
            var searchOption = new InvoiceSearchOption();
            var invoiceTypes = ViewModel.InvoiceTypes;
            // An invoice type filter is set only when the view model holds exactly one type; with
            // none or several it stays null.
            var isSingleType = invoiceTypes is not null && invoiceTypes.Count == 1;
            searchOption.InvoiceType = isSingleType ? ViewModel.InvoiceTypes.First() : (InvoiceType?)null;
            searchOption.VoyageNo = ViewModel.VoyageNo;
            var portViewInfo = ViewModel.PortViewInfo;
            // Port and account code are read through null-conditional access, so a view without
            // port or account info leaves them unset.
            searchOption.Port = portViewInfo?.Port;
            var accountViewInfo = ViewModel.AccountViewInfo;
            searchOption.AccountCode = accountViewInfo?.Account?.Code;
            return searchOption;
        }
    }

    private void HandleUnrelateInvoiceEvent()
    {
        var invoiceIds = SelectedInvoices.Select(x => x.Id).ToList();
        if (invoiceIds.Count <= 0)
        {
            this.ShowWarningMessage("There is no invoice to unrelate.");
            return;
        }

        // The confirmation appears for every unrelate, whether or not merged invoices are actually
        // involved.
        if (!this.ShowConfirmMessage("Selected invoices have merged invoices related, If you proceed then any related merged invoice will be also unrelated. Are you sure want to proceed?"))
            return;

        // Open editors for the affected invoices are closed before they leave the list.
        foreach (var invoiceId in invoiceIds)
        {
            var window = InvoiceWindow.Find(invoiceId, false);
            if (window is null)
                continue;
            window.CloseEx();
        }

        // Passes the selected rows themselves, not just their ids, and re-reads the selection
        // after the editor windows are closed.
        var failedList = ViewModel.IgnoreInvoiceByIdList(SelectedInvoices.ToList()).Where(item => !item.Item2.IsSuccess);
        if (!failedList.Any())
            return;

        ShowFailedInvoiceIgnoringMessage(failedList.ToList());

        void ShowFailedInvoiceIgnoringMessage(List<(int, Result<int>)> failedItems)
        {
            if (invoiceIds.Count == 1)
            {
                this.ShowErrorMessage(failedItems[0].Item2.ErrorMessage);
                return;
            }

            // For several failures only the count is shown, without the per-invoice details that
            // the delete path lists.
            this.ShowErrorMessage($"出错 : {failedItems.Count}건 Error Ignoring invoice");
        }
    }
    #endregion

    #region Utility

    /// <summary>
    /// Snapshot of the current filter that the static title and visibility helpers read; it is
    /// passed by ref so the struct is not copied.
    /// </summary>
    private struct FilterState
    {
        public BalancingSummaryViewItem ViewItem;
        public List<AccountInfo> Accounts;
        public List<InvoiceType> Types;
        public bool? IsAccountGroup;
    }

    /// <summary>
    /// Get the invoice type list
    /// </summary>
    /// <returns></returns>
    private static List<InvoiceType> GetInvoiceTypeList(ref FilterState state)
    {
        // No view item yields an empty list; otherwise null type entries are dropped and
        // duplicates removed, so {Hire, null, Hire} becomes {Hire}.
        var list = state.ViewItem switch
        {
            null => null,
            _ => state.ViewItem.InvoiceTypes.Where(item => item.HasValue).Select(item => item.Value).Distinct().ToList()
        };

        return list ?? new List<InvoiceType>();
    }

    /// <summary>
    /// Link menu visibilities
    /// </summary>
    /// <returns></returns>
    private static bool GetLinkVisibilities(ref FilterState state)
    {
        // A link is shown only when exactly one account is in the filter.
        if (state.Accounts.Count != 1)
            return false;

        // With a group account, exactly one type that is Hire or Freight is needed: {Freight}
        // gives true and {PortCharge} gives false.
        if (state.Accounts.Single().IsGroup)
        {
            if (state.Types.Count != 1)
                return false;

            return state.Types.Contains(InvoiceType.Hire) || state.Types.Contains(InvoiceType.Freight);
        }

        // With a single plain account, two or more types always give true, and a single type gives
        // true only when it is Hire or Freight.
        if (state.Types.Count > 1)
            return true;

        return state.Types.Contains(InvoiceType.Hire) || state.Types.Contains(InvoiceType.Freight);
    }

    /// <summary>
    /// Invoice list title
    /// </summary>
    /// <returns></returns>
    private static string GetInvoiceListTitle(ref FilterState state)
    {
        List<string> titles = new();
        var invoice = state.ViewItem?.InvoiceType;
        var item = state.ViewItem?.ArApType;
        var account = state.ViewItem?.Account;
        var port = state.ViewItem?.Port;
        // The caption omits the AR/AP suffix here; GetInvoiceTypeTitle adds it for Hire and
        // Freight.
        var invoiceType = invoice.HasValue ? invoice.Value.ToCaption(false) : null;
        var portType = ResolvePortType(port, ref state);
        var accountType = ResolveAccountType(account, ref state);

        // Hire and Freight titles hold only the type with its side plus the account, and never the
        // port.
        if (invoice is InvoiceType.Hire or InvoiceType.Freight)
        {
            titles.Add(GetInvoiceTypeTitle(invoice, item, invoiceType));
            if (accountType is not null)
            {
                titles.Add(accountType);
            }

            return GenerateInvoiceTitle(titles);
        }

        // In account-group mode the account comes first, and the port is shown only after a type
        // that IsInvoiceTypeARAPNotEmpty accepts.
        if (state.IsAccountGroup == true && accountType is not null)
        {
            titles.Add(accountType);
            if (invoiceType is not null)
            {
                titles.Add(invoiceType);
                if (portType is not null && IsInvoiceTypeARAPNotEmpty(invoice))
                {
                    titles.Add(portType);
                }
            }

            return GenerateInvoiceTitle(titles);
        }

        // No invoice type means no parts, so the plain default title is returned even when an
        // account or port is known.
        if (invoiceType is null)
            return GenerateInvoiceTitle(titles);

        // Default order is type, port, account. For example, a PortCharge view with no port and
        // account code X reads "Related Invoice List (<caption>, Empty Port, X)".
        titles.Add(invoiceType);
        if (portType is not null && IsInvoiceTypeARAPNotEmpty(invoice))
        {
            titles.Add(portType);
        }

        if (accountType is not null)
        {
            titles.Add(accountType);
        }

        return GenerateInvoiceTitle(titles);
    }

    private static string GetInvoiceTypeTitle(InvoiceType? invoiceType, ArApType? arApType, string invoiceTypeTitle)
    {
        // A null type returns the caption unchanged, and that caption is null as well.
        if (!invoiceType.HasValue)
            return invoiceTypeTitle;

        switch (invoiceType.Value)
        {
            case InvoiceType.Hire:
                if (arApType.GetValueOrDefault() == ArApType.AP)
                    return invoiceTypeTitle + " AR";
                if (arApType == ArApType.AR)
                    return invoiceTypeTitle + " AP";
                break;
            case InvoiceType.Freight:
                if (arApType == ArApType.AR)
                    return invoiceTypeTitle + " AR";
                if (arApType.GetValueOrDefault() == ArApType.AP)
                    return invoiceTypeTitle + " AP";
                break;
        }

        return invoiceTypeTitle;
    }

    private static string ResolvePortType(IPort port, ref FilterState state)
    {
        // A view item without a description type gives no port part.
        var viewDescriptionType = state.ViewItem?.DescriptionType;
        if (!viewDescriptionType.HasValue)
        {
            return null;
        }

        switch (viewDescriptionType.Value)
        {
            case BalancingSummaryViewDescriptionItemType.General:
            case BalancingSummaryViewDescriptionItemType.AccountGroup:
                return null;
            case BalancingSummaryViewDescriptionItemType.Port:
                // A Port item that has children or parents does not add its port to the title.
                if (state.ViewItem.ChildItems.Any())
                {
                    return null;
                }

                if (state.ViewItem.ParentItems.Any())
                {
                    return null;
                }

                // Description types not listed above fall through and always show a port text.
                break;
        }

        // A missing port, or a port whose display text is null, shows as "Empty Port".
        var portTitle = port is not null ? port.ToDisplayText(false, false) : null;
        return portTitle ?? "Empty Port";
    }

    private static string ResolveAccountType(AccountInfo account, ref FilterState state)
    {
        // Same gate as ResolvePortType, but AccountGroup items may contribute an account.
        var viewDescriptionType = state.ViewItem?.DescriptionType;
        if (!viewDescriptionType.HasValue)
        {
            return null;
        }

        switch (viewDescriptionType.Value)
        {
            case BalancingSummaryViewDescriptionItemType.General:
                return null;
            case BalancingSummaryViewDescriptionItemType.AccountGroup:
            case BalancingSummaryViewDescriptionItemType.Account:
                // Account and AccountGroup items with sub-items do not add an account part;
                // General never does.
                if (state.ViewItem.SubItems.Any())
                {
                    return null;
                }

                break;
        }

        // A null account or an empty code shows as "Empty Account".
        if (string.IsNullOrEmpty(account?.Code))
            return "Empty Account";

        return account.ToCode();
    }

    private static bool IsInvoiceTypeARAPNotEmpty(InvoiceType? type)
    {
        if (!type.HasValue)
            return false;

        // Only these four types allow the port to appear in the title; Hire and any other type
        // never show it.
        return type.Value is InvoiceType.PortCharge or InvoiceType.BunkerCharge or InvoiceType.Freight or InvoiceType.Brokerage;
    }

    private static string GenerateInvoiceTitle(List<string> elements)
    {
        // Example: ["A", "B"] becomes "Related Invoice List (A, B)", and an empty list returns the
        // default title without parentheses.
        if (!elements.Any())
            return DefaultInvoiceListTitle;

        var builder = new StringBuilder(DefaultInvoiceListTitle);
        builder.Append(" (").Append(string.Join(", ", elements)).Append(')');
        return builder.ToString();
    }

    private string ResolveAmount(double? amount, string mainCurrency)
    {
        // Uses the view model's currency list and decimal places, so it needs InitializeViewModel
        // and BalancingInfo to be set.
        return amount.ToCurrencyString(mainCurrency, ViewModel.BalancingInfo.Currencies, ViewModel.DisplayOption.DecimalPlaces, true);
    }

    private void OpenHireSoaWindow(int soaId, int invoiceId)
    {
        // An SOA window already open for this SOA is reused: it is told which invoice to show and
        // brought forward, so no second window opens for the same SOA.
        var window = HireSoaWindow.Find(soaId, false);
        if (window is null)
        {
            ShowHireSoaWindow(soaId, invoiceId);
            return;
        }

        // The Saved handler hooked up when that window was first created stays in place, so saves
        // in the reused window still refresh this list.
        window.SetInvoiceId(invoiceId);
        window.ShowX(false);
    }

    private void OpenFreightSoaWindow(int soaId, int invoiceId)
    {
        var window = FreightSoaWindow.Find(soaId, false);
        if (window is null)
        {
            ShowFreightSoaWindow(soaId, invoiceId);
            return;
        }

        window.SetInvoiceId(invoiceId);
        window.ShowX(false);
    }

    /// <summary>
    /// Reuses an open editor for the same invoice and only brings it forward; otherwise
    /// ShowInvoiceWindow creates one with its save hooks.
    /// </summary>
    private void OpenInvoiceWindow(int invoiceId)
    {
        var window = InvoiceWindow.Find(invoiceId, false);
        if (window == null)
        {
            ShowInvoiceWindow(invoiceId);
            return;
        }

        window.ShowX(false);
    }
    #endregion
}
