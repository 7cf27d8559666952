/*
 * Shows a list of invoices in one of two modes. In select mode, OK, a row double-click or a key
 * event returns the chosen invoice through SelectedInvoiceItem and closes with a true result. In
 * browse mode there is only a close button. Three static factories each build a view model,
 * prepare its search form and pass different tab, menu and column flags to the private
 * constructor; the incomplete-invoice factory reuses an already open window. On load the window
 * finds an InvoiceWindow in its owner chain, and that invoice's ID then blocks selecting, opening
 * or deleting that invoice here.
 */
using Jaldevo.App;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using Jaldevo.Tramper.Controls.Portal.Balancing;
using Jaldevo.Tramper.Dialogs;
using DevExpress.Xpf.Grid;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Windows.Balancing.Invoice;


public partial class InvoiceListWindow
{
    /// <summary>
    /// Assigned only in SelectInvoice, right before closing with a true result, so cancel and
    /// browse mode leave it unset.
    /// </summary>
    public Types.Balancing.Invoice.InvoiceItem SelectedInvoiceItem { get; private set; }

    private readonly bool isSelectMode;

    private readonly InvoiceListVM viewModel;

    /// <summary>
    /// Resolved in WInvoiceList_Loaded. It is null before load, and stays null when no window in
    /// the owner chain is an InvoiceWindow.
    /// </summary>
    private InvoiceWindow ownerInvoice;

    /// <summary>
    /// 정산서작성 모달 단계에서 열린 InvoiceWindow의 ID 가져오기
    /// </summary>
    private int? OwnerInvoiceId => ownerInvoice?.InvoiceId;

    /// <summary>
    /// The folder tab is optional, the search tab and settlement column are shown, and the list
    /// modify menu is hidden.
    /// </summary>
    public static InvoiceListWindow Load(WindowPosition windowPosition, InvoiceSearchOption searchOption, bool isSelectMode = true, bool allowFolderTab = true)
    {
        var viewModel = InvoiceListVM.Create();
        viewModel.SetSearchOptionToForm(searchOption);
        
        return new InvoiceListWindow(viewModel, windowPosition, isSelectMode, allowFolderTab, true, false, true);
    }

    /// <summary>
    /// Starts from the initial search condition and enables both tabs, the modify menu and the
    /// settlement column.
    /// </summary>
    public static InvoiceListWindow Load(WindowPosition windowPosition, bool isSelectMode = true)
    {
        var viewModel = InvoiceListVM.Create();
        viewModel.InitSearchCondition();

        return new InvoiceListWindow(viewModel, windowPosition, isSelectMode, true, true, true, true);
    }

    /// <summary>
    /// 미완료 정산서 조회
    /// </summary>
    public static InvoiceListWindow LoadIncompleteInvoices(WindowPosition windowPosition)
    {
        // The view model is built before the lookup, so it is discarded when a matching window is
        // already open.
        var viewModel = InvoiceListVM.Create(ExcludedInvoiceStatisticsStatus.INCOMPLETE);
        viewModel.SetSearchOptionToForm(null);

        return GetOrCreateWindow();

        // 이미 열린 미완료 정산서 윈도우가 있으면 중복으로 열지 않도록 하기
        InvoiceListWindow GetOrCreateWindow()
        {
            // A window whose view model excludes INCOMPLETE is activated and returned instead of
            // opening a duplicate.
            var incompleteInvoiceWindow = Application.Current.Windows.OfType<InvoiceListWindow>().FirstOrDefault(w =>
                w.viewModel.ExcludedStatus == ExcludedInvoiceStatisticsStatus.INCOMPLETE);

            if (incompleteInvoiceWindow != null)
            {
                incompleteInvoiceWindow.ActivateWindow(false);
                return incompleteInvoiceWindow;
            }

            // Always browse mode, with no folder tab, modify menu or settlement column, and listed
            // in the taskbar.
            var newInvoiceListWindow = new InvoiceListWindow(viewModel, windowPosition, false, false, true, false, false);
            newInvoiceListWindow.Title = WindowsStrings.Invoice_InvoiceListWindow_IncompleteInvoices;
            newInvoiceListWindow.ShowInTaskbar = true;

            incompleteInvoiceWindow = newInvoiceListWindow;
            return incompleteInvoiceWindow;
        }
    }

    private InvoiceListWindow(InvoiceListVM viewModel, WindowPosition windowPosition, bool isSelectMode, bool allowFolderTab, bool allowSearchTab, bool showListModifyMenu, bool showSettlementColumn)
    {
        // Must run first so that ilcInvoiceList and the buttons exist before any flag is applied
        // to them.
        InitializeComponent();

        this.viewModel = viewModel;

        ilcInvoiceList.InitializeViewModel(viewModel);

        ilcInvoiceList.AllowFolderTab = allowFolderTab;
        ilcInvoiceList.AllowSearchTab = allowSearchTab;
        ilcInvoiceList.ShowListModifyMenu = showListModifyMenu;
        ilcInvoiceList.ShowSettlementColumn = showSettlementColumn;

        this.isSelectMode = isSelectMode;

        // InitializeView reads isSelectMode, so the field has to be assigned before this call.
        InitializeView();

        windowPosition.ApplyTo(this);
    }

