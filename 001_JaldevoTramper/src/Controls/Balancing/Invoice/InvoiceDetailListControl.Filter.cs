/*
 * Whenever the view model's filter changes, rebuilds the invoice toolbar state from one
 * FilterState made from the selected view item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpf.Bars;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice;

public partial class InvoiceDetailListControl
{
    /// <summary>
    /// Fits the new-invoice menu, the link buttons and the title to the selected summary row.
    /// </summary>
    private void ViewModel_FilterChanged(object sender, EventArgs e)
    {
        var viewItem = ViewModel.SelectedViewItem;
        // With no selection, or a selection that has no account, the account list is empty and
        // IsAccountGroup stays null.
        var state = new FilterState
        {
            ViewItem = viewItem,
            Accounts = viewItem?.Account != null ? new List<AccountInfo> { viewItem.Account } : new List<AccountInfo>(),
            IsAccountGroup = viewItem?.Account?.IsGroup,
        };
        // Types is stored on the state before the later helpers receive that state by ref.
        state.Types = GetInvoiceTypeList(ref state);

        btnNew.Tag = state.Types;
        // A menu item whose Tag is not an InvoiceType is always disabled.
        foreach (var item in btnNew.Items.OfType<BarButtonItem>())
            item.IsEnabled = item.Tag is InvoiceType type && state.Types.Contains(type);

        // The relate and unrelate buttons always share the same visibility.
        var isLinkVisible = GetLinkVisibilities(ref state);
        btnRelate.IsVisible = isLinkVisible;
        btnUnrelate.IsVisible = isLinkVisible;

        // With no selection the default title is used, and GetInvoiceListTitle is not called.
        InvoiceListTitle = viewItem == null ? DefaultInvoiceListTitle : GetInvoiceListTitle(ref state);
    }
}
