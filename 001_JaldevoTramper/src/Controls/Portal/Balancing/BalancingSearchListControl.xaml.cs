using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.DragDrop;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.Balancing;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;

namespace Jaldevo.Tramper.Controls.Portal.Balancing;

public partial class BalancingSearchListControl
{
    private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };
    private int? relatedContractId;

    /// <summary>
    /// Gets the active view model.
    /// </summary>
    private BalancingSearchListVM viewModel => (BalancingSearchListVM)DataContext;

    /// <summary>
    /// Gets the selected balances.
    /// </summary>
    public IEnumerable<BalancingItem> SelectedBalances => gBalance.SelectedItems.Cast<BalancingItem>();

    /// <summary>
    /// Gets or sets the selected balance.
    /// </summary>
    public BalancingItem SelectedBalance
    {
        get => (BalancingItem)GetValue(SelectedBalanceProperty);
        set => SetValue(SelectedBalanceProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="SelectedBalance"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty SelectedBalanceProperty = DependencyProperty.Register(nameof(SelectedBalance), typeof(BalancingItem), typeof(BalancingSearchListControl), new PropertyMetadata(default(BalancingItem)));

    /// <summary>
    /// Gets or sets the show list menu.
    /// </summary>
    public bool ShowListMenu
    {
        get => (bool)GetValue(ShowListMenuProperty);
        set => SetValue(ShowListMenuProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="ShowListMenu"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ShowListMenuProperty = DependencyProperty.Register(nameof(ShowListMenu), typeof(bool), typeof(BalancingSearchListControl), new PropertyMetadata(true));

    /// <summary>
    /// Occurs when [open balancing click].
    /// </summary>
    public event EventHandler OpenBalancingClick;

    /// <summary>
    /// Occurs when [new balancing click].
    /// </summary>
    public event EventHandler NewBalancingClick;

    /// <summary>
    /// Occurs when [delete balancing click].
    /// </summary>
    public event EventHandler DeleteBalancingClick;

    /// <summary>
    /// Occurs when [print balancing click].
    /// </summary>
    public event EventHandler PrintBalancingClick;

    /// <summary>
    /// Occurs when [send balancing click].
    /// </summary>
    public event EventHandler SendBalancingClick;

    /// <summary>
    /// Gets the text of "Balancing" column.
    /// </summary>
    /// <param name="item"><see cref="BalancingItem"/> which the column belongs to.</param>
    /// <returns>Text of "Balancing" column.</returns>
    internal static string FormatBalancingTitle(BalancingItem item)
    {
        var result = ((BalancingType?)item.BalancingType).DisplayText();
        if (item.SheetType.HasValue)
        {
            result = $"{result} - {item.SheetType.Value.DisplayText()}";
        }

        return result ?? string.Empty;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="BalancingSearchListControl"/> class.
    /// </summary>
    public BalancingSearchListControl()
    {
        InitializeComponent();
        if (DesignerProperties.GetIsInDesignMode(this))
            return;
        LoadLayout();
    }

    /// <summary>
    /// Loads the layout.
    /// </summary>
    private void LoadLayout()
    {
        gBalance.LoadConfigFromStorage(nameof(BalancingSearchListControl));
    }

    /// <summary>
    /// Saves the layout.
    /// </summary>
    public void SaveLayout()
    {
        gBalance.StoreLayoutToStorage(nameof(BalancingSearchListControl));
    }

    private void PSearch_KeyDown(object sender, KeyEventArgs e)
    {
        var key = e.Key;
        if (key == Key.Return && e.OriginalSource is BaseEdit edit)
        {
            edit.MoveFocus(nextDirection);
        }
    }

    /// <summary>
    /// Handles <see cref="ListPanel"/> open button.
    /// </summary>
    /// <param name="sender">Source of the event.</param>
    /// <param name="e">A ItemClickEventArgs that contains the event data</param>
    private void BtnOpen_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
    {
        if (OpenBalancingClick == null)
            return;

        OpenBalancingClick(this, e);
    }

    /// <summary>
    /// Handles <see cref="ListPanel"/> new Balancing button.
    /// </summary>
    /// <param name="sender">Source of the event.</param>
    /// <param name="e">A ItemClickEventArgs that contains the event data</param>
    private void BtnNew_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
    {
        if (NewBalancingClick == null)
            return;

        NewBalancingClick(this, e);
    }

    /// <summary>
    /// Handles <see cref="ListPanel"/> delete balancing button.
    /// </summary>
    /// <param name="sender">Source of the event.</param>
    /// <param name="e">A ItemClickEventArgs that contains the event data</param>
    private void BtnDelete_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
    {
        if (DeleteBalancingClick == null)
            return;

        DeleteBalancingClick(this, e);
    }

    /// <summary>
    /// Handles <see cref="ListPanel"/> send balancings button.
    /// </summary>
    /// <param name="sender">Source of the event.</param>
    /// <param name="e">A ItemClickEventArgs that contains the event data</param>
    private void BtnSend_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
    {
        if (SendBalancingClick == null)
            return;

        SendBalancingClick(this, e);
    }

    /// <summary>
    /// Handles <see cref="ListPanel"/> print button.
    /// </summary>
    /// <param name="sender">Source of the event.</param>
    /// <param name="e">A ItemClickEventArgs that contains the event data</param>
    private void BtnPrint_ItemClick(object sender, DevExpress.Xpf.Bars.ItemClickEventArgs e)
    {
        if (PrintBalancingClick == null)
            return;

        PrintBalancingClick(this, e);
    }

    private void GBalance_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        if (e.Value is IEnumerable<string> payableWorkbooks)
        {
            e.DisplayText = payableWorkbooks.Distinct().Lined();
        }
        else if (e.Value is IEnumerable<IPortDescriptor> portDescriptors)
        {
            e.DisplayText = portDescriptors.Select(p => p.PortShortNameWithCountryCode()).Distinct().Lined();
        }
    }

    private void GBalance_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e) => SelectedBalance = gBalance.CurrentItem as BalancingItem;

    private void TvBalance_ColumnHeaderClick(object sender, ColumnHeaderClickEventArgs e)
    {
        e.Handled = true;
        e.AllowSorting = false;

        if (e.Column.HeaderToolTip == Properties.Resources.SortDown)
        {
            e.Column.HeaderToolTip = null;
            viewModel.ApplyOrdering(BalancingOrderField.None, OrderDirection.Ascending);
            return;
        }

        ImageSource? sortingImage = null;
        BalancingOrderField byField = (BalancingOrderField)e.Column.Tag;
        OrderDirection byDirection = e.Column.HeaderToolTip == Properties.Resources.SortUp ? OrderDirection.Descending : OrderDirection.Ascending;

        sortingImage = byDirection == OrderDirection.Descending ? Properties.Resources.SortDown :
                                                                          Properties.Resources.SortUp;
        foreach (var column in gBalance.Columns)
        {
            column.HeaderToolTip = column == e.Column ? sortingImage : null;
        }

        viewModel.ApplyOrdering(byField, byDirection);
    }

    private void TvBalance_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
    {
        if (OpenBalancingClick == null)
            return;

        OpenBalancingClick(this, e);
    }

    private void TvBalance_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Key == Key.Return)
        {
            if (OpenBalancingClick == null)
                return;

            OpenBalancingClick(this, e);
        }
    }

    private void GddmContract_CustomDraggingInfo(object sender, CustomDraggingInfoEventArgs e)
    {
        e.CompleteDragging = true;
        var dragBalancings = SelectedBalances.Select(item => item.WorkbookName);
        var dragBalancingsLined = dragBalancings.Where(db => !string.IsNullOrWhiteSpace(db)).Distinct();
        e.DragInfoText = $"{Labels.RelatedWorkbooks}: {Environment.NewLine}{dragBalancingsLined.Lined()}";
    }

    private void CbeBalancingStatus_SelectedBalancingStatusChanged(object sender, EditValueChangedEventArgs e)
    {
        if (IsLoaded)
        {
            Dispatcher.BeginInvoke(() =>
            {
                viewModel.BalancingStatus = (BalancingStatus?)e.NewValue;
            });
        }
    }

    private void BtnClear_Click(object sender, RoutedEventArgs e) => viewModel.Clear();

    private void CbeBalancingType_SelectedBalancingTypeChanged(object sender, EditValueChangedEventArgs e)
    {
        Dispatcher.BeginInvoke(() => viewModel.BalancingType = (BalancingType?)e.NewValue);
    }

    private void CbeBalancingType_PreviewKeyDown(object sender, KeyEventArgs e) => cbeBalancingType.CommitLookup(e, seBalanceMax, teWorkbookName);

    private void TeReferenceNumber_LostFocus(object sender, RoutedEventArgs e) => Dispatcher.BeginInvoke(() => viewModel.ReferenceNumber = (string)teReferenceNumber.EditValue);

    private void DteCpDateStart_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (dteCpDateStart.IsValueValid())
        {
            Dispatcher.BeginInvoke(() =>
            {
                viewModel.CpDateStart = (DateTime?)e.NewValue;
            });
        }
    }

    private void DteCpDateEnd_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (dteCpDateEnd.IsValueValid())
        {
            Dispatcher.BeginInvoke(() =>
            {
                viewModel.CpDateEnd = (DateTime?)e.NewValue;
            });
        }
    }

    private void TeWorkbookName_LostFocus(object sender, RoutedEventArgs e) => Dispatcher.BeginInvoke(() => viewModel.WorkbookName = (string)teWorkbookName.EditValue);

    private void TeVesselName_LostFocus(object sender, RoutedEventArgs e) => Dispatcher.BeginInvoke(() => viewModel.VesselName = (string)teVesselName.EditValue);

    private void TeAccountName_LostFocus(object sender, RoutedEventArgs e) => Dispatcher.BeginInvoke(() => viewModel.AccountName = (string)teAccountName.EditValue);

    private void TeCargo_LostFocus(object sender, RoutedEventArgs e) => Dispatcher.BeginInvoke(() => viewModel.Cargo = (string)teCargo.EditValue);