    private void InitializeView()
    {
        if (isSelectMode)
        {
            Header = WindowsStrings.Invoice_InvoiceListWindow_SelectTitle;
            btnOk.Visibility = System.Windows.Visibility.Visible;
            btnOk.Content = WindowsStrings.Invoice_InvoiceListWindow_Confirm;
            btnCancel.Content = WindowsStrings.Invoice_InvoiceListWindow_Cancel;
        }
        else
        {
            Header = WindowsStrings.Invoice_InvoiceListWindow_Title;
            btnOk.Visibility = System.Windows.Visibility.Collapsed;
            btnCancel.Content = WindowsStrings.Invoice_InvoiceListWindow_Close;
        }
    }

    private void WInvoiceList_Loaded(object sender, RoutedEventArgs e)
    {
        // Resolved before the design-mode check, so the owner invoice is looked up on every load.
        ownerInvoice = GetOwnerInvoice(Owner);

        if (DesignerProperties.GetIsInDesignMode(this))
            return;

        // The local handler clears the view model's statistics session info and then detaches
        // itself. Each load adds exactly one subscription.
        Closed += Window_Closed;

        void Window_Closed(object s, EventArgs d)
        {
            viewModel.ClearInvoiceStatisticsSessionInfo();
            Closed -= Window_Closed;
        }
    }

    /// <summary>
    /// Walks up the Owner links and returns the nearest InvoiceWindow, or null at the top. For
    /// example, list, then dialog, then InvoiceWindow returns the window two levels up.
    /// </summary>
    private InvoiceWindow GetOwnerInvoice(Window owner)
    {
        if (owner is InvoiceWindow curInvoiceWindow)
            return curInvoiceWindow;

        // 정산서작성 단계보다 더 배경에 위치한 InvoiceWindow까지 검색
        return owner != null ? GetOwnerInvoice(owner.Owner) : null;
    }

    private void WInvoiceList_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Escape)
        {
            KeyCloseWindow();
            return;
        }
    }

    #region 하단 버튼 이벤트 핸들러

    private void BtnOk_Click(object sender, RoutedEventArgs e)
    {
        SelectInvoice();
    }

    private void BtnCancel_Click(object sender, RoutedEventArgs e)
    {
        CloseWindow(false);
    }

    #endregion

    /// <summary>
    /// 상세 윈도우 열기 버튼, 그리드 더블 클릭 이벤트 핸들러
    /// </summary>
    private void IlcInvoiceList_OpenInvoiceClick(object sender, InvoiceEventArgs e)
    {
        var excludeIds = ilcInvoiceList.SelectedInvoiceIds;

        // 그리드 더블 클릭, 엔터 키일 때 선택 모드면 정산서 선택
        if (e.OriginalEventArgs is RowDoubleClickEventArgs || e.OriginalEventArgs is KeyEventArgs)
        {
            if (isSelectMode)
            {
                SelectInvoice();
                e.Handled = true;
                return;
            }
        }

        // 정산서 작성 모달 단계에서 열려 있는 정산서는 열지 않음
        if (OwnerInvoiceId is { } currentInvoiceId && excludeIds.Contains(currentInvoiceId))
        {
            this.ShowMessageBox(WindowsStrings.Invoice_InvoiceListWindow_AlreadyExistsOnCalculation);
            e.Handled = true;
        }
    }

    private void SelectInvoice()
    {
        var excludeIds = ilcInvoiceList.SelectedInvoiceIds;

        // An empty selection only shows a message and keeps the window open.
        if (!excludeIds.Any())
        {
            this.ShowMessageBox(WindowsStrings.Invoice_InvoiceListWindow_NoSelectedInvoice);
            return;
        }

        // 정산서 작성 모달 단계에서 열려 있는 정산서 선택 불가
        if (OwnerInvoiceId is { } currentInvoiceId && excludeIds.Contains(currentInvoiceId))
        {
            this.ShowMessageBox(WindowsStrings.Invoice_InvoiceListWindow_AlreadyExistsOnCalculation);
            return;
        }

        // The ID check above uses SelectedInvoiceIds, while the returned item is SelectedInvoice.
        SelectedInvoiceItem = ilcInvoiceList.SelectedInvoice;
        CloseWindow(true);
    }

    /// <summary>
    /// 정산서 콘텐츠 - Row 삭제 이벤트
    /// </summary>
    private void IlcInvoiceList_DeleteInvoiceClick(object sender, InvoiceEventArgs e)
    {
        var excludeIds = ilcInvoiceList.SelectedInvoiceIds;

        var curInvoiceId = OwnerInvoiceId;
        
        // Deletion is blocked only when an owner invoice exists and its ID is among the selected
        // rows; otherwise Handled stays false.
        if (curInvoiceId is null || excludeIds.Contains(curInvoiceId.Value) == false)
            return;

        this.ShowMessageBox(WindowsStrings.Invoice_InvoiceListWindow_AlreadyDone);
        e.Handled = true;
    }
}
