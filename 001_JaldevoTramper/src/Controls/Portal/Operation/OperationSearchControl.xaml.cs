/*
 * Hosts the operation workbook search screen: search editors on the left, a result grid in the
 * middle and a preview pane on the right. Each editor handler passes its value to the
 * OperationSearchVM held in DataContext, so InitializeViewModel (or a DataContext set by the host)
 * must run before the user edits anything. Sorting is also handed to the view model rather than
 * done by the grid. Toolbar and grid actions first raise a public WorkbookEventHandler event and
 * fall back to a built-in handler when no subscriber marks it Handled. Grid layout, preview width
 * and preview visibility are kept in the current user's registry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.DragDrop;
using DevExpress.XtraPrinting;
using Microsoft.Win32;
using Jaldevo.App.Controls;
using Jaldevo.App.Data;
using Jaldevo.App.Dialogs;
using Jaldevo.App.Extensions;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Extensions;
using Jaldevo.Tramper.Resources;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Portal.Operation
{
  public partial class OperationSearchControl : UserControl
  {
    #region Search condition Controls

    /// <summary>
    /// Shared by every handler that moves focus onward; Wrapped lets focus go from the last
    /// focusable element back to the first instead of stopping.
    /// </summary>
    private static readonly TraversalRequest nextDirection = new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };

    /// <summary>
    /// Null until a view model is assigned, so handlers that call into it expect
    /// InitializeViewModel to have run.
    /// </summary>
    private OperationSearchVM ViewModel => DataContext as OperationSearchVM;

    #endregion

    #region Preview

    /// <summary>
    /// Last width of the visible preview pane, loaded from and saved to the registry and reapplied
    /// by ShowPreview.
    /// </summary>
    private double PreviewWidth { get; set; }

    #endregion

    #region Selection

    /// <summary>
    /// Prefers the selected row and falls back to the focused row, so a single-item action works
    /// even when nothing is explicitly selected.
    /// </summary>
    private OperationWorkbookItem SelectedWorkbook => (OperationWorkbookItem)(gcGrid.SelectedItem ?? gcGrid.CurrentItem);

    private IEnumerable<OperationWorkbookItem> SelectedWorkbooks => gcGrid.SelectedItems.Cast<OperationWorkbookItem>();

    public int? SelectedWorkbookId => SelectedWorkbook?.Id;

    public string SelectedWorkbookName => SelectedWorkbook?.Name;

    public SheetType? SelectedWorkbookType => SelectedWorkbook?.Type;

    /// <summary>
    /// Rows whose Id is null are skipped and repeated ids are collapsed, so the result can be
    /// shorter than the selection.
    /// </summary>
    public IEnumerable<int> SelectedWorkbookIds => SelectedWorkbooks
      .Where(item => item.Id.HasValue)
      .Select(item => item.Id.Value)
      .Distinct();

    public IEnumerable<string> SelectedWorkbookNames => SelectedWorkbooks
      .Select(item => item.Name)
      .Distinct();

    #endregion

    #region Dependency properties

    /// <summary>
    /// Defaults to true; every change resizes the option column through RefreshOptionTabVisible.
    /// </summary>
    public static readonly DependencyProperty AllowSearchTabProperty = DependencyProperty.Register(
      nameof(AllowSearchTab), typeof(bool), typeof(OperationSearchControl), new PropertyMetadata(true, AllowOptionTabChanged));

    public static readonly DependencyProperty ShowListModifyMenuProperty = DependencyProperty.Register(
      nameof(ShowListModifyMenu), typeof(bool), typeof(OperationSearchControl), new PropertyMetadata(true));

    public static readonly DependencyProperty CustomMenuItemsProperty = DependencyProperty.Register(
      nameof(CustomMenuItems), typeof(object), typeof(OperationSearchControl), new PropertyMetadata(CustomMenuItemsChanged));

    /// <summary>
    /// Registered without metadata, so its default is false.
    /// </summary>
    public static readonly DependencyProperty HighlightIncompleteStatisticsDataProperty = DependencyProperty.Register(
      nameof(HighlightIncompleteStatisticsData), typeof(bool), typeof(OperationSearchControl));

    public static readonly DependencyProperty IsVisiblePreviewProperty = DependencyProperty.Register(
      nameof(IsVisiblePreview), typeof(bool), typeof(OperationSearchControl), new PropertyMetadata(true));

    public bool AllowSearchTab
    {
      get => (bool)GetValue(AllowSearchTabProperty);
      set => SetValue(AllowSearchTabProperty, value);
    }

    public bool ShowListModifyMenu
    {
      get => (bool)GetValue(ShowListModifyMenuProperty);
      set => SetValue(ShowListModifyMenuProperty, value);
    }

    public object CustomMenuItems
    {
      get => GetValue(CustomMenuItemsProperty);
      set => SetValue(CustomMenuItemsProperty, value);
    }

    public bool HighlightIncompleteStatisticsData
    {
      get => (bool)GetValue(HighlightIncompleteStatisticsDataProperty);
      set => SetValue(HighlightIncompleteStatisticsDataProperty, value);
    }

    public bool IsVisiblePreview
    {
      get => (bool)GetValue(IsVisiblePreviewProperty);
      set => SetValue(IsVisiblePreviewProperty, value);
    }

    private static void AllowOptionTabChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      if (d is OperationSearchControl control)
      {
        control.RefreshOptionTabVisible();
      }
    }

    private static void CustomMenuItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      if (d is OperationSearchControl control)
      {
        control.OnCustomMenuItemsChanged(e.OldValue, e.NewValue);
      }
    }

    #endregion

    #region Operation items event

    public event WorkbookEventHandler OpenWorkbookClick;

    public event WorkbookEventHandler DeleteWorkbookClick;

    public event WorkbookEventHandler RenameWorkbookClick;

    public event WorkbookEventHandler SendWorkbookClick;

    public event WorkbookEventHandler ExportArApClick;

    #endregion

    /// <summary>
    /// LoadLayout must come before the show/hide choice, because it restores both IsVisiblePreview
    /// and the PreviewWidth that ShowPreview applies. Designer mode skips the registry entirely.
    /// </summary>
    public OperationSearchControl()
    {
      InitializeComponent();

      if (!DesignerProperties.GetIsInDesignMode(this))
      {
        LoadLayout();

        if (IsVisiblePreview)
        {
          ShowPreview();
        }
        else
        {
          HidePreview();
        }
      }
    }

    /// <summary>
    /// With no argument, a fresh view model from OperationSearchVM.Create(null) becomes the
    /// DataContext.
    /// </summary>
    public void InitializeViewModel(OperationSearchVM viewModel = null)
    {
      DataContext = viewModel ?? OperationSearchVM.Create(null);
    }

    /// <summary>
    /// Collapsing the option column to zero width, with its minimum also set to zero, hides the
    /// search panel; re-enabling restores a fixed 220-pixel width.
    /// </summary>
    private void RefreshOptionTabVisible()
    {
      if (!AllowSearchTab)
      {
        cdOption.MinWidth = 0;
        cdOption.Width = new GridLength(0);
        return;
      }

      cdOption.MinWidth = 220;
      cdOption.Width = new GridLength(220);
    }

    #region Layout

    /// <summary>
    /// Reads the same registry key and value names that SaveLayout writes; a missing key falls back
    /// to a 220 width and a visible preview.
    /// </summary>
    private void LoadLayout()
    {
      gcGrid.RestoreLayoutFromRegistry(@"TramperOperationSearchWindowsGridControl");

      using var key = Registry.CurrentUser.CreateSubKey(RegistryConstant.RegistryPath);

      PreviewWidth = key?.GetNotNullValueOrDefault(RegistryConstant.PreviewWidth, 220, 0, 12) ?? 220;
      IsVisiblePreview = key?.GetNotNullValueOrDefault(RegistryConstant.IsVisiblePreview, true) ?? true;
    }

    /// <summary>
    /// Stores PreviewWidth as last recorded by BPreview_SizeChanged, so a hidden pane keeps the
    /// width it had while shown.
    /// </summary>
    public void SaveLayout()
    {
      gcGrid.SaveLayoutToRegistry(@"TramperOperationSearchWindowsGridControl");

      using var key = Registry.CurrentUser.CreateSubKey(RegistryConstant.RegistryPath);

      key?.SetValue(RegistryConstant.PreviewWidth, PreviewWidth);
      key?.SetValue(RegistryConstant.IsVisiblePreview, IsVisiblePreview);
    }

    #endregion

    #region Search controls event

    #region PSearch

    /// <summary>
    /// Enter in any search editor acts like Tab and moves to the next focusable control.
    /// </summary>
    private void PSearch_KeyDown(object sender, KeyEventArgs e)
    {
      var key = e.Key;
      if (key == Key.Enter && e.OriginalSource is BaseEdit currentEdit)
      {
        currentEdit.MoveFocus(nextDirection);
      }
    }

    #endregion

    #region BtnClear

    private void BtnClear_Click(object sender, RoutedEventArgs e)
    {
      ViewModel.Clear();
    }

    #endregion

    #region CbeSheetType

    /// <summary>
    /// The view model update is queued on the dispatcher, so it runs after the editor has finished
    /// processing the change.
    /// </summary>
    private void CbeSheetType_SelectedSheetTypeChanged(object sender, EditValueChangedEventArgs e)
    {
      Dispatcher.BeginInvoke(() => ViewModel.SetSheetType((SheetType?)e.NewValue));
    }

    private void CbeSheetType_PreviewKeyDown(object sender, KeyEventArgs e)
    {
      cbeSheetType.IsPreviewKeyDown(e, dteCompletedEnd, teVoyageNo);
    }

    #endregion

    #region TeVoyageVoyageNo

    /// <summary>
    /// Closing a popup editor moves focus on: the sheet type popup jumps to the voyage number box,
    /// and every other popup moves to the next control.
    /// </summary>
    private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
    {
      if (sender is not PopupBaseEdit currentEdit)
      {
        return;
      }

      if (currentEdit == cbeSheetType)
      {
        teVoyageNo.Select();

        return;
      }

      // The last row of control focuses on the first control
      if (currentEdit == dteCompletedEnd)
      {
        cbeSheetType.Select();

        return;
      }

      currentEdit.MoveFocus(nextDirection);
    }

    /// <summary>
    /// Text editors send their value only on LostFocus, so typing itself sends nothing to the view
    /// model.
    /// </summary>
    private void TeVoyageNo_LostFocus(object sender, RoutedEventArgs e)
    {
      Dispatcher.BeginInvoke(() => ViewModel.SetVoyageNo((string)teVoyageNo.EditValue));
    }

    #endregion

    #region TeVesselName

    private void TeVesselName_LostFocus(object sender, RoutedEventArgs e)
    {
      Dispatcher.BeginInvoke(() => ViewModel.SetVesselName((string)teVesselName.EditValue));
    }

    #endregion

    #region TeAccount

    private void TeAccount_LostFocus(object sender, RoutedEventArgs e)
    {
      Dispatcher.BeginInvoke(() => ViewModel.SetAccount((string)teAccount.EditValue));
    }

    #endregion

    #region TeCargo

    private void TeCargo_LostFocus(object sender, RoutedEventArgs e)
    {
      Dispatcher.BeginInvoke(() => ViewModel.SetCargo((string)teCargo.EditValue));
    }

    #endregion

    #region PeLoadingOrDeliveryPort

    /// <summary>
    /// Only changes made while the editor holds keyboard focus are forwarded, so values set into it
    /// from elsewhere are not sent back. A null port is ignored here; clearing goes through
    /// PortDeleting instead.
    /// </summary>
    private void PeLoadingOrDeliveryPort_PortChanged(object sender, EditValueChangedEventArgs e)
    {
      if (peLoadingOrDeliveryPort.IsKeyboardFocusWithin)
      {
        var port = e.NewValue as Port;

        if (port == null)
        {
          return;
        }

        Dispatcher.BeginInvoke(() => ViewModel.SetLoadingOrDeliveryPort(port));

        peLoadingOrDeliveryPort.MoveFocus(nextDirection);
      }
    }

    /// <summary>
    /// Deleting the port clears the filter explicitly by passing null, then moves focus just as a
    /// selection does.
    /// </summary>
    private void PeLoadingOrDeliveryPort_PortDeleting(object sender, EventArgs e)
    {
      Dispatcher.BeginInvoke(() => ViewModel.SetLoadingOrDeliveryPort(null));

      peLoadingOrDeliveryPort.MoveFocus(nextDirection);
    }

    #endregion

    #region PeDischargingOrRedeliveryPort

    private void PeDischargingOrRedeliveryPort_PortChanged(object sender, EditValueChangedEventArgs e)
    {
      if (peDischargingOrRedeliveryPort.IsKeyboardFocusWithin)
      {
        var port = e.NewValue as Port;

        if (port == null)
        {
          return;
        }

        Dispatcher.BeginInvoke(() => ViewModel.SetDischargingOrRedeliveryPort(port));

        peDischargingOrRedeliveryPort.MoveFocus(nextDirection);
      }
    }

    private void PeDischargingOrRedeliveryPort_PortDeleting(object sender, EventArgs e)
    {
      Dispatcher.BeginInvoke(() => ViewModel.SetDischargingOrRedeliveryPort(null));

      peDischargingOrRedeliveryPort.MoveFocus(nextDirection);
    }

    #endregion

    #region DteCommencedStart

    /// <summary>
    /// The same focus gate as the port editors applies to all four date bounds, so only user edits
    /// reach the view model.
    /// </summary>
    private void DteCommencedStart_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
      if (dteCommencedStart.IsKeyboardFocusWithin)
      {
        Dispatcher.BeginInvoke(() => ViewModel.SetCommencedStartDate((DateTime?)e.NewValue));
      }
    }

    #endregion

    #region DteCommencedEnd

    private void DteCommencedEnd_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
      if (dteCommencedEnd.IsKeyboardFocusWithin)
      {
        Dispatcher.BeginInvoke(() => ViewModel.SetCommencedEndDate((DateTime?)e.NewValue));
      }
    }

    #endregion

    #region DteCompletedStart

    private void DteCompletedStart_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
      if (dteCompletedStart.IsKeyboardFocusWithin)
      {
        Dispatcher.BeginInvoke(() => ViewModel.SetCompletedStartDate((DateTime?)e.NewValue));
      }
    }

    #endregion

    #region DteCompletedEnd

    private void DteCompletedEnd_EditValueChanged(object sender, EditValueChangedEventArgs e)
    {
      if (dteCompletedEnd.IsKeyboardFocusWithin)
      {
        Dispatcher.BeginInvoke(() => ViewModel.SetCompletedEndDate((DateTime?)e.NewValue));
      }
    }

    private void DteCompletedEnd_PreviewKeyDown(object sender, KeyEventArgs e)
    {
      dteCommencedEnd.IsPreviewKeyDown(e, dteCompletedStart, cbeSheetType);
    }

    #endregion

    #region CeContract

    /// <summary>
    /// Any newly chosen contract starts a search at once. Focus moves on only when the contract has
    /// an Id; a ContractInfo without one keeps focus in the editor.
    /// </summary>
    private void CeContract_ContractChanged(object sender, EditValueChangedEventArgs e)
    {
      if (e.NewValue is not ContractInfo contractInfo)
      {
        return;
      }

      Dispatcher.BeginInvoke(() => ViewModel.Search(null));

      var contractId = contractInfo.Id;

      if (contractId.HasValue)
      {
        ceContract.MoveFocus(nextDirection);
      }
    }

    private void CeContract_PreviewKeyDown(object sender, KeyEventArgs e)
    {
      ceContract.IsPreviewKeyDown(e, teCargo, peLoadingOrDeliveryPort);
    }

    #endregion

    #endregion

    #region Operation items event

    /// <summary>
    /// Returns false and warns when there is no selection, or when the chosen row has no Id,
    /// because SelectedWorkbookId is null in both cases.
    /// </summary>
    public bool CheckItemSelected()
    {
      if (SelectedWorkbookId.HasValue)
      {
        return true;
      }

      DialogService.ShowWarningMsgBox(this, "Please select a workbook.");

      return false;
    }

    #region Open

    private void BtnOpen_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (!CheckItemSelected())
      {
        return;
      }

      RaiseOpenWorkbookEvent(e);
    }

    /// <summary>
    /// A subscriber can take over opening by setting Handled; otherwise the workbook is opened
    /// through WorkbookService. Used by the toolbar button, double-click and Enter.
    /// </summary>
    private void RaiseOpenWorkbookEvent(EventArgs sourceEventArgs)
    {
      var eventArgs = new WorkbookEventArgs(sourceEventArgs);

      OpenWorkbookClick?.Invoke(this, eventArgs);

      if (!eventArgs.Handled)
      {
        HandleOpenWorkbookEvent();
      }
    }

    #endregion

    #region Rename

    /// <summary>
    /// The same raise-then-fallback pattern as opening: the rename dialog appears only if no
    /// subscriber handled the event.
    /// </summary>
    private void BtnRename_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (!CheckItemSelected())
      {
        return;
      }

      var eventArgs = new WorkbookEventArgs(e);

      RenameWorkbookClick?.Invoke(this, eventArgs);

      if (!eventArgs.Handled)
      {
        HandleRenameWorkboookEvent();
      }
    }

    #endregion

    #region Delete

    private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (!CheckItemSelected())
      {
        return;
      }

      var eventArgs = new WorkbookEventArgs(e);

      DeleteWorkbookClick?.Invoke(this, eventArgs);

      if (!eventArgs.Handled)
      {
        HandleDeleteWorkbookEvent();
      }
    }

    #endregion

    #region Send

    /// <summary>
    /// Unlike the other events, this one passes the toolbar sender rather than this control as its
    /// source.
    /// </summary>
    private void BtnSend_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (!CheckItemSelected())
      {
        return;
      }

      var eventArgs = new WorkbookEventArgs(e);

      SendWorkbookClick?.Invoke(sender, eventArgs);

      if (!eventArgs.Handled)
      {
        HandleSendWorkbookEvent();
      }
    }

    #endregion

    #region ArAp

    /// <summary>
    /// Needs no selected workbook, so it skips CheckItemSelected.
    /// </summary>
    private void BtnExportArAp_ItemClick(object sender, ItemClickEventArgs e)
    {
      var eventArgs = new WorkbookEventArgs(e);

      ExportArApClick?.Invoke(sender, eventArgs);

      if (!eventArgs.Handled)
      {
        HandleExportArApEvent();
      }
    }

    #endregion

    #region File browser

    /// <summary>
    /// The /select switch opens Explorer with the workbook file highlighted; the path is quoted so
    /// spaces survive.
    /// </summary>
    private void BtnShowFileBrowser_ItemClick(object sender, ItemClickEventArgs e)
    {
      if (!CheckItemSelected())
      {
        return;
      }

      var path = ViewModel.GetWorkbookPath(SelectedWorkbookId.Value);

      Process.Start("explorer.exe", $"/select,\"{path}\"");
    }

    #endregion

    #region Export

    /// <summary>
    /// WYSIWYG export writes the grid as it is displayed, using display text from
    /// GcGrid_CustomColumnDisplayText. A cancelled or empty file name stops before anything is
    /// written.
    /// </summary>
    private void BtnExport_ItemClick(object sender, ItemClickEventArgs e)
    {
      var fileName = GetFileName();
      if (string.IsNullOrEmpty(fileName))
      {
        return;
      }

      gvGrid.ExportToXlsx(fileName, new XlsxExportOptionsEx { ExportType = ExportType.WYSIWYG });

      DialogService.ShowWarningMsgBox(this, "The list has been exported.");

      Process.Start("explorer.exe", $"/select,\"{fileName}\"");
    }

    /// <summary>
    /// Returns null both when the dialog is cancelled and when it is accepted with an empty name;
    /// the latter also shows a warning.
    /// </summary>
    private string GetFileName()
    {
      var dialog = new System.Windows.Forms.SaveFileDialog
      {
        InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
        Filter = $"Excel Files|*{FileConstant.DefaultOutputExtension}",
        DefaultExt = FileConstant.DefaultOutputExtension,
        FileName = "Operations"
      };

      if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
      {
        return null;
      }

      if (string.IsNullOrEmpty(dialog.FileName))
      {
        DialogService.ShowWarningMsgBox(this, "Please enter a file name.");

        return null;
      }

      return dialog.FileName;
    }

    #endregion

    #endregion

    #region GridView

    #region CbeStep

    /// <summary>
    /// The IsLoaded gate stops values applied during initial loading from reaching the view model;
    /// only later changes are forwarded.
    /// </summary>
    private void CbeStep_SelectedStepTypeChanged(object sender, EditValueChangedEventArgs e)
    {
      if (IsLoaded)
      {
        Dispatcher.BeginInvoke(() => ViewModel.SetStepType((StepType?)e.NewValue));
      }
    }

    #endregion

    #region GvSheetList

    /// <summary>
    /// Marking the event handled keeps the grid from sorting locally; the order is sent to the view
    /// model instead. Clicks cycle none, Asc, Desc, none: a column showing Ascending becomes Desc,
    /// one showing Descending is cleared and the view model gets the default field with Asc, and
    /// any other state becomes Asc.
    /// </summary>
    private void GvGrid_ColumnHeaderClick(object sender, ColumnHeaderClickEventArgs e)
    {
      e.Handled = true;

      if (e.Column.GetSortImage() == SortImages.Descending)
      {
        e.Column.SetSortImage(null);

        ViewModel.SetSortInfo(default, OrderDirection.Asc);

        e.AllowSorting = false;

        return;
      }

      // Each sortable column's Tag must hold its OperationOrderField.
      var columnName = (OperationOrderField)e.Column.Tag;

      var direction = e.Column.GetSortImage() == SortImages.Ascending ? OrderDirection.Desc : OrderDirection.Asc;

      var sortImage = direction == OrderDirection.Desc ? SortImages.Descending : SortImages.Ascending;

      // Clearing the arrows on every other column keeps a single sort arrow on screen, matching
      // the single field the view model sorts by.
      foreach (var column in gcGrid.Columns)
      {
        column.SetSortImage(column == e.Column ? sortImage : null);
      }

      ViewModel.SetSortInfo(columnName, direction);
    }

    /// <summary>
    /// Multi-value cells are shown as one deduplicated line per value, e.g. accounts A, B, A
    /// display as A and B on two lines.
    /// </summary>
    private void GcGrid_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
      var column = e.Column;

      if (column == gcAccount)
      {
        if (e.Value is not IEnumerable<string> accountDescriptions)
        {
          return;
        }

        e.DisplayText = string.Join(Environment.NewLine, accountDescriptions.Distinct());

        return;
      }

      if (e.Column == gcCargo)
      {
        // Time charter rows show the not-available text instead of cargo.
        if (e.Row is OperationWorkbookItem { Type: SheetType.TimeCharter })
        {
          e.DisplayText = Texts.NotAvailable;

          return;
        }

        if (e.Value is not IEnumerable<string> cargoDescriptions)
        {
          return;
        }

        e.DisplayText = string.Join(Environment.NewLine, cargoDescriptions.Distinct());

        return;
      }

      if (e.Column == gcLoadingOrDeliveryPort || e.Column == gcDischargingOrRedeliveryPort)
      {
        if (e.Value is IEnumerable<IPortDescriptor> ports)
        {
          // Each port is shown by its UN/LOCODE or off-hire name, with duplicates removed after
          // that conversion.
          e.DisplayText = string.Join(Environment.NewLine, ports.Select(p => p.GetUnLocodeOrOffhireName()).Distinct());
        }

        return;
      }

      if (e.Column == gcProfit)
      {
        var workbookItem = e.Row as OperationWorkbookItem;

        if (workbookItem == null)
        {
          return;
        }

        // Profit is formatted with the row's own currency, alongside the context's base currency
        // and decimal count.
        e.DisplayText = CurrencyFormatter.Format(workbookItem.Profit, workbookItem.Currency, ViewModel.Context.BaseCurrency, ViewModel.Context.CurrencyDecimals, true);
      }
    }

    #endregion

    #region GvGrid

    private void GvGrid_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
    {
      if (CheckItemSelected())
      {
        RaiseOpenWorkbookEvent(e);
      }
    }

    /// <summary>
    /// Enter on the grid opens the workbook like a double-click; a warning appears if nothing is
    /// selected.
    /// </summary>
    private void GvGrid_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.Key == Key.Enter && CheckItemSelected())
      {
        RaiseOpenWorkbookEvent(e);
      }
    }

    #endregion

    #region Custom Drag Info

    /// <summary>
    /// The drag preview lists every selected workbook name, without duplicates, one per line.
    /// </summary>
    private void GridDragDropManager_CustomDraggingInfo(object sender, GridDragInfoEventArgs e)
    {
      e.DisplayText = string.Join("," + Environment.NewLine, SelectedWorkbookNames);

      // preview text
      e.IsTextVisible = true;
    }

    #endregion

    #endregion

    #region Preview

    /// <summary>
    /// Width is recorded only while the pane is visible, so collapsing it to zero does not
    /// overwrite the remembered width.
    /// </summary>
    private void BPreview_SizeChanged(object sender, SizeChangedEventArgs e)
    {
      if (!bPreview.IsVisible)
      {
        return;
      }

      PreviewWidth = bPreview.ActualWidth;
    }

    /// <summary>
    /// The preview saves its own layout after it has been hidden.
    /// </summary>
    private void UcPreview_CloseButtonClick(object sender, EventArgs e)
    {
      // Hide Preview
      HidePreview();

      ucPreview.SaveLayout();
    }

    /// <summary>
    /// Here the preview's layout is saved before it is shown again, the reverse of the close order.
    /// </summary>
    private void BtnPreviewExpand_Click(object sender, RoutedEventArgs e)
    {
      ucPreview.SaveLayout();

      ShowPreview();
    }

    /// <summary>
    /// The minimum width is raised to 220 before the remembered width is applied; a stored width
    /// below 220 therefore still displays at 220.
    /// </summary>
    private void ShowPreview()
    {
      cdPreview.MinWidth = 220;
      cdPreview.Width = new GridLength(PreviewWidth);

      IsVisiblePreview = true;
    }

    /// <summary>
    /// The width drops to zero before the minimum does; IsVisiblePreview is cleared first, so
    /// SaveLayout records the pane as hidden.
    /// </summary>
    private void HidePreview()
    {
      IsVisiblePreview = false;

      cdPreview.Width = new GridLength(0);
      cdPreview.MinWidth = 0;
    }

    #endregion

    #region Handle with request from workbook

    /// <summary>
    /// Called only after CheckItemSelected succeeds, so SelectedWorkbookId.Value has a value. A
    /// workbook still open in a window cannot be renamed.
    /// </summary>
    private void HandleRenameWorkboookEvent()
    {
      #region Check is valid selection

      var workbookId = SelectedWorkbookId.Value;
      var workbookName = SelectedWorkbookName;

      if (WorkbookService.FindOpenedWindow(workbookId, false) != null)
      {
        DialogService.ShowWarningMsgBox(this, "Please close the workbook before renaming it.");

        return;
      }

      #endregion

      #region Handle

      PromptDialog dialog = null;

      // When the TrimWorkbookName setting is exactly true, the prompt starts with the current name
      // without surrounding spaces.
      dialog = new PromptDialog(this.GetMainWindow())
      {
        DialogTitle = Major.Rename,
        Prompt = Texts.WorkbookName,
        EditValue = Properties.Settings.Default["TrimWorkbookName"] is true ? workbookName.Trim() : workbookName
      };

      // The rename callback reads the dialog's edited value and sends it to the view model with
      // the id captured before the dialog opened.
      dialog.ShowDialog(() => ViewModel.RenameOperation(workbookId, Convert.ToString(dialog.EditValue)));

      #endregion
    }

    /// <summary>
    /// Rechecks the id because a handled-event path can also arrive here, then opens the workbook
    /// in the main window.
    /// </summary>
    private void HandleOpenWorkbookEvent()
    {
      if (!SelectedWorkbookId.HasValue)
      {
        DialogService.ShowWarningMsgBox(this, "Please select a workbook to open.");

        return;
      }

      WorkbookService.Open(SelectedWorkbookId.Value, this.GetMainWindow(), null, false);
    }

    /// <summary>
    /// Selected rows are copied up front so names for failed ids come from the selection as it was
    /// before deletion. Nothing happens when no selected row has an Id or the user declines the
    /// confirmation.
    /// </summary>
    private void HandleDeleteWorkbookEvent()
    {
      var selectedWorkbooks = SelectedWorkbooks.ToList();

      #region Check is valid selection

      var ids = SelectedWorkbookIds.ToList();

      if (ids.Count <= 0)
      {
        return;
      }

      if (!DialogService.ShowConfirmMsgBox(this, "Are you sure you want to delete the selected workbooks?"))
      {
        return;
      }

      #endregion

      #region Handle

      var result = ViewModel.DeleteOperations(ids);

      // Each result pairs a workbook id (Item1) with its Result (Item2); only unsuccessful ones
      // are kept.
      var failedList = result.Where(r => !r.Item2.Success()).ToList();

      if (!failedList.Any())
      {
        return;
      }

      // With one selected row the single error goes straight to a message box; with several, each
      // failure is listed by name. For example, three selected and two failed gives a list of two
      // and a count of 2 in the summary.
      if (selectedWorkbooks.Count == 1)
      {
        DialogService.ShowErrorMsgBox(this, GetErrorMessage(failedList[0].Item2));

        return;
      }

      var failedWorkbooks = failedList
        .Select(item => (selectedWorkbooks.First(operation => operation.Id == item.Item1)?.Name, GetErrorMessage(item.Item2)))
        .ToList();

      this.NotifyDeletionProcess(failedWorkbooks, string.Format(Texts.FailToDeleteWorkbooks, failedList.Count));

      #endregion
    }

    /// <summary>
    /// Exports the selected workbook to a file and hands that one path to MailService.SendMail.
    /// </summary>
    private void HandleSendWorkbookEvent()
    {
      var path = ViewModel.ExportWorkbook(SelectedWorkbookId);

      MailService.SendMail(new[] { path });
    }

    /// <summary>
    /// The centre position is taken before the waiting indicator appears, so the new window opens
    /// centred on the main window.
    /// </summary>
    private void HandleExportArApEvent()
    {
      var window = this.GetMainWindow();

      var windowPosition = window.GetCenterPosition(WindowStartupLocation.CenterOwner);

      window.ShowWaiting(() => new ExportOperationArApWindow(windowPosition)).ShowDialog();
    }

    /// <summary>
    /// The WorkbookInUse code is mapped to the localized resource text; any other failure keeps the
    /// result's own message.
    /// </summary>
    internal static string GetErrorMessage(Result<int> result)
    {
      if (result.ErrorCode == ErrorCodes.WorkbookInUse)
      {
        return Texts.ResourceManager.GetString("WorkbookInUse");
      }

      return result.ErrorMessage;
    }

    #endregion
  }
}
