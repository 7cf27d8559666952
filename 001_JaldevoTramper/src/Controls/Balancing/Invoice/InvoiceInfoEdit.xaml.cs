/*
 * Code-behind for an editor bound to an invoice selection. The open button shows the selected
 * invoice as a view-only old version. If the invoice has a SoaId, it opens in a hire or freight
 * Soa window; otherwise it opens in an invoice window. Cancelling and typing never write
 * SelectedInvoiceInfo here. Instead they raise SelectedInvoiceInfoChanged with a new InvoiceInfo,
 * so the listener must store it.
 */
using System;
using System.Windows;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.Windows.Balancing.Invoice;
using Jaldevo.Tramper.Windows.Balancing.Soa;

namespace Jaldevo.Tramper.Controls.Balancing.Invoice;

public partial class InvoiceInfoEdit
{
    public static readonly DependencyProperty SelectedInvoiceInfoProperty =
        DependencyProperty.Register(nameof(SelectedInvoiceInfo), typeof(InvoiceInfo), typeof(InvoiceInfoEdit), new PropertyMetadata(null));

    public InvoiceInfo SelectedInvoiceInfo
    {
        get => (InvoiceInfo)GetValue(SelectedInvoiceInfoProperty);
        set => SetValue(SelectedInvoiceInfoProperty, value);
    }

    public event EventHandler<InvoiceInfo> SelectedInvoiceInfoChanged;

    public InvoiceInfoEdit()
    {
        InitializeComponent();
    }

    void BtnOpen_Click(object sender, RoutedEventArgs e)
    {
        var invoiceInfo = SelectedInvoiceInfo;
        // Nothing opens without an invoice id. Nothing opens either when there is a SoaId but the
        // project type is neither Hire nor Freight.
        if (invoiceInfo?.InvoiceId is not null)
        {
            var pivotWindow = Window.GetWindow(this);
            var invoiceId = (int)invoiceInfo.InvoiceId;

            if (invoiceInfo.SoaId is int soaId)
            {
                if (invoiceInfo.ProjectType == ProjectType.Hire)
                {
                    // Show is called on the window that the local factory builds, which is owned
                    // by and centred on the pivot window.
                    pivotWindow.ShowWaiting(() => OpenHireSoaWindow(pivotWindow, soaId)).Show();
                }
                else if (invoiceInfo.ProjectType == ProjectType.Freight)
                {
                    pivotWindow.ShowWaiting(() => OpenFreightSoaWindow(pivotWindow, soaId)).Show();
                }
            }
            else
            {
                pivotWindow.ShowWaiting(() => OpenInvoiceWindow(pivotWindow)).Show();
            }

            InvoiceWindow OpenInvoiceWindow(Window owner) =>
                owner.ShowWaiting(() => new InvoiceWindow(invoiceId, WorkbookOpenType.ViewOldVersion, (owner, WindowStartupLocation.CenterOwner)));

            HireSoaWindow OpenHireSoaWindow(Window owner, int hireSoaId) =>
                owner.ShowWaiting(() => new HireSoaWindow(hireSoaId, invoiceId, WorkbookOpenType.ViewOldVersion, (owner, WindowStartupLocation.CenterOwner)));

            FreightSoaWindow OpenFreightSoaWindow(Window owner, int freightSoaId) =>
                owner.ShowWaiting(() => new FreightSoaWindow(freightSoaId, invoiceId, WorkbookOpenType.ViewOldVersion, (owner, WindowStartupLocation.CenterOwner)));
        }
    }

    void BtnCancel_Click(object sender, RoutedEventArgs e)
    {
        var handler = SelectedInvoiceInfoChanged;
        if (handler is null)
            return;

        // InvoiceId = default is null for this nullable id, so listeners receive a cleared
        // selection.
        handler(this, new InvoiceInfo { InvoiceId = default, InvoiceNumber = null });
    }

    private void BeEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        // Changes raised before the control has loaded are dropped, so the listener only hears
        // edits made after that point.
        if (!IsLoaded)
            return;

        var handler = SelectedInvoiceInfoChanged;
        if (handler is null)
            return;

        // Typed text is reported as an invoice number with no id. A new value that is not a string
        // becomes null.
        handler(this, new InvoiceInfo { InvoiceId = default, InvoiceNumber = e.NewValue as string });
    }
}
