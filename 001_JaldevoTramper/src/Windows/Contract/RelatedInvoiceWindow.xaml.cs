/*
 * Shows a modal WPF window for viewing and editing the invoices related to one charter contract.
 * Load builds the view model behind a waiting indicator and hands it to the private constructor,
 * which binds it as DataContext. The caller reads RelatedInvoiceIds once the dialog closes.
 * Toolbar buttons, a row double-click or Enter open the focused invoice read-only. Add runs an
 * invoice search pre-filtered from the contract, and Remove drops the focused row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Extensions.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.Contract;
using Jaldevo.Tramper.Windows.Balancing.Invoice;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Tramper.Windows.ViewerWindows;
using Jaldevo.Tramper.Types.Extensions;
using System.Windows.Input;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Extensions.Wpf;

namespace Jaldevo.Tramper.Windows.Contract;

/// <summary>
///     관련 인보이스 선택 창
/// </summary>
public partial class RelatedInvoiceWindow
{
    private readonly IContract contract;

    /// <summary>
    /// The cast relies on the constructor having set DataContext to a RelatedInvoiceListVM; any
    /// other DataContext would throw here.
    /// </summary>
    private RelatedInvoiceListVM ViewModel => (RelatedInvoiceListVM)DataContext;

    /// <summary>
    /// Falls back to the grid's current (focused) row when nothing is selected, so it is null only
    /// when the grid has neither.
    /// </summary>
    private InvoiceItem? SelectedInvoice    => (InvoiceItem?)gInvoice.SelectedItem ?? (InvoiceItem?)gInvoice.CurrentItem;
    /// <summary>
    /// ToList hands the caller a new list, so later edits in the view model do not change a list
    /// already returned.
    /// </summary>
    public  List<int>   RelatedInvoiceIds => ViewModel.RelatedInvoiceIds.ToList();

    #region Constructors

    /// <summary>
    ///     관련 인보이스 창을 불러옵니다.
    /// </summary>
    /// <param name="windowPosition">창 위치</param>
    /// <param name="contract">선택한 용선계약</param>
    /// <param name="relatedInvoiceIds">선택된 관련 인보이스 ID 리스트</param>
    /// <param name="originRelatedInvoiceIds">정산 인보이스를 수정하는 중일 경우, 원래의 관련 인보이스 ID 리스트</param>
    /// <param name="isReadOnly">읽기 전용 모드 여부</param>
    public static RelatedInvoiceWindow Load( WindowPosition?         windowPosition, IContract contract, List<int> relatedInvoiceIds,
                                             List<int>               originRelatedInvoiceIds, bool       isReadOnly )
    {
        // The view model is created and loaded before the window exists, so the window is built
        // with its data already in place.
        var viewModel = windowPosition.ShowWaiting( () => CreateViewModel( contract, relatedInvoiceIds, originRelatedInvoiceIds, isReadOnly ) );

        return new RelatedInvoiceWindow( windowPosition, contract, viewModel );
    }

    private static RelatedInvoiceListVM CreateViewModel( IContract contract, List<int> relatedInvoiceIds, List<int> originRelatedInvoiceIds, bool isReadOnly )
    {
        var viewModel = new RelatedInvoiceListVM( contract, isReadOnly );
        // The original ids are passed alongside the current selection so the view model can tell
        // them apart when a settlement invoice is being edited.
        viewModel.Load( relatedInvoiceIds, originRelatedInvoiceIds );
        return viewModel;
    }

    private RelatedInvoiceWindow( WindowPosition? windowPosition, IContract contract, RelatedInvoiceListVM viewModel )
    {
        // Runs first so the XAML controls exist before the DataContext binds to them.
        InitializeComponent();

        this.contract  = contract;

        DataContext    = viewModel;

        // Without a position, the window keeps the placement set in its XAML.
        if( windowPosition is not null )
            Initialize( windowPosition, this );
    }
    #endregion Constructors

    /// <summary>
    ///     선택한 인보이스를 엽니다.
    /// </summary>
    private void BbiOpen_ItemClick( object? sender, DevExpress.Xpf.Bars.ItemClickEventArgs e ) => OpenSelectedInvoice();

    private void OpenSelectedInvoice()
    {
        if( SelectedInvoice is null )
        {
            this.FadeText( "Please select an invoice." );
            return;
        }

        // Opens the invoice in view mode only, so nothing in the viewer can edit it from here.
        new InvoiceViewerWindow( ShellViewModel.Instance!, SelectedInvoice.Type, SelectedInvoice.Id, SelectedInvoice.ArApType, this.GetOwnerlessWindowPosition(), OpenType.View );
    }

    private void BbiRefresh_ItemClick( object? sender, DevExpress.Xpf.Bars.ItemClickEventArgs e )
    {
        // The prompt appears only when there are unsaved changes; declining it keeps them,
        // accepting lets Refresh reload and discard them.
        if( ViewModel.IsChanged && !this.ShowMessageBox( "Data changed. Continue refreshing?" ) )
            return;

        ViewModel.Refresh();
    }

    private void BbiAdd_ItemClick( object? sender, DevExpress.Xpf.Bars.ItemClickEventArgs e )
    {
        var searchOption = new InvoiceSearchOption();
        // Limits the search to the receivable or payable side that matches this contract.
        searchOption.SetArApType( contract.ToInvoiceType() );
        // Only charter party contracts narrow the search by vessel code; every other contract type
        // passes null.
        searchOption.SetChartererInfo( contract is ContractCharterParty charterPartyDescriptor
                                           ? charterPartyDescriptor.VesselDescriptor?.Code
                                           : null );

        var windowPosition = this.GetOwnerlessWindowPosition();

        var window = this.ShowWaiting( () => new InvoiceListWindow( windowPosition, searchOption, true, false ) );
        // Runs after the search dialog returns, and adds nothing when no invoice was picked there.
        window.ShowDialog( () =>
        {
            var invoice = window.SelectedInvoice;
            if( invoice is not null )
                ViewModel.AddRelatedInvoice( invoice );
        } );
    }

    private void BbiRemove_ItemClick( object? sender, DevExpress.Xpf.Bars.ItemClickEventArgs e )
    {
        if( SelectedInvoice is null )
        {
            this.FadeText( "Please select an invoice." );
            return;
        }

        ViewModel.RemoveRelatedInvoice( SelectedInvoice );
    }

    private void TvInvoice_RowDoubleClick( object? sender, DevExpress.Xpf.Grid.RowDoubleClickEventArgs e ) => OpenSelectedInvoice();

    private void TvInvoice_KeyDown( object sender, KeyEventArgs e )
    {
        if( e.Key == Key.Enter )
            OpenSelectedInvoice();
    }

    /// <summary>
    /// In WPF, setting DialogResult on a window opened with ShowDialog closes it and returns this
    /// value.
    /// </summary>
    private void BtnOk_Click( object sender, RoutedEventArgs e ) => DialogResult = true;

    private void BtnCancel_Click( object sender, RoutedEventArgs e ) => DialogResult = false;
    
    /// <summary>
    /// Closing here without setting DialogResult makes ShowDialog return false, the same outcome as
    /// Cancel.
    /// </summary>
    private void WRelatedInvoice_PreviewKeyDown( object sender, KeyEventArgs e )
    {
        if( e.Key == Key.Escape )
            Close();
    }

    internal static string FormatAmount( double? amount, string mainCurrency )
    {
        // Reads the current general options on every call, so a changed amount format or
        // decimal-place setting applies to the next value formatted.
        var options = Options.Current.General;
        return amount.ToAmountText( mainCurrency, options.AmountFormat, options.DecimalPlaces, true );
    }
}
