/*
 * Shows invoices in two grids, a flat grid (gInvoice) and a tree grid (gInvoice2) that holds SOA
 * invoices under expandable nodes, beside a folder tree, a search panel and a resizable preview
 * column. All data comes from an InvoiceListVM set as DataContext by InitializeViewModel, which
 * must run before any handler that reads ViewModel. Folder, filter, sort and tab changes call into
 * that view model, mostly wrapped in ShowWaiting. IsSoaGroupInvoiceListView decides which grid is
 * active, and selection, layout syncing and saving all branch on it. Open, new, delete, send and
 * print first raise a public event whose subscribers can set Handled to skip the built-in
 * handling.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Utils;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.TreeList;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Controls;
using Jaldevo.App.Data;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls.Portal.Preview;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.Invoice;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.Types.Contract;
using Jaldevo.Tramper.Types.Search;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Balancing.Invoice;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using Jaldevo.Tramper.Windows.Balancing.Invoice;
using Jaldevo.Tramper.Windows.Balancing.Soa;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    public partial class InvoiceListControl : UserControl
    {
        /// <summary>
        /// One shared focus request for the next control with wrapping, so an Enter-driven move
        /// from the last editor in the panel goes back to the first instead of stopping.
        /// </summary>
        private static readonly TraversalRequest nextDirection;

        static InvoiceListControl()
        {
            nextDirection = new TraversalRequest(FocusNavigationDirection.Next)
            {
                Wrapped = true
            };
        }

        /// <summary>
        /// Defaults to true. The constructor overwrites it from the registry, ShowPreview and
        /// HidePreview set it, and SaveLayout writes it back.
        /// </summary>
        public static readonly DependencyProperty IsVisiblePreviewProperty = DependencyProperty.Register(
            nameof(IsVisiblePreview), typeof(bool), typeof(InvoiceListControl), new PropertyMetadata(defaultValue: true));

        /// <summary>
        /// Each of the five Click events works the same way: its Raise method invokes it with a
        /// fresh InvoiceEventArgs and runs the control's own handler only when no subscriber has
        /// set Handled.
        /// </summary>
        public event InvoiceEventHandler OpenInvoiceClick;

        public bool IsVisiblePreview
        {
            get { return (bool)GetValue(IsVisiblePreviewProperty); }
            set { SetValue(IsVisiblePreviewProperty, value); }
        }

        /// <summary>
        /// Holds the grid's current row. GInvoice_CurrentItemChanged sets it, and
        /// CheckItemSelected, the open handler and GetInvoiceReport read it, so it can differ from
        /// the multi-row SelectedInvoices.
        /// </summary>
        public static readonly DependencyProperty SelectedInvoiceProperty = DependencyProperty.Register(
            nameof(SelectedInvoice), typeof(InvoiceItem), typeof(InvoiceListControl), new PropertyMetadata(null));

        public InvoiceItem SelectedInvoice
        {
            get { return (InvoiceItem)GetValue(SelectedInvoiceProperty); }
            set { SetValue(SelectedInvoiceProperty, value); }
        }

        public event InvoiceEventHandler NewInvoiceClick;

        /// <summary>
        /// Both tab flags share AllowOptionTabChanged, which collapses the option column only when
        /// both are false.
        /// </summary>
        public static readonly DependencyProperty AllowFolderTabProperty = DependencyProperty.Register(
            nameof(AllowFolderTab), typeof(bool), typeof(InvoiceListControl), new PropertyMetadata(defaultValue: true, AllowOptionTabChanged));

        public bool AllowFolderTab
        {
            get { return (bool)GetValue(AllowFolderTabProperty); }
            set { SetValue(AllowFolderTabProperty, value); }
        }

        public static readonly DependencyProperty AllowSearchTabProperty = DependencyProperty.Register(
            nameof(AllowSearchTab), typeof(bool), typeof(InvoiceListControl), new PropertyMetadata(defaultValue: true, AllowOptionTabChanged));

        public bool AllowSearchTab
        {
            get { return (bool)GetValue(AllowSearchTabProperty); }
            set { SetValue(AllowSearchTabProperty, value); }
        }

        public event InvoiceEventHandler DeleteInvoiceClick;

        public static readonly DependencyProperty ShowListModifyMenuProperty = DependencyProperty.Register(
            nameof(ShowListModifyMenu), typeof(bool), typeof(InvoiceListControl), new PropertyMetadata(defaultValue: true));

        public bool ShowListModifyMenu
        {
            get { return (bool)GetValue(ShowListModifyMenuProperty); }
            set { SetValue(ShowListModifyMenuProperty, value); }
        }

        public static readonly DependencyProperty ShowSettlementColumnProperty = DependencyProperty.Register(
            nameof(ShowSettlementColumn), typeof(bool), typeof(InvoiceListControl), new PropertyMetadata(defaultValue: true));

        public bool ShowSettlementColumn
        {
            get { return (bool)GetValue(ShowSettlementColumnProperty); }
            set { SetValue(ShowSettlementColumnProperty, value); }
        }

        public event InvoiceEventHandler PrintInvoiceClick;

        public event InvoiceEventHandler SendInvoiceClick;

        /// <summary>
        /// No default value is given, so it starts as null. Every change passes the old and new
        /// value to SetCustomMenus.
        /// </summary>
        public static readonly DependencyProperty CustomMenuItemsProperty = DependencyProperty.Register(
            nameof(CustomMenuItems), typeof(object), typeof(InvoiceListControl), new PropertyMetadata(CustomMenuItemsChanged));

        public object CustomMenuItems
        {
            get { return GetValue(CustomMenuItemsProperty); }
            set { SetValue(CustomMenuItemsProperty, value); }
        }

        /// <summary>
        /// Registered without metadata, so the default is false.
        /// </summary>
        public static readonly DependencyProperty HighlightIncompleteStatisticsDataProperty = DependencyProperty.Register(
            nameof(HighlightIncompleteStatisticsData), typeof(bool), typeof(InvoiceListControl));

        public bool HighlightIncompleteStatisticsData
        {
            get { return (bool)GetValue(HighlightIncompleteStatisticsDataProperty); }
            set { SetValue(HighlightIncompleteStatisticsDataProperty, value); }
        }

        /// <summary>
        /// The last known preview column width. It is loaded from the registry, updated on every
        /// resize of bInvoicePreview and saved by SaveLayout. ShowPreview restores the column to
        /// this width.
        /// </summary>
        private double PreviewWidth { get; set; }

        private OptionManager OptionManager => OptionManager.Instance;

        /// <summary>
        /// Reads the selected rows of whichever grid IsSoaGroupInvoiceListView reports as active,
        /// so it needs ViewModel to be set.
        /// </summary>
        public IEnumerable<InvoiceItem> SelectedInvoices => GetSelectedItems();

        public int? SelectedInvoiceId => SelectedInvoice?.Id;

        /// <summary>
        /// Duplicate ids collapse to one. The query is lazy and reads the grid selection again each
        /// time it is enumerated.
        /// </summary>
        public IEnumerable<int> SelectedInvoiceIds => SelectedInvoices?.Select(item => item.Id).Distinct();

        private static void AllowOptionTabChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is InvoiceListControl control)
                control.RefreshOptionTabVisible();
        }

        private static void CustomMenuItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is InvoiceListControl control)
                control.SetCustomMenus(e.OldValue, e.NewValue);
        }

        public InvoiceListControl()
        {
            InitializeComponent();
            // In the designer nothing after InitializeComponent runs, so no layout file or
            // registry key is touched.
            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            // LoadLayout must run first. It sets IsVisiblePreview and PreviewWidth, which the
            // branch below uses to size the preview column.
            LoadLayout();
            if (IsVisiblePreview)
                ShowPreview();
            else
                HidePreview();
        }

        /// <summary>
        /// Uses the given view model or a new one, clears the folder selection with
        /// SelectFolder(null) and hands the folder pool to the folder tree. If this has not run,
        /// DataContext is not an InvoiceListVM and ViewModel is null.
        /// </summary>
        public void InitializeViewModel(InvoiceListVM viewModel = null)
        {
            DataContext = viewModel ?? new InvoiceListVM();
            ViewModel.SelectFolder(null);
            fcTree.CurrentFoldertPool = ViewModel.Folders;
        }

        /// <summary>
        /// A soft cast, so any other DataContext yields null.
        /// </summary>
        private InvoiceListVM ViewModel => DataContext as InvoiceListVM;

        private void LoadLayout()
        {
            // Both grids restore from the same XML file, so they start with matching columns.
            // SaveLayout writes only gInvoice back.
            gInvoice.RestoreLayoutFromXml(TramperConstants.InvoiceListLayoutPath);
            gInvoice2.RestoreLayoutFromXml(TramperConstants.InvoiceListLayoutPath);

            // CreateSubKey opens the key, or creates it if it is missing. The finally block closes
            // it even when a read throws.
            var registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Properties.Resources.Settings_Registry);

            try
            {
                // Width is read with DefaultValue.InvoicePreviewWidth as the default, passing 0
                // and DefaultValue.InvoicePreviewMaxWidth as further arguments. Visibility
                // defaults to true.
                PreviewWidth = registryKey.GetDouble(InvoicePreviewWidthKey, DefaultValue.InvoicePreviewWidth, 0, DefaultValue.InvoicePreviewMaxWidth);
                IsVisiblePreview = registryKey.GetBoolean(InvoicePreviewVisibleKey, true);
            }
            finally
            {
                registryKey?.Close();
            }
        }

        public void SaveLayout()
        {
            // Only gInvoice is saved. While the tree grid is showing, its column settings are
            // copied into gInvoice first, otherwise changes made in the tree view would not reach
            // the file.
            if (IsSoaGroupInvoiceListView())
                SyncLayouts(gInvoice2, gInvoice);

            gInvoice.SaveLayoutToXml(TramperConstants.InvoiceListLayoutPath);

            var registryKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(Properties.Resources.Settings_Registry);

            try
            {
                registryKey.SetValue(InvoicePreviewWidthKey, PreviewWidth);
                registryKey.SetValue(InvoicePreviewVisibleKey, IsVisiblePreview);
            }
            finally
            {
                registryKey?.Close();
            }
        }

        public void ClearSelectedInvoice()
        {
            SelectedInvoice = null;
        }

        /// <summary>
        /// Search mode always uses the flat grid. Otherwise the selected folder's IsGroupInvoice
        /// flag picks the tree grid, so SelectedFolder must be non-null outside search mode.
        /// </summary>
        private bool IsSoaGroupInvoiceListView()
        {
            if (ViewModel.IsSearchMode)
                return false;

            return ViewModel.SelectedFolder.IsGroupInvoice;
        }

        private void TcTab_SelectionChanged(object sender, TabControlSelectionChangedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            // RefreshSearchMode runs before SyncLayouts because the copy direction depends on
            // IsSearchMode through IsSoaGroupInvoiceListView. The IsLoaded check skips this before
            // the control has loaded.
            if (e.NewSelectedItem != null && IsLoaded)
            {
                ViewModel.RefreshSearchMode();
                SyncLayouts();
            }

            // The invoice count is refreshed on every tab change, even when the view model is left
            // alone.
            HandleInvoicesCountChanged();
        }

        private void FcTree_DroppedOverFolder(object sender, EventArgs e)
        {
            // The dragged rows are reduced to distinct ids, and SetFolderId returns (id, Result)
            // pairs for them.
            var invoiceIds = SelectedInvoices
                .Select(item => item.Id)
                .Distinct()
                .ToList();

            var result = ViewModel.SetFolderId(invoiceIds);

            var failedList = result
                .Where(r => !r.Item2.IsSucceed);

            // Only failed pairs produce a message; a full success shows nothing.
            if (failedList.Any())
            {
                RefreshOnFailed(failedList.ToList());
            }

            void RefreshOnFailed(List<(int, Result<int>)> fails)
            {
                // With one dragged invoice its own error message is shown. With several, only a
                // count is shown: for example, 5 invoices with 2 failures format the resource with
                // 2.
                if (invoiceIds.Count == 1)
                {
                    this.ShowError(fails[0].Item2.Message);
                    return;
                }

                string message2 = string.Format(Properties.Resources.Message_But_NoAuthorized1_AuthorizedCanRead, failedList.Count());
                this.ShowError(message2);
            }
        }

        private void FcTree_CustomMenuClick(object sender, EventArgs e)
        {
            // Fetches the users related to the selected folder behind a waiting dialog and lists
            // their names one per line. SelectedFolder.Id must have a value, since .Value throws
            // InvalidOperationException on null.
            IEnumerable<UserInfo> userInfos = DialogExtension.ShowWaiting<IEnumerable<UserInfo>>(Window.GetWindow(this), () =>
            {
                var vm = ViewModel;
                int? folderId = ViewModel.SelectedFolder.Id;
                return vm.GetRelateUsers(folderId.Value);
            });
            this.ShowMessage(string.Join(Environment.NewLine, userInfos.Select(item => item.Name)));
        }

        private void FcTree_DeleteEvent(object sender, EventArgs e)
        {
            // Deletes the folder selected in the view model behind a waiting dialog.
            this.ShowWaiting(() => ViewModel.DeleteSelectedFolder());
        }

        private void FcTree_SelectEvent(object sender, EventArgs e)
        {
            // The folder tree exposes only an id, so a new InvoiceFolder carrying just that Id
            // replaces the selection before the search reloads the list.
            ViewModel.SelectedFolder = new InvoiceFolder { Id = fcTree.SelectedFolder };
            this.ShowWaiting(() => ViewModel.Search(null));
        }

        private void BtnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each new-invoice button carries its InvoiceType in Tag. The unboxing cast throws if
            // a button's Tag holds anything else.
            if (sender is BarButtonItem barButtonItem)
                RaiseNewInvoiceEvent(e, (InvoiceType)barButtonItem.Tag);
        }

        /// <summary>
        /// Subscribers can set Handled to replace the built-in window opening. Unlike open, delete,
        /// send and print, no selection check is made first.
        /// </summary>
        private void RaiseNewInvoiceEvent(EventArgs e, InvoiceType invoiceType)
        {
            var arg = new InvoiceEventArgs(e);
            NewInvoiceClick?.Invoke(this, arg);
            if (!arg.Handled)
                HandleNewInvoiceEvent(invoiceType);
        }

        private void BtnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CheckItemSelected())
                return;

            RaiseOpenInvoiceEvent(e);
        }

        /// <summary>
        /// Shared by the open button, row double-click and the Enter key, each of which first
        /// requires SelectedInvoice.
        /// </summary>
        private void RaiseOpenInvoiceEvent(EventArgs e)
        {
            var arg = new InvoiceEventArgs(e);
            OpenInvoiceClick?.Invoke(this, arg);
            if (!arg.Handled)
                HandleOpenInvoiceEvent();
        }

        private void HandleOpenInvoiceEvent()
        {
            var selectedItem = SelectedInvoice;
            if (selectedItem is null)
            {
                this.ShowMessage(Properties.Resources.Message_PleaseSeltectInvoice);
                return;
            }

            // Invoices without a SoaId open in their own InvoiceWindow. Invoices with one open
            // inside the SOA window of the matching type, and any other type with a SoaId throws
            // ArgumentOutOfRangeException.
            var soaId = selectedItem.SoaId;
            if (!soaId.HasValue)
            {
                OpenInvoiceWindow(selectedItem.Id);
                return;
            }

            var invoiceType = selectedItem.InvoiceType;
            switch (invoiceType)
            {
                case InvoiceType.HireSoa:
                    OpenHireSoaWindow(selectedItem.SoaId.Value, selectedItem.Id);
                    return;
                case InvoiceType.FreightSoa:
                    OpenFreightSoaWindow(selectedItem.SoaId.Value, selectedItem.Id);
                    return;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void OpenHireSoaWindow(int soaId, int invoiceId)
        {
            // SOA windows are looked up by soaId, not by invoice id. A second invoice of an
            // already open SOA therefore reuses that window and only switches its selected
            // invoice.
            var window = HireSoaWindow.FindWindow(soaId, false);
            if (window is null)
            {
                new HireSoaWindow(soaId, invoiceId, WorkbookOpenType.Edit, Window.GetWindow(this).GetOwnerlessWindowPosition()).Show();
                return;
            }

            window.ActivateWindow(false);
            window.ChangeSelectedInvoice(invoiceId);
        }

        private void OpenFreightSoaWindow(int soaId, int invoiceId)
        {
            var window = FreightSoaWindow.FindWindow(soaId, false);
            if (window is null)
            {
                new FreightSoaWindow(soaId, invoiceId, WorkbookOpenType.Edit, Window.GetWindow(this).GetOwnerlessWindowPosition()).Show();
                return;
            }

            window.ActivateWindow(false);
            window.ChangeSelectedInvoice(invoiceId);
        }

        private void OpenInvoiceWindow(int invoiceId)
        {
            // An already open window for this invoice is only activated. Otherwise a new edit
            // window opens at the position from GetOwnerlessWindowPosition.
            var window = InvoiceWindow.FindWindow(invoiceId, false);
            if (window != null)
            {
                window.ActivateWindow(false);
                return;
            }

            new InvoiceWindow(invoiceId, WorkbookOpenType.Edit, Window.GetWindow(this).GetOwnerlessWindowPosition()).Show();
        }

        private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CheckItemSelected())
                return;

            RaiseDeleteInvoiceEvent(e);
        }

        private void RaiseDeleteInvoiceEvent(EventArgs e)
        {
            var arg = new InvoiceEventArgs(e);
            DeleteInvoiceClick?.Invoke(this, arg);
            if (!arg.Handled)
                HandleDeleteInvoiceEvent();
        }

        private void BtnSend_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CheckItemSelected())
                return;

            RaiseSendInvoiceEvent(e);
        }

        private void RaiseSendInvoiceEvent(EventArgs e)
        {
            var arg = new InvoiceEventArgs(e);
            SendInvoiceClick?.Invoke(this, arg);
            if (!arg.Handled)
                HandleSendInvoiceEvent();
        }

        private void BtnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!CheckItemSelected())
                return;

            RaisePrintInvoiceEvent(e);
        }

        private void RaisePrintInvoiceEvent(EventArgs e)
        {
            var arg = new InvoiceEventArgs(e);
            PrintInvoiceClick?.Invoke(this, arg);
            if (!arg.Handled)
                HandlePrintInvoiceEvent();
        }

        private void GInvoice_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // OnCustomColumnDisplayText is shared by both grids. A null result keeps the grid's
            // own text, and any other result replaces it.
            var text = OnCustomColumnDisplayText(e.Column, e.Row, e.Value);
            if (text != null)
            {
                e.DisplayText = text;
            }
        }

        private void GInvoice2_CustomColumnDisplayText(object sender, TreeListCustomColumnDisplayTextEventArgs e)
        {
            // The tree grid passes the node's row object, which becomes null when the event has no
            // node.
            var text = OnCustomColumnDisplayText(e.Column, e.Node?.Content, e.Value);
            if (text != null)
            {
                e.DisplayText = text;
            }
        }

        private void GInvoice_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // Only an InvoiceItem updates SelectedInvoice. Moving to no row keeps the previous
            // value, so ClearSelectedInvoice is what resets it.
            if (e.NewItem is InvoiceItem item)
                SelectedInvoice = item;
        }

        private string FormatAmount(double? amount, string mainCurrency)
        {
            // Formats with the culture name and decimal digits of the control's Language, so the
            // same amount renders differently per UI language.
            return AmountFormatter.Format(amount, mainCurrency, Language.GetSpecificCulture().Name, Language.GetSpecificCulture().GetDecimalDigits(), true);
        }

        internal static string GetInvoiceDisplayName(InvoiceItem item)
        {
            return string.Format(Properties.Resources.Format_InvoiceDisplayName, item.InvoiceNumber, item.InvoiceType);
        }

        #region Edit Menu

        private IEnumerable<InvoiceItem> GetSelectedItems()
        {
            // Both grids are expected to hold InvoiceItem rows; Cast throws InvalidCastException
            // on any other row type.
            return IsSoaGroupInvoiceListView() ?
                gInvoice2.SelectedItems.Cast<InvoiceItem>() :
                gInvoice.SelectedItems.Cast<InvoiceItem>();
        }

        #endregion Edit Menu

        private void TvInvoice_ColumnHeaderClick(object sender, ColumnHeaderClickEventArgs e)
        {
            // Handled stops the grid's own sorting. The order is requested from the view model
            // through StartSearch and shown only through header images.
            e.Handled = true;

            // Clicks cycle through none, ascending, descending and back to none. A column already
            // showing SortedDesc resets the search to InvoiceOrderField.None ascending and clears
            // every header image.
            if (GridColumnHelper.GetHeaderImage(e.Column) == DataControlImageHelper.SortedDesc)
            {
                e.AllowSorting = false;
                ViewModel.StartSearch(InvoiceOrderField.None, OrderDirection.Asc);
                SetColumnHeaderImages(null);
                return;
            }

            // The column Tag must hold an InvoiceOrderField. Example: an unsorted column gets Asc
            // and SortedAsc; clicked again, its SortedAsc image turns the direction to Desc and
            // the image to SortedDesc.
            var orderField = (InvoiceOrderField)e.Column.Tag;
            var direction = GridColumnHelper.GetHeaderImage(e.Column) == DataControlImageHelper.SortedAsc
                ? OrderDirection.Desc
                : OrderDirection.Asc;
            var image = direction == OrderDirection.Asc
                ? DataControlImageHelper.SortedAsc
                : DataControlImageHelper.SortedDesc;

            // Only columns tagged with this field keep an image, in both grids, so the other grid
            // shows the same sort marker after a switch.
            SetColumnHeaderImages(column => Equals(column.Tag, orderField) ? image : null);

            ViewModel.StartSearch(orderField, direction);
        }

        /// <summary>
        /// A null function clears the image on every column of both grids.
        /// </summary>
        private void SetColumnHeaderImages(Func<GridColumn, ImageSource> getColumnImage)
        {
            foreach (var column in gInvoice.Columns)
                GridColumnHelper.SetHeaderImage(column, getColumnImage?.Invoke(column));

            foreach (var column in gInvoice2.Columns)
                GridColumnHelper.SetHeaderImage(column, getColumnImage?.Invoke(column));
        }

        private void TvInvoice_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            if (!CheckItemSelected())
                return;

            RaiseOpenInvoiceEvent(e);
        }

        private void TvInvoice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
                return;
            if (!CheckItemSelected())
                return;

            RaiseOpenInvoiceEvent(e);
        }

        /// <summary>
        /// Tests the current row, not the multi-row selection, and shows the selection prompt
        /// itself when it returns false.
        /// </summary>
        public bool CheckItemSelected()
        {
            if (SelectedInvoice == null)
            {
                this.ShowMessage(Properties.Resources.Message_PleaseSeltectInvoice);
                return false;
            }

            return true;
        }

        private void PortalListMoreButton_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.InvoiceMonitor();
        }

        private void GddmInvoice_CustomDraggingInfo(object sender, SimpleDraggingInfoEventArgs e)
        {
            // The drag text lists each distinct non-empty port name of the dragged rows. Example:
            // ports A and B give A, then the Argument_InvoiceItems text and a newline, then B.
            // Rows with no ports give an empty text.
            var portNames = SelectedInvoices
                .Select(item => item.PortName)
                .Where(portName => !string.IsNullOrEmpty(portName))
                .Distinct();

            e.DisplayText = string.Join(Properties.Resources.Argument_InvoiceItems + Environment.NewLine, portNames);
            // Dropping cannot reorder rows inside the grid.
            e.AllowReordering = false;
        }

        #region Search Option

        private void PSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key != Key.Enter)
                return;
            // Only editors move focus on Enter; key presses from any other source are left alone.
            if (e.OriginalSource is not BaseEdit edit)
                return;
            edit.MoveFocus(nextDirection);
        }

        private void BtnClear_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.Clear();
        }

        private void SearchInvoiceStatusComboBoxEdit_SelectedInvoiceStatusChanged(object sender, EditValueChangedEventArgs e)
        {
            // The new value must be an InvoiceStatus or null for the cast to succeed.
            DialogExtension.ShowWaiting(() => ViewModel.StartSearch((InvoiceStatus?)e.NewValue));
        }

        private void cbChangeStep_IsChecked(object sender, RoutedEventArgs e)
        {
            // CanStep is set inside ShowWaiting, so whatever its setter triggers runs under the
            // waiting dialog; the unchecked handler does the same with false.
            DialogExtension.ShowWaiting(Search_ChangeStep_IsChecked);
        }

        private void Search_ChangeStep_IsChecked()
        {
            ViewModel.CanStep = true;
        }

        private void cbChangeStep_IsUnchecked(object sender, RoutedEventArgs e)
        {
            DialogExtension.ShowWaiting(Search_ChangeStep_IsUnChecked);
        }

        private void Search_ChangeStep_IsUnChecked()
        {
            ViewModel.CanStep = false;
        }

        private void SearchOption_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Combo boxes are identified by sender, date editors by keyboard focus. A date value
            // that changes while none of them holds focus, for example one set by code, starts no
            // search. The start and end of each date range call different view-model methods.
            if (sender == cbeArApType)
                DialogExtension.ShowWaiting(() => ViewModel.StartSearch((ArApType?)e.NewValue));
            else if (sender == cbeInvoiceType)
                DialogExtension.ShowWaiting(() => ViewModel.StartSearch((InvoiceType?)e.NewValue));
            else if (dteInvoiceDateStart.IsKeyboardFocusWithin)
                DialogExtension.ShowWaiting(() => ViewModel.StartSearch((DateTime?)e.NewValue));
            else if (dteInvoiceDateEnd.IsKeyboardFocusWithin)
                DialogExtension.ShowWaiting(() => ViewModel.EndSearch((DateTime?)e.NewValue));
            else if (dteDueDateStart.IsKeyboardFocusWithin)
                DialogExtension.ShowWaiting(() => ViewModel.StartDueDateSearch((DateTime?)e.NewValue));
            else if (dteDueDateEnd.IsKeyboardFocusWithin)
                DialogExtension.ShowWaiting(() => ViewModel.EndDueDateSearch((DateTime?)e.NewValue));
            else if (dteUpdatedDateStart.IsKeyboardFocusWithin)
                DialogExtension.ShowWaiting(() => ViewModel.StartUpdatedDateSearch((DateTime?)e.NewValue));
            else if (dteUpdatedDateEnd.IsKeyboardFocusWithin)
                DialogExtension.ShowWaiting(() => ViewModel.EndUpdatedDateSearch((DateTime?)e.NewValue));
        }

        private void SearchOption_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Each editor passes the two controls on either side of it in the search panel to
            // MoveFocusOnKeyDown. The chain runs dteUpdatedDateEnd, seBalanceMin, seBalanceMax,
            // cbeArApType, cbeInvoiceType, teWorkbookName.
            if (sender == cbeArApType)
                cbeArApType.MoveFocusOnKeyDown(e, seBalanceMax, cbeInvoiceType);
            else if (sender == cbeInvoiceType)
                cbeInvoiceType.MoveFocusOnKeyDown(e, cbeArApType, teWorkbookName);
            else if (sender == seBalanceMin)
                seBalanceMin.MoveFocusOnKeyDown(e, dteUpdatedDateEnd, seBalanceMax);
            else if (sender == seBalanceMax)
                seBalanceMax.MoveFocusOnKeyDown(e, seBalanceMin, cbeArApType);
        }

        private void SearchOption_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (sender is not PopupBaseEdit edit)
                return;

            // Closing a popup moves focus along a fixed order. The type combos lead to
            // teWorkbookName; the invoice, due and updated date ranges go start, end, next start,
            // ending at seBalanceMin; ceContract goes to pePort. Other popups leave focus where it
            // is.
            if (edit == cbeArApType)
                cbeInvoiceType.Focus();
            else if (edit == cbeInvoiceType)
                teWorkbookName.Focus();
            else if (edit == dteInvoiceDateStart)
                dteInvoiceDateEnd.Focus();
            else if (edit == dteInvoiceDateEnd)
                dteDueDateStart.Focus();
            else if (edit == dteDueDateStart)
                dteDueDateEnd.Focus();
            else if (edit == dteDueDateEnd)
                dteUpdatedDateStart.Focus();
            else if (edit == dteUpdatedDateStart)
                dteUpdatedDateEnd.Focus();
            else if (edit == dteUpdatedDateEnd)
                seBalanceMin.Focus();
            else if (edit == ceContract)
                pePort.Focus();
        }

        private void SearchOption_LostFocus(object sender, RoutedEventArgs e)
        {
            // Text and balance editors search when they lose focus rather than on each keystroke.
            // The EditValue casts expect string or double? values.
            if (sender == teWorkbookName)
                DialogExtension.ShowWaiting(() => ViewModel.StartWorkbookNameSearch((string)teWorkbookName.EditValue));
            else if (sender == teVesselName)
                DialogExtension.ShowWaiting(() => ViewModel.StartVesselNameSearch((string)teVesselName.EditValue));
            else if (sender == teAccountName)
                DialogExtension.ShowWaiting(() => ViewModel.StartAccountNameSearch((string)teAccountName.EditValue));
            else if (sender == teInvoiceName)
                DialogExtension.ShowWaiting(() => ViewModel.StartInvoiceNameSearch((string)teInvoiceName.EditValue));
            else if (sender == teInvoiceNumber)
                DialogExtension.ShowWaiting(() => ViewModel.StartInvoiceNumberSearch((string)teInvoiceNumber.EditValue));
            else if (sender == teReferenceNumber)
                DialogExtension.ShowWaiting(() => ViewModel.StartReferenceNumberSearch((string)teReferenceNumber.EditValue));
            else if (sender == teCargo)
                DialogExtension.ShowWaiting(() => ViewModel.StartCargoSearch((string)teCargo.EditValue));
            else if (sender == seBalanceMin)
                DialogExtension.ShowWaiting(() => ViewModel.StartBalanceMinSearch((double?)seBalanceMin.EditValue));
            else if (sender == seBalanceMax)
                DialogExtension.ShowWaiting(() => ViewModel.StartBalanceMaxSearch((double?)seBalanceMax.EditValue));
        }

        private void CeContract_ContractChanged(object sender, EditValueChangedEventArgs e)
        {
            // Only a ContractInfo whose Id has a value triggers Search(null), after which focus
            // moves to the next control.
            if (e.NewValue is not ContractInfo contract)
                return;

            int? contractId = contract.Id;
            if (!contractId.HasValue)
                return;

            DialogExtension.ShowWaiting(() => ViewModel.Search(null));
            ceContract.MoveFocus(nextDirection);
        }

        private void PePort_PortChanged(object sender, EditValueChangedEventArgs e)
        {
            var portNode = e.NewValue as IPort;
            if (portNode is null)
                return;

            DialogExtension.ShowWaiting(() => ViewModel.StartPortSearch(portNode));

            // A CustomPort keeps focus in pePort; any other port moves focus on to the invoice
            // start date.
            if (portNode is not CustomPort)
                dteInvoiceDateStart.Focus();
        }

        private void PePort_PortDeleting(object sender, EventArgs e)
        {
            // Deleting the port clears the port filter by passing null, then focus moves to the
            // invoice start date.
            DialogExtension.ShowWaiting(() => ViewModel.StartPortSearch(null));
            dteInvoiceDateStart.Focus();
        }

        private void PePort_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Writes pePort's EditValue to its binding source right away instead of at the
            // binding's normal update time.
            pePort.GetBindingExpression(BaseEdit.EditValueProperty).UpdateSource();
        }
        #endregion Search Option

        #region Option Tab

        private void RefreshOptionTabVisible()
        {
            // While either tab is allowed, the option column is shown at
            // DefaultValue.InvoiceOptionWidth. With both off, its width, minimum width and the
            // list margin drop to zero and the splitter collapses, so no empty strip remains.
            if (AllowFolderTab || AllowSearchTab)
            {
                cdOption.MinWidth = DefaultValue.InvoiceOptionWidth;
                cdOption.Width = new GridLength(DefaultValue.InvoiceOptionWidth);
                pList.Margin = new Thickness(DefaultValue.FormPadding, 0, 0, 0);
                gsOption.Visibility = Visibility.Visible;
            }
            else
            {
                cdOption.MinWidth = 0;
                cdOption.Width = new GridLength(0);
                pList.Margin = new Thickness(0);
                gsOption.Visibility = Visibility.Collapsed;
            }
        }

        #endregion Option Tab

        private void cbGroupInvoice_CheckedChanged(object sender, RoutedEventArgs e)
        {
            // Search(null) runs first. SyncLayouts then copies column settings toward whichever
            // grid IsSoaGroupInvoiceListView now reports as active.
            ViewModel.Search(null);
            SyncLayouts();
        }

        private void SyncLayouts()
        {
            // In the tree view the flat grid is the source; otherwise the tree grid is.
            if (IsSoaGroupInvoiceListView())
                SyncLayouts(gInvoice, gInvoice2);
            else
                SyncLayouts(gInvoice2, gInvoice);
        }

        private void SyncLayouts(GridControl sourceGrid, GridControl targetGrid)
        {
            // Columns are paired by FieldName. Source columns with no match are skipped, and
            // target-only columns keep their settings. ActualWidth is copied so the target gets
            // the rendered width, not a star or auto value.
            foreach (var sourceColumn in sourceGrid.Columns)
            {
                var targetColumn = targetGrid.Columns.FirstOrDefault(c => string.Equals(c.FieldName, sourceColumn.FieldName));
                if (targetColumn is not null)
                {
                    targetColumn.Visible = sourceColumn.Visible;
                    targetColumn.Width = sourceColumn.ActualWidth;
                    targetColumn.VisibleIndex = sourceColumn.VisibleIndex;
                    targetColumn.SortMode = sourceColumn.SortMode;
                }
            }
        }

        private void GInvoice_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            HandleInvoicesCountChanged();
        }

        private void GInvoice2_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
        {
            // The tree grid also re-evaluates its expand buttons for the new rows.
            HandleInvoicesCountChanged();
            RefreshExpandButtons();
        }

        private void RefreshExpandButtons()
        {
            // Nodes in tvInvoice2.Nodes whose invoice has a SoaId get an expand button, because
            // their children are only loaded in TvInvoice2_NodeExpanding. Other nodes keep their
            // default.
            foreach (var node in tvInvoice2.Nodes)
            {
                if (node.Content is not InvoiceItem item)
                    continue;
                if (!item.SoaId.HasValue)
                    continue;

                node.IsExpandButtonVisible = DefaultBoolean.True;
            }
        }

        private void TvInvoice2_NodeExpanding(object sender, TreeListNodeAllowEventArgs e)
        {
            var selectedItem = e.Row as InvoiceItem;
            if (selectedItem is null)
                return;

            // SOA rows load their child nodes behind a waiting dialog and the expansion goes
            // ahead. Other rows lose their expand button and the expansion is cancelled.
            if (selectedItem.SoaId.HasValue)
            {
                DialogExtension.ShowWaiting(Window.GetWindow(this), () => LoadSoaInvoiceNodes(e, selectedItem));
                return;
            }

            HideExpandButton();

            void HideExpandButton()
            {
                e.Node.IsExpandButtonVisible = DefaultBoolean.False;
                e.Allow = false;
            }
        }

        private void InvoicePreviewControl_CloseButtonClick(object sender, EventArgs e)
        {
            // The column is hidden before Finish is called on the preview; the expand button calls
            // Finish first and then shows the column.
            HidePreview();
            ucInvoicePreview.Finish();
        }

        private void ShowPreview()
        {
            // MinWidth stops the splitter from shrinking the shown preview below the default
            // width. Width restores the last remembered width.
            cdPreview.MinWidth = DefaultValue.InvoicePreviewWidth;
            IsVisiblePreview = true;
            cdPreview.Width = new GridLength(PreviewWidth);
        }

        private void HidePreview()
        {
            // MinWidth must drop to 0 as well, or it would keep the column from reaching zero
            // width.
            IsVisiblePreview = false;
            cdPreview.MinWidth = 0;
            cdPreview.Width = new GridLength(0);
        }

        private void BInvoicePreview_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Keeps PreviewWidth in step with the preview's actual size, so the next ShowPreview
            // and SaveLayout use it.
            PreviewWidth = bInvoicePreview.ActualWidth;
        }

        private void BtnInvoicePreviewExpand_Click(object sender, RoutedEventArgs e)
        {
            ucInvoicePreview.Finish();
            ShowPreview();
        }

        #region Ui Handlers

        /// <summary>
        /// 处理创建发票
        /// </summary>
        /// <param name="invoiceType"></param>
        private void HandleNewInvoiceEvent(InvoiceType invoiceType)
        {
            // SOA types open an empty SOA window owned by the main window. Every other type gets a
            // new invoice object from CreateInvoice, wrapped by InvoiceVM.Create. Each window
            // takes its icon from the selected folder's Id, so ViewModel.SelectedFolder must be
            // set.
            switch (invoiceType)
            {
                case InvoiceType.HireSoa:
                    {
                        HireSoa hireSoa = new HireSoa();
                        HireSoaWindow window = new HireSoaWindow(Application.Current.MainWindow, Window.GetWindow(this).GetOwnerlessWindowPosition(), null);
                        window.SetWindowIcon(ViewModel.SelectedFolder.Id);
                        window.Show();
                        return;
                    }
                case InvoiceType.FreightSoa:
                    {
                        FreightSoa freightSoa = new FreightSoa();
                        FreightSoaWindow window = new FreightSoaWindow(Application.Current.MainWindow, Window.GetWindow(this).GetOwnerlessWindowPosition(), null);
                        window.SetWindowIcon(ViewModel.SelectedFolder.Id);
                        window.Show();
                        return;
                    }
                default:
                    {
                        ISimpleInvoice invoice = CreateInvoice();

                        InvoiceWindow commonInvoice = new InvoiceWindow(InvoiceVM.Create(invoice), null, Window.GetWindow(this).GetOwnerlessWindowPosition());
                        commonInvoice.SetWindowIcon(ViewModel.SelectedFolder.Id);
                        commonInvoice.Show();

                        return;
                    }
            }

            ISimpleInvoice CreateInvoice()
            {
                // Any type not listed here throws ArgumentOutOfRangeException. The two SOA types
                // are already handled by the outer switch.
                switch (invoiceType)
                {
                    case InvoiceType.Hire:
                        return new HireInvoice();
                    case InvoiceType.Freight:
                        return new FreightInvoice();
                    case InvoiceType.PortCharge:
                        return new PortChargeInvoice();
                    case InvoiceType.BunkerCharge:
                        return new BunkerChargeInvoice();
                    case InvoiceType.Brokerage:
                        return new BrokerageInvoice();
                    case InvoiceType.Other:
                        return new OthersInvoice();
                    case InvoiceType.LinerTerm:
                        return new LinerTermInvoice();
                    case InvoiceType.FreightTax:
                        return new FreightTaxInvoice();
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// 处理删除账单
        /// </summary>
        private void HandleDeleteInvoiceEvent()
        {
            // Ids are not deduplicated here. A second list keeps the InvoiceItem objects so failed
            // ids can later be shown by invoice number.
            var invoiceIds = SelectedInvoices
                    .Select(x => x.Id)
                    .ToList();

            var selectedInvoices = SelectedInvoices.ToList();

            if (invoiceIds.Count <= 0)
            {
                this.ShowMessage(Properties.Resources.Message_PleaseSeltectInvoice);
                return;
            }

            if (!this.Confirm(Properties.Resources.Message_DeleteInvoiceConfirm))
                return;

            // Open InvoiceWindows for the invoices about to be deleted are closed first, so no
            // editor stays open on a deleted invoice.
            foreach (var invoiceId in invoiceIds)
            {
                InvoiceWindow targetWindow = InvoiceWindow.FindWindow(invoiceId, false);
                if (targetWindow != null)
                {
                    targetWindow.Close();
                }
            }

            // DeleteFolderInvoice returns (id, Result) pairs, and only those whose Result is not
            // IsSucceed are reported.
            var result = ViewModel.DeleteFolderInvoice(invoiceIds);

            var failedResults = result.Where(item => !item.Item2.IsSucceed);

            if (failedResults.Any())
            {
                ShowFailed(failedResults.ToList());
            }

            void ShowFailed(List<(int, Result<int>)> failedList)
            {
                // One selected invoice shows its plain error. Several show a list of (invoice
                // number, message) pairs under a heading formatted with the failure count, for
                // example 2 when 2 of 4 fail.
                if (invoiceIds.Count == 1)
                {
                    this.ShowError(failedList[0].Item2.Message);
                    return;
                }

                var errors = failedList
                    .Select(item =>
                    {
                        var invoice = selectedInvoices.First(x => x.Id == item.Item1);
                        return (invoice?.InvoiceNumber, item.Item2.Message);
                    })
                    .ToList();

                this.ShowError(errors, string.Format(Properties.Resources.Message_DeleteInvoiceFailed, failedList.Count()));
            }
        }

        /// <summary>
        /// 处理发送账单
        /// </summary>
        private void HandleSendInvoiceEvent()
        {
            var window = Window.GetWindow(this);
            // The report is built behind a waiting dialog. A null report means nothing was
            // selected, and the prompt has already been shown.
            var report = DialogExtension.ShowWaiting(window, () => GetInvoiceReport());
            if (report is null)
                return;

            // The report goes to PrintHelper.Send as PDF, with a title filled from
            // DefaultValue.ReportTitle1.
            PrintHelper.Send(window, report,
                string.Format(Properties.Resources.Message_PrintPreviewTitle, DefaultValue.ReportTitle1), null, ExportFormat.Pdf, true);
        }

        /// <summary>
        /// 处理打印账单
        /// </summary>
        private void HandlePrintInvoiceEvent()
        {
            var window = Window.GetWindow(this);
            var report = DialogExtension.ShowWaiting(window, () => GetInvoiceReport());
            if (report is null)
                return;

            // Prints through the window's Print extension with a margin of 45.
            window.Print(report, margin: 45);
        }

        /// <summary>
        /// load invoice report
        /// </summary>
        /// <returns></returns>
        private XtraReport GetInvoiceReport()
        {
            // Each branch loads the invoice read-only and builds its report. HireSoa and
            // FreightSoa go through their SOA view models using SoaId, which must have a value;
            // every other type goes through InvoiceVM and InvoiceReport.
            if (!CheckItemSelected())
                return null;

            switch (SelectedInvoice.InvoiceType)
            {
                case InvoiceType.HireSoa:
                    {
                        var viewVM = HireSoaVM.Create();
                        viewVM.SetId(SelectedInvoice.SoaId.Value, SelectedInvoiceId, WorkbookOpenType.Read);
                        return viewVM.SelectedInvoiceVM.CreateInvoiceDocument();
                    }
                case InvoiceType.FreightSoa:
                    {
                        var viewVM = FreightSoaVM.Create();
                        viewVM.LoadFreightSoaRequested(SelectedInvoice.SoaId.Value, SelectedInvoiceId, WorkbookOpenType.Read);
                        return viewVM.SelectedInvoice.CreateReport();
                    }
                default:
                    {
                        var viewVM = InvoiceVM.Create();
                        viewVM.LoadInvoice(SelectedInvoiceId.Value, WorkbookOpenType.Read);
                        return new InvoiceReport(viewVM.Invoice, viewVM.ReportData);
                    }
            }
        }

        #endregion Ui Handlers
    }
}