#if NETFRAMEWORK
    private void PePort_PortDeleting(object sender, EventArgs e)
#else
    private void PePort_PortDeleting(object? sender, EventArgs e)
#endif
    {
        Dispatcher.BeginInvoke(() => viewModel.Port = null);
        pePort.MoveFocus(nextDirection);
    }

#if NETFRAMEWORK
    private void PePort_PortChanged(object sender, EditValueChangedEventArgs e)
#else
    private void PePort_PortChanged(object? sender, EditValueChangedEventArgs e)
#endif
    {
        var edValue = e.NewValue;
        var port = edValue as IPort;
        if (port is null)
            return;

        Dispatcher.BeginInvoke(() =>
        {
            viewModel.Port = port;
        });

        if (port is not CustomPort)
        {
            pePort.MoveFocus(nextDirection);
        }
    }

    private void PePort_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        pePort.GetBindingExpression(BaseEdit.EditValueProperty).UpdateSource();
    }

    private void DteCommencedTimeStart_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (dteCommencedTimeStart.IsValueValid())
        {
            Dispatcher.BeginInvoke(() =>
            {
                viewModel.CommencedTimeStart = (DateTime?)e.NewValue;
            });
        }
    }

    private void DteCommencedTimeEnd_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (dteCommencedTimeEnd.IsValueValid())
        {
            Dispatcher.BeginInvoke(() =>
            {
                viewModel.CommencedTimeEnd = (DateTime?)e.NewValue;
            });
        }
    }

    private void DteCompletedTimeStart_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (dteCompletedTimeStart.IsValueValid())
        {
            Dispatcher.BeginInvoke(() =>
            {
                viewModel.CompletedTimeStart = (DateTime?)e.NewValue;
            });
        }
    }

    private void DteCompletedTimeEnd_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (dteCompletedTimeEnd.IsValueValid())
        {
            Dispatcher.BeginInvoke(() =>
            {
                viewModel.CompletedTimeEnd = (DateTime?)e.NewValue;
            });
        }
    }

    private void DteDueDateStart_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (dteDueDateStart.IsValueValid())
        {
            Dispatcher.BeginInvoke(() =>
            {
                viewModel.DueDateStart = (DateTime?)e.NewValue;
            });
        }
    }

    private void DteDueDateEnd_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (dteDueDateEnd.IsValueValid())
        {
            Dispatcher.BeginInvoke(() =>
            {
                viewModel.DueDateEnd = (DateTime?)e.NewValue;
            });
        }
    }

    private void CbeBalanceAmountType_SelectedBalanceAmountTypeChanged(object sender, EditValueChangedEventArgs e)
    {
        Dispatcher.BeginInvoke(() => viewModel.BalanceAmountType = (BalancingAmountType?)e.NewValue);
    }

    private void SeBalanceMin_LostFocus(object sender, RoutedEventArgs e) => Dispatcher.BeginInvoke(() => viewModel.BalanceMin = (double?)seBalanceMin.EditValue);

    private void SeBalanceMax_LostFocus(object sender, RoutedEventArgs e) => Dispatcher.BeginInvoke(() => viewModel.BalanceMax = (double?)seBalanceMax.EditValue);

    private void SeBalanceMax_PreviewKeyDown(object sender, KeyEventArgs e) => seBalanceMax.CommitLookup(e, seBalanceMin, cbeBalancingType);

    private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
    {
        var popupEdit = sender as PopupBaseEdit;
        if (popupEdit is null)
            return;

        if (popupEdit == cbeBalancingType)
        {
            teWorkbookName.Focus();
            return;
        }

        popupEdit.MoveFocus(nextDirection);
    }

    private void CeContract_GotFocus(object sender, RoutedEventArgs e) => relatedContractId = ceContract.GetContractId();

    private void CeContract_ContractChanged(object sender, EventArgs e)
    {
        var contractId = ceContract.GetContractId();
        if (contractId != null)
        {
            ceContract.MoveFocus(nextDirection);
        }
    }

    private void CeContract_LostFocus(object sender, RoutedEventArgs e)
    {
        var lostFocusContractId = ceContract.GetContractId();
        if (relatedContractId == lostFocusContractId)
            return;

        Dispatcher.BeginInvoke(() => viewModel.RelatedContractId = null);
    }

    private void CeContract_PreviewKeyDown(object sender, KeyEventArgs e) => ceContract.CommitLookup(e, teCargo, pePort);
}
