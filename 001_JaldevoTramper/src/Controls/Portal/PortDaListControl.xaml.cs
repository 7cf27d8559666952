/*
 * Hosts a filterable, sortable grid of port DA items with a resizable preview pane. Filter editors
 * hand each change to the view model through the dispatcher, and header clicks cycle a per-column
 * sort order. Keyboard handlers keep focus moving through the filter editors in a fixed order and
 * skip the hidden ones. Toolbar actions (new, open, delete, send, print) first raise a public
 * event; the built-in handling runs only if no subscriber sets Handled. Grid layout, preview width
 * and preview visibility are read from the current user's registry at construction and written
 * back by SaveLayout. InitializeViewModel must be called before filters, sorting, deletion or
 * reports are used, because those paths dereference the view model without a null check.
 */
using Jaldevo.App.Controls;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Controls.Search;
using Jaldevo.Tramper.Controls.Portal.Preview;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.PortDa;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel.PortDa;
using Jaldevo.Tramper.Windows.PortDa;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.XtraPrinting;
using Microsoft.Win32;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    ///     Interaction logic for PortDaListControl.xaml
    /// </summary>
    public partial class PortDaListControl : UserControl
    {
        /// <summary>
        /// Shared by every handler that advances focus; Wrapped lets traversal from the last
        /// focusable element continue at the first one instead of stopping.
        /// </summary>
        private static readonly TraversalRequest nextDirection =
            new TraversalRequest(FocusNavigationDirection.Next) { Wrapped = true };

        /// <summary>
        /// Null until InitializeViewModel runs; most handlers below use it with the null-forgiving
        /// operator.
        /// </summary>
        private PortDaListVM? viewModel;
        /// <summary>
        /// Width in pixels restored to the preview column when it is shown; loaded from the
        /// registry (default 650) and updated while the preview border is visible.
        /// </summary>
        private double PreviewWidth { get; set; }
        /// <summary>
        /// Prefers the grid's current (focused) row and falls back to the selected item, so
        /// single-item actions act on the row the user is on even within a multi-selection.
        /// </summary>
        private PortDaItem? SelectedPortDa => (PortDaItem?)(gcGrid.CurrentItem ?? gcGrid.SelectedItem);
        private IEnumerable<PortDaItem> SelectedPortDas => gcGrid.SelectedItems.Cast<PortDaItem>();

        /// <summary>
        ///     Selected port da ID
        /// </summary>
        public int? SelectedPortDaId => SelectedPortDa?.GetPortDaId();

        /// <summary>
        ///     Gets the workbook id for the port da.
        /// </summary>
        public int? SelectedPortDaWorkbookId => SelectedPortDa?.GetWorkbookId();

        /// <summary>
        ///     Selected portda's port da type
        /// </summary>
        public PortDaType? SelectedPortDaType => SelectedPortDa?.GetPortDaType();

        /// <summary>
        /// Distinct ensures an ID appears once even if several selected rows map to the same port
        /// DA.
        /// </summary>
        public IEnumerable<int> SelectedPortDaIds => SelectedPortDas.Select(item => item.GetPortDaId()).Distinct();

        #region PortDaType DependecyProperty

        public static readonly DependencyProperty PortDaTypeProperty = DependencyProperty.Register(
            nameof(PortDaType), typeof(PortDaType?), typeof(PortDaListControl),
            new PropertyMetadata(null));

        public PortDaType? PortDaType
        {
            get => (PortDaType?)GetValue(PortDaTypeProperty);
            set => SetValue(PortDaTypeProperty, value);
        }

        #endregion

        #region IsVisiblePreview Dependecy Property

        public static readonly DependencyProperty IsVisiblePreviewProperty = DependencyProperty.Register(
            nameof(IsVisiblePreview), typeof(bool), typeof(PortDaListControl),
            new PropertyMetadata(true));

        public bool IsVisiblePreview
        {
            get => (bool)GetValue(IsVisiblePreviewProperty);
            set => SetValue(IsVisiblePreviewProperty, value);
        }

        #endregion

        #region Events

        public event CargoClickHandler? NewPortDaClick;
        public event CargoClickHandler? OpenPortDaClick;
        public event CargoClickHandler? DeletePortDaClick;
        public event CargoClickHandler? SendPortDaClick;
        public event CargoClickHandler? PrintPortDaClick;

        #endregion

        /// <summary>
        /// Only outside the designer does it read the theme setting and the registry. LoadLayout
        /// must run before the show/hide branch, because that branch reads the IsVisiblePreview
        /// value LoadLayout has just restored.
        /// </summary>
        public PortDaListControl()
        {
            InitializeComponent();

            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                var colorThemeManager = AppSysCodeService.Instance.GetValue("color theme");

                // The pattern only matches a boxed boolean true, so a missing or non-boolean
                // setting leaves the default row background.
                if (colorThemeManager is true)
                {
                    tvView.AlternateRowBackground = ElementExtensions.FindResource("dark") as Brush;
                }

                LoadLayout();

                if (this.IsVisiblePreview)
                {
                    this.ShowPreview();
                }
                else
                {
                    this.HidePreview();
                }
            }
        }

        /// <summary>
        /// Creates a fresh view model when none is passed. With no port DA type, both visibility
        /// flags are left null rather than false; otherwise the type's own extension methods decide
        /// them.
        /// </summary>
        public void InitializeViewModel(PortDaListVM? vm = null, PortDaType? portDaType = null)
        {
            viewModel = vm ?? new PortDaListVM();
            viewModel.IsAnchorageVisible = portDaType is null ? null : portDaType.Value.IsAnchorageVisible();
            viewModel.IsVesselVisible = portDaType is null ? null : portDaType.Value.IsVesselVisible();

            this.DataContext = viewModel;
            this.PortDaType = portDaType;
        }

        public void Refresh()
        {
            viewModel?.RefreshList(resetPage: false, reinitFilter: false);
        }

        private void BtnRefresh_ItemClick(object sender, ItemClickEventArgs e) => Refresh();

        #region Layout

        /// <summary>
        /// Reads back what SaveLayout writes, using value names built from the runtime type name,
        /// e.g. "PortDaListControl.PreviewWidth".
        /// </summary>
        private void LoadLayout()
        {
            gcGrid.RestoreLayoutFromRegistry($@"{DefaultRegistryPath.CurrentUserPortDaFilterGrid}");

            using var regKey =
                Registry.CurrentUser.CreateSubKey($@"SOFTWARE\{DefaultRegistryPath.Jaldevo}");

            // A missing or unparsable value gives the default width of 650, which equals the
            // column's minimum width when shown.
            this.PreviewWidth =
                double.TryParse(regKey?.GetValue($"{GetType().Name}.{nameof(PreviewWidth)}")?.ToString(), out var previewWidth)
                    ? previewWidth
                    : 650;

            // Defaults to visible: the expression is true when the value is missing or unparsable,
            // and otherwise takes the parsed value.
            this.IsVisiblePreview =
                !bool.TryParse(regKey?.GetValue($"{GetType().Name}.{nameof(IsVisiblePreview)}")?.ToString(), out var isVisiblePreview)
                || isVisiblePreview;
        }

        /// <summary>
        /// Hooks the parent window's Closed event so the view model can save pending item updates.
        /// The handler variable is declared null first so the lambda can refer to itself and
        /// unsubscribe after running once.
        /// </summary>
        private void UcPortDaList_Loaded(object sender, RoutedEventArgs e)
        {
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                var window = this.GetParentWindow();

                EventHandler? onClosed = null;
                onClosed = (s, a) =>
                {
                    viewModel!.SaveUpdateItemsAsync();
                    window.Closed -= onClosed;
                };

                window.Closed += onClosed;
            }
        }

        #endregion Layout

        #region UI Event Handler

        /// <summary>
        /// Enter inside any filter editor behaves like Tab and moves to the next control.
        /// </summary>
        private void PSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter && e.OriginalSource is BaseEdit edit)
            {
                edit.MoveFocus(nextDirection);
            }
        }

        /// <summary>
        /// Closing the departure-end popup jumps to the next visible filter in the order account,
        /// workbook type, port type. Any other popup editor simply moves focus forward.
        /// </summary>
        private void PopupEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (sender is PopupBaseEdit edit)
            {
                if (edit == teDepartureEnd)
                {
                    // teAccount 假如不可见时， Visible is false 不能设置焦点
                    if (teAccount.IsVisible)
                    {
                        teAccount.Focus();
                    }
                    else if (cbeWorkbookType.IsVisible)
                    {
                        cbeWorkbookType.Focus();
                    }
                    else
                    {
                        cbePortType.Focus();
                    }

                    return;
                }

                edit.MoveFocus(nextDirection);
            }
        }

        private void BtnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CheckItemSelected())
            {
                RaiseOpenEvent(e);
            }
        }

        /// <summary>
        /// Subscribers receive the control as sender; the window is opened here only if none of
        /// them marked the event handled.
        /// </summary>
        private void RaiseOpenEvent(EventArgs sourceEventArgs)
        {
            var eventArgs = new CargoEventArgs(sourceEventArgs);
            OpenPortDaClick?.Invoke(this, eventArgs);

            if (!eventArgs.Handled)
            {
                HandleOpenEvent();
            }
        }

        /// <summary>
        /// Unlike Open and Delete, New, Send and Print pass the bar item that was clicked as the
        /// event sender, not this control.
        /// </summary>
        private void BtnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            var eventArgs = new CargoEventArgs(e);
            NewPortDaClick?.Invoke(sender, eventArgs);

            if (!eventArgs.Handled)
            {
                HandleNewEvent();
            }
        }

        /// <summary>
        /// Both checks run before the event is raised, so subscribers only see deletions with a
        /// selection whose items all have an empty status.
        /// </summary>
        private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CheckItemSelected() && CheckCanDelete())
            {
                var eventArgs = new CargoEventArgs(e);
                DeletePortDaClick?.Invoke(this, eventArgs);

                if (!eventArgs.Handled)
                {
                    HandleDeleteEvent();
                }
            }
        }

        /// <summary>
        /// Deletion is refused as a whole if even one selected item has a non-empty status; the
        /// user gets a single notification.
        /// </summary>
        private bool CheckCanDelete()
        {
            var any = SelectedPortDas.Any(item => !Tools.IsEmpty(item.GetStatus()));

            if (any)
            {
                this.ShowNotificationBox("pdaCannotDeleteWithBlankStatus");

                return false;
            }

            return true;
        }

        private void BtnSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CheckItemSelected())
            {
                var eventArgs = new CargoEventArgs(e);
                SendPortDaClick?.Invoke(sender, eventArgs);

                if (!eventArgs.Handled)
                {
                    HandleSendEvent();
                }
            }
        }

        private void BtnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CheckItemSelected())
            {
                var eventArgs = new CargoEventArgs(e);
                PrintPortDaClick?.Invoke(sender, eventArgs);

                if (!eventArgs.Handled)
                {
                    HandlePrintEvent();
                }
            }
        }

        /// <summary>
        /// Validates via SelectedPortDaId, which reads the current or selected row, and tells the
        /// user when nothing is selected.
        /// </summary>
        private bool CheckItemSelected()
        {
            var portDaId = SelectedPortDaId;
            if (!portDaId.HasValue)
            {
                this.ShowNotificationBox("noPortDaSelected");
                return false;
            }

            return true;
        }

        #region Filter Event Handler

        /// <summary>
        /// Changes raised before the control has loaded are ignored. The view-model update is
        /// queued on the dispatcher so it runs after this event handler returns.
        /// </summary>
        private void CbeStatus_SelectedPortDaStatusChanged(object sender, EditValueChangedEventArgs e)
        {
            if (IsLoaded)
            {
                Dispatcher.BeginInvoke(new Action(() =>
                    viewModel!.UpdateStatus((PortDaStatus?)e.NewValue)
                ));
            }
        }

        /// <summary>
        /// Column-specific text. Ports are shown as their code name. Account lists are
        /// de-duplicated and joined, e.g. ["A","B","A"] shows as "A/B". An Updated value not later
        /// than 0001-01-01 (the DateTime minimum) shows as blank.
        /// </summary>
        private void GcGrid_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var col = e.Column;
            if (col == gcPort)
            {
                var value = (e.Value as IPortDescriptor);

                if (value == null)
                {
                    return;
                }

                e.DisplayText = NavAppUtility.BuildCodeName(value, false, false);
            }
            else if (e.Column == gcAccount)
            {
                var values = (e.Value as IEnumerable<string>);

                if (values == null)
                {
                    return;
                }

                e.DisplayText = string.Join("/", values.Distinct());
            }
            else if (e.Column == gcUpdated)
            {
                var value = e.Value;

                if ((value is DateTime code) && !(code > new DateTime(0001, 01, 01)))
                {
                    e.DisplayText = null;
                }
            }
        }

        #endregion Filter Event Handler

        #region Sort Event Handler

        /// <summary>
        /// Replaces the grid's own sorting with a three-step cycle kept in each column's sort
        /// image: unsorted → descending → ascending → unsorted. Example: first click sets Desc with
        /// the descending image; second click sets Asc; third click clears the image and falls back
        /// to Updated, descending. Only one column shows an image at a time.
        /// </summary>
        private void TvView_ColumnHeaderClick(object sender, ColumnHeaderClickEventArgs e)
        {
            e.Handled = true;
            e.AllowSorting = false;

            var ascImage = SortImageHelper.AscendingImage;
            var descImage = SortImageHelper.DescendingImage;

            if (SortImageHelper.GetSortImage(e.Column) == ascImage)
            {
                SortImageHelper.SetSortImage(e.Column, null);
                viewModel!.ApplyOrder(PortDaOrderField.Updated, OrderDirection.Desc);
                return;
            }

            // Each sortable column's Tag must hold a PortDaOrderField; this cast is the only link
            // between a grid column and the server-side sort field.
            PortDaOrderField orderField = (PortDaOrderField)e.Column.Tag;

            var orderDirection =
                SortImageHelper.GetSortImage(e.Column) == descImage
                    ? OrderDirection.Asc
                    : OrderDirection.Desc;

            var sortImage = orderDirection is OrderDirection.Asc ? ascImage : descImage;

            // Clears the image on every other column so the sort indicator and the applied order
            // stay in step.
            foreach (GridColumn portDaGridColumn in gcGrid.Columns)
            {
                SortImageHelper.SetSortImage(portDaGridColumn, portDaGridColumn == e.Column ? sortImage : null);
            }

            viewModel!.ApplyOrder(orderField, orderDirection);
        }

        #endregion Sort Event Handler

        private void TvView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            if (CheckItemSelected())
            {
                RaiseOpenEvent(e);
            }
        }

        private void TvView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter && CheckItemSelected())
            {
                RaiseOpenEvent(e);
            }
        }

        /// <summary>
        /// Public so the host decides when to persist. It writes the same registry key and value
        /// names that LoadLayout reads.
        /// </summary>
        public void SaveLayout()
        {
            gcGrid.SaveLayoutToRegistry($@"{DefaultRegistryPath.CurrentUserPortDaFilterGrid}");

            using var regKey = Registry.CurrentUser.CreateSubKey($@"SOFTWARE\{DefaultRegistryPath.Jaldevo}");

            regKey.SetValue(GetType().Name + "." + nameof(PreviewWidth), this.PreviewWidth);

            regKey.SetValue(GetType().Name + "." + nameof(IsVisiblePreview), this.IsVisiblePreview);
        }

        /// <summary>
        /// Like the other filter handlers below, this queues the view-model update on the
        /// dispatcher instead of calling it inline. The text filters send their value on LostFocus,
        /// not on every keystroke.
        /// </summary>
        private void CbePortType_SelectedPortRotationTypeChanged(object sender, EditValueChangedEventArgs e)
        {
            Dispatcher.BeginInvoke(new Action(() =>
                viewModel!.UpdatePortRotationType((PortRotationType?)e.NewValue)
            ));
        }

        private void TeAnchorage_LostFocus(object sender, RoutedEventArgs e)
        {
            Dispatcher.BeginInvoke(new Action(() =>
                viewModel!.UpdateAnchorage((string?)teAnchorage.EditValue)
            ));
        }

        private void TeWorkbookName_LostFocus(object sender, RoutedEventArgs e)
        {
            Dispatcher.BeginInvoke(new Action(() =>
                viewModel!.UpdateWorkbookName((string?)teWorkbookName.EditValue)
            ));
        }


        private void TeSheetName_LostFocus(object sender, RoutedEventArgs e)
        {
            Dispatcher.BeginInvoke(new Action(() =>
                viewModel!.UpdateSheetName((string?)teSheetName.EditValue)
            ));
        }

        private void TeVesselName_LostFocus(object sender, RoutedEventArgs e)
        {
            Dispatcher.BeginInvoke(new Action(() =>
                viewModel!.UpdateVessel((string?)teVesselName.EditValue)
            ));
        }

        private void TeCargo_LostFocus(object sender, RoutedEventArgs e)
        {
            Dispatcher.BeginInvoke(new Action(() =>
                viewModel!.UpdateCargoName((string?)teCargo.EditValue)
            ));
        }

        private void TeAccount_LostFocus(object sender, RoutedEventArgs e)
        {
            Dispatcher.BeginInvoke(new Action(() =>
                viewModel!.UpdateAccount((string?)teAccount.EditValue)
            ));
        }


        /// <summary>
        /// Only changes made while the user is in the editor are sent on; value changes that happen
        /// without keyboard focus in the editor are ignored.
        /// </summary>
        private void TeDepartureStart_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (teDepartureStart.IsKeyboardFocusWithin)
            {
                Dispatcher.BeginInvoke(new Action(() =>
                    viewModel!.UpdateDepartureAfterTime((System.DateTime?)e.NewValue)
                ));
            }
        }

        private void TeDepartureEnd_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (teDepartureEnd.IsKeyboardFocusWithin)
            {
                Dispatcher.BeginInvoke(new Action(() =>
                    viewModel!.UpdateDepartureBeforeTime((System.DateTime?)e.NewValue)
                ));
            }
        }

        /// <summary>
        /// Hands Move the previous field (departure start) and the next visible one, chosen in the
        /// same order as the popup-close handler: account, then workbook type, then port type.
        /// </summary>
        private void TeDepartureEnd_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (teAccount.IsVisible)
            {
                teDepartureEnd.Move(e, teDepartureStart, teAccount);
                return;
            }
            if (cbeWorkbookType.IsVisible)
            {
                teDepartureEnd.Move(e, teDepartureStart, cbeWorkbookType);
                return;
            }
            teDepartureEnd.Move(e, teDepartureStart, cbePortType);
        }

        /// <summary>
        /// Acts only on a user-chosen, non-null port. The view-model update is queued, and focus
        /// moves on at once.
        /// </summary>
        private void PePort_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            if (pePort.IsKeyboardFocusWithin)
            {
                var port = e.NewValue as Port;

                if (port is not null)
                {
                    Dispatcher.BeginInvoke(new Action(() =>
                    {
                        viewModel!.UpdatePort(port);
                    }));

                    pePort.MoveFocus(nextDirection);
                }
            }
        }

        /// <summary>
        /// Clearing the port removes the port filter by sending null, then advances focus the same
        /// way as choosing a port.
        /// </summary>
        private void PePort_PortDeleting(object sender, EventArgs e)
        {
            //if they cleared port, move focus
            Dispatcher.BeginInvoke(new Action(() =>
            {
                viewModel!.UpdatePort(null);
            }));

            pePort.MoveFocus(nextDirection);
        }

        /// <summary>
        /// The previous field is always departure end; the next one skips the workbook type editor
        /// when it is hidden.
        /// </summary>
        private void TeAccount_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            UIElement entityToMove = cbeWorkbookType.IsVisible ? cbeWorkbookType : cbePortType;
            (sender as GeneralTextEdit)!.Move(e, teDepartureEnd, entityToMove);
        }

        /// <summary>
        /// Port type is followed by the port editor. Its previous field is the nearest visible one
        /// of workbook type, account and departure end, in that order.
        /// </summary>
        private void CbePortType_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (cbeWorkbookType.IsVisible)
            {
                (sender as SearchPortRotationTypeComboBoxEdit)!.Move(e, cbeWorkbookType, pePort);
                return;
            }

            if (teAccount.IsVisible)
            {
                (sender as SearchPortRotationTypeComboBoxEdit)!.Move(e, teAccount, pePort);
                return;
            }

            (sender as SearchPortRotationTypeComboBoxEdit)!.Move(e, teDepartureEnd, pePort);
        }

        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            viewModel!.ClearFilters();
        }

        private void CbeWorkbookType_SelectedWorkbookTypeChanged(object sender, EditValueChangedEventArgs e)
        {
            Dispatcher.BeginInvoke(new Action(() =>
                viewModel!.UpdateWorkbookType((WorkbookType?)e.NewValue)
            ));
        }

        /// <summary>
        /// The previous field is account if visible, else departure end; the next one is port type.
        /// </summary>
        private void CbeWorkbookType_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (teAccount.IsVisible)
            {
                (sender as SearchWorkbookTypeComboBoxEdit)!.Move(e, teAccount, cbePortType);
                return;
            }

            (sender as SearchWorkbookTypeComboBoxEdit)!.Move(e, teDepartureEnd, cbePortType);
        }

        /// <summary>
        /// A checked box filters on true; an unchecked one sends null, which passes no value for
        /// this filter rather than false.
        /// </summary>
        private void CeIsExistPortSof_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.NewValue is bool value)
            {
                Dispatcher.BeginInvoke(new Action(() =>
                    viewModel!.UpdatePortSof(value ? true : null)
                ));
            }
        }

        #endregion

        #region Preview

        private void UcPreview_CloseButtonClick(object sender, EventArgs e)
        {
            this.HidePreview();
            ucPreview.UpdateLayout();
        }

        /// <summary>
        /// MinWidth must be reset as well; otherwise the 650 minimum set by ShowPreview would keep
        /// the column from collapsing to 0.
        /// </summary>
        private void HidePreview()
        {
            this.IsVisiblePreview = false;

            this.cdPreview.MinWidth = 0;
            this.cdPreview.Width = new GridLength(0);
        }

        private void BtnPreviewExpand_Click(object sender, RoutedEventArgs e)
        {
            ucPreview.UpdateLayout();
            this.ShowPreview();
        }

        /// <summary>
        /// Restores the 650 minimum and the last recorded width, so a stored width below 650 still
        /// shows at least 650.
        /// </summary>
        private void ShowPreview()
        {
            this.cdPreview.MinWidth = 650;
            this.cdPreview.Width = new GridLength(PreviewWidth);

            this.IsVisiblePreview = true;
        }

        /// <summary>
        /// Records the width only while the border is visible, so a size change while it is hidden
        /// does not overwrite the stored width.
        /// </summary>
        private void BPreview_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (bPreview.IsVisible)
            {
                this.PreviewWidth = bPreview.ActualWidth;
            }
        }

        #endregion

        #region Open/create PortDa window

        private void HandleNewEvent()
        {
            this.OpenPortDaWindow(null);
        }

        private void HandleOpenEvent()
        {
            this.OpenPortDaWindow(SelectedPortDaId);
        }

        /// <summary>
        /// Finds the item in the view model's list; First throws if the ID is absent. Items with a
        /// SOF ID open through OpenPortDa with both IDs. Otherwise the workbook ID must be non-null
        /// for OpenPortDaInit.
        /// </summary>
        private void OpenPortDaWorkbook(int? portDaId)
        {
            if (!portDaId.HasValue)
            {
                return;
            }

            PortDaItem selectedItem =
                viewModel!.PortDaList.First(p => p.GetPortDaId() == portDaId.Value);

            int? portSofId = selectedItem.GetPortSofId();

            if (portSofId.HasValue)
            {
                ExcelWorkbookUtility.OpenPortDa(selectedItem.GetWorkbookId(), selectedItem.GetPortSofId(), this.GetParentWindow(), null);
                return;
            }

            int? workbookId = selectedItem.GetWorkbookId();
            ExcelWorkbookUtility.OpenPortDaInit(workbookId!.Value, this.GetParentWindow(), null, false);
        }

        /// <summary>
        /// An existing window for the same ID is brought to the front instead of opening a second
        /// copy. A null ID (new port DA) always creates a window.
        /// </summary>
        private void OpenPortDaWindow(int? portDaId)
        {
            if (portDaId.HasValue)
            {
                var window = this.GetPortDaWindow(portDaId.Value);

                if (window is not null)
                {
                    window.Activate();
                }
                else
                {
                    this.CreatePortDaWindow(portDaId);
                }
            }
            else
            {
                this.CreatePortDaWindow(portDaId);
            }
        }

        /// <summary>
        /// Scans every open application window and matches on its port DA ID; the first match wins.
        /// </summary>
        private PortDaWindow? GetPortDaWindow(int portDaId)
        {
            foreach (var item in Application.Current.Windows)
            {
                if (item is PortDaWindow portDaWindow && portDaWindow.GetPortDaId() == portDaId)
                {
                    return portDaWindow;
                }
            }

            return null;
        }

        /// <summary>
        /// The window is constructed through ShowWaiting with the parent window's owner, then shown
        /// modally, so this call blocks until it closes.
        /// </summary>
        private void CreatePortDaWindow(int? portDaId)
        {
            var window = this.GetParentWindow();

            DialogExtension.ShowWaiting(
                    window,
                    () => new PortDaWindow(portDaId, window.Owner))
                .ShowDialog();
        }

        #endregion

        /// <summary>
        /// Selected IDs and items are copied before the confirmation prompt and Delete, so the
        /// error lookups below use the selection as it was when deletion started. Only failures are
        /// reported; successes produce no message.
        /// </summary>
        private void HandleDeleteEvent()
        {
            List<int> selectedPortDaIds = SelectedPortDaIds.ToList();
            List<PortDaItem> selectedPortDas = SelectedPortDas.ToList();

            if (selectedPortDaIds.Count <= 0)
            {
                return;
            }

            if (!AppUtility.AskDelete())
            {
                return;
            }

            List<(int, Result<int>)> deleteResults = viewModel!.Delete(selectedPortDaIds);

            IEnumerable<(int, Result<int>)> failedList =
                deleteResults.Where(item => !item.Item2.IsSucceeded);

            // For each failure, the item's port code name (or null if no port) is paired with its
            // error message for the summary list.
            if (failedList.Any())
            {
                List<(string?, string?)> results = failedList.Select(item =>
                {
                    PortDaItem? portDa =
                        selectedPortDas.First(p => p.GetPortDaId() == item.Item1);

                    if (portDa is null)
                    {
                        return ((string?)null, item.Item2.ErrorMessage);
                    }

                    IPortDescriptor port = portDa.GetPort();
                    return (port is not null ? NavAppUtility.BuildCodeName(port, false, false) : null, item.Item2.ErrorMessage);
                }).ToList();

                // With a single selected item, the raw error is shown. Otherwise the list is
                // shown, with a title of the localized text followed by the failure count, e.g. 3
                // selected with 2 failures gives "...will be deleted:2".
                if (selectedPortDas.Count == 1)
                {
                    this.ShowNotificationBox(failedList.First().Item2.ErrorMessage);
                }
                else
                {
                    this.ShowNotificationBox(results,
                        "pdaWillBeDeletedPort".GetLanguageString("will be deleted:") + failedList.Count());
                }
            }
        }

        /// <summary>
        /// Builds the report for the selected item and sends it as PDF with the generated file
        /// name; nothing happens when no report is available.
        /// </summary>
        private void HandleSendEvent()
        {
            PortDaReport? report = this.GetPortDaReport();

            if (report is not null)
            {
                string fileName = this.GetReportFileName();

                ExcelWorkbookUtility.SendToDls(this.GetParentWindow(), report, fileName, null, ExportFormat.Pdf, true);
            }
        }

        private void HandlePrintEvent()
        {
            PortDaReport? report = this.GetPortDaReport();
            if (report is null)
                return;

            ReportPrintUtility.ShowPrintPreview(this.GetParentWindow(), report, null);
        }

        /// <summary>
        /// Repeats the selection check, so a missing selection shows the notification here too and
        /// returns null; otherwise it wraps the view model's report data for the selected ID.
        /// </summary>
        private PortDaReport? GetPortDaReport()
        {
            if (CheckItemSelected())
            {
                var portDaId = SelectedPortDaId;
                return new PortDaReport(this.viewModel!.GetReport(portDaId!.Value));
            }

            return null;
        }
    }
}
