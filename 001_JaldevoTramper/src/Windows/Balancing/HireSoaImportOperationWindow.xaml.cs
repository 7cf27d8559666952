/*
 * Code-behind for a modal dialog in which the user picks operation, off-hire or owner-expense
 * items to import into a hire statement of account. The dialog holds no state of its own: a
 * HireSoaImportOperationVM, set in the constructor, keeps the data, and every getter here reads it
 * again. The view model's BasedOn mode picks the check that the OK button runs and whether the
 * owner-expense tree reloads when the operation row changes. Open buttons and row double-clicks
 * first check that a row is selected, then open a detail window on copied data. The
 * cell-appearance handlers recolour rows by status, checked state or row kind.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Collections.Generic;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Grid;
using Jaldevo;
using Jaldevo.App;
using Jaldevo.App.Collections;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Windows.Portal;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing;
using Jaldevo.Tramper.Types.Balancing.HireSoa;
using Jaldevo.Tramper.Types.Vessel;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using HireSoaExportResources = Jaldevo.Tramper.Strings.Localizable.Balancing.HireSoa;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.Tramper.Controls.Portal.Balancing;
using Jaldevo.Tramper.Controls.Balancing.HireSoa;

namespace Jaldevo.Tramper.Windows.Balancing
{
    /// <summary>
    /// HireSoaImportOperationWindow.xaml 的交互逻辑
    /// </summary>
    public partial class HireSoaImportOperationWindow : BaseWindow
    {
        /// <summary>
        /// Looks the view model up on each access rather than caching it, so it always returns the
        /// instance passed to the constructor.
        /// </summary>
        private HireSoaImportOperationVM ViewModel => this.GetViewModel<HireSoaImportOperationVM>();

        /// <summary>
        /// A direct cast of the grid's current item, so it yields null when no row is current; the
        /// selection checks below rely on that null.
        /// </summary>
        private HireSoaOperationViewItem SelectedOperationViewItem
        {
            get => (HireSoaOperationViewItem)gOperation.GetCurrentItem();
        }

        private HireSoaOperationOffHireViewItem SelectedOffHireViewItem
        {
            get => (HireSoaOperationOffHireViewItem)gOffHire.GetCurrentItem();
        }

        /// <summary>
        /// Goes through GetSelectedOwnerExpenseViewItem, so a selected expense detail row resolves
        /// to the port row that holds it.
        /// </summary>
        private HireSoaOperationOwnerExpensePortViewItem SelectedOwnerExpenseViewItem
        {
            get => GetSelectedOwnerExpenseViewItem();
        }

        /// <summary>
        /// Pass-throughs to the view model; Workbook and Vessel are handed to the off-hire and
        /// port-charge windows opened from this dialog.
        /// </summary>
        public OperationWorkbook Workbook
        {
            get => this.GetViewModel<HireSoaImportOperationVM>().Workbook;
        }

        public VesselData Vessel
        {
            get => this.GetViewModel<HireSoaImportOperationVM>().Vessel;
        }

        public ISheet Sheet
        {
            get => this.GetViewModel<HireSoaImportOperationVM>().Sheet;
        }

        public CharterPartyType? CharterPartyType
        {
            get => this.GetViewModel<HireSoaImportOperationVM>().CharterPartyType;
        }

        public OperationWorkbookInfo WorkbookInfo
        {
            get => this.GetViewModel<HireSoaImportOperationVM>().WorkbookInfo;
        }

        public VesselInfo VesselInfo
        {
            get => this.GetViewModel<HireSoaImportOperationVM>().VesselInfo;
        }

        /// <summary>
        /// Public so they can be read once the dialog has closed; the OK checks also test them for
        /// emptiness.
        /// </summary>
        public IEnumerable<OperationWorkbookInfo> ImportedOperationItems
        {
            get => this.GetViewModel<HireSoaImportOperationVM>().ImportedOperationItems;
        }

        public IEnumerable<OffHireItem> CheckedOffHireItems
        {
            get => this.GetViewModel<HireSoaImportOperationVM>().CheckedOffHireItems;
        }

        public IEnumerable<OwnerExpensePort> CheckedOwnerExpenseItems
        {
            get => this.GetViewModel<HireSoaImportOperationVM>().CheckedOwnerExpenseItems;
        }

        /// <summary>
        /// The import mode given to the view model here becomes BasedOn, which decides the single
        /// OK check that can fail and whether the owner-expense tree reloads.
        /// </summary>
        public static HireSoaImportOperationWindow Load(WindowPosition windowPosition, HireSoaData data, HireSoaImportMode importMode)
        {
            var viewModel = new HireSoaImportOperationVM();
            viewModel.Load(data, importMode);
            return new HireSoaImportOperationWindow(viewModel, windowPosition);
        }

        /// <summary>
        /// Resolved from application resources when the window is built; WPF's FindResource throws
        /// if a key is missing. calculatedBrush marks port-level amount cells in the owner-expense
        /// tree.
        /// </summary>
        private readonly Brush calculatedBrush = (Brush)Application.Current.FindResource("TextLightBlueBrush");

        /// <summary>
        /// Background for owner-expense cells that do not apply to a row's kind, such as the port
        /// column on detail rows.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)Application.Current.FindResource("AppBackgroundBrush");

        /// <summary>
        /// InitializeComponent runs first so the named grids exist before the view model is
        /// attached and the position applied.
        /// </summary>
        public HireSoaImportOperationWindow(HireSoaImportOperationVM viewModel, WindowPosition windowPosition)
        {
            InitializeComponent();
            this.SetViewModel<HireSoaImportOperationVM>(viewModel);
            WindowExtension.SetStartupLocation(this, windowPosition);
        }

        /// <summary>
        /// Escape closes the window without setting DialogResult, unlike Cancel.
        /// </summary>
        private void WHireSoaImportOperationWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        /// <summary>
        /// The while(true) loop runs at most once and only lets each check break out early. Each
        /// check passes at once unless BasedOn matches its mode, so in practice only the check for
        /// the current mode can show a message and keep the dialog open. Setting DialogResult to
        /// true closes the modal window.
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            while (true)
            {
                if (!CheckOperationItemImported())
                {
                    break;
                }

                if (!CheckOffHireItemChecked())
                {
                    break;
                }

                if (!CheckOwnerExpenseItemChecked())
                {
                    break;
                }

                this.DialogResult = true;
                break;
            }
        }

        /// <summary>
        /// In Operation mode, at least one imported operation item is required; every other mode
        /// passes.
        /// </summary>
        private bool CheckOperationItemImported()
        {
            if (this.GetViewModel<HireSoaImportOperationVM>().BasedOn != HireSoaImportMode.Operation)
            {
                return true;
            }

            if (!this.ImportedOperationItems.Any())
            {
                Info(HireSoaExportResources.CheckOperationItemImported);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same pattern for OffHire mode: at least one off-hire item must be checked.
        /// </summary>
        private bool CheckOffHireItemChecked()
        {
            if (this.GetViewModel<HireSoaImportOperationVM>().BasedOn != HireSoaImportMode.OffHire)
            {
                return true;
            }

            if (!this.CheckedOffHireItems.Any())
            {
                Info(HireSoaExportResources.CheckedOffHireItemChecked);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Same pattern for OwnerExpense mode: at least one owner-expense item must be checked.
        /// </summary>
        private bool CheckOwnerExpenseItemChecked()
        {
            if (this.GetViewModel<HireSoaImportOperationVM>().BasedOn != HireSoaImportMode.OwnerExpense)
            {
                return true;
            }

            if (!this.CheckedOwnerExpenseItems.Any())
            {
                Info(HireSoaExportResources.CheckedOwnerExpenseItemChecked);
                return false;
            }

            return true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// After the view model reloads the open data, the current row is cleared so no stale row
        /// stays selected.
        /// </summary>
        private void BtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ViewModel.RefreshOpen();
            this.gOperation.CurrentItem = null;
        }

        /// <summary>
        /// The "as" cast hands the view model null for a cleared or foreign row. The owner-expense
        /// tree depends on the current operation, so it is re-read only in OwnerExpense mode.
        /// </summary>
        private void GOperation_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            this.GetViewModel<HireSoaImportOperationVM>().SetCurrentOperationViewItem(e.NewItem as HireSoaOperationViewItem);
            if (this.GetViewModel<HireSoaImportOperationVM>().BasedOn == HireSoaImportMode.OwnerExpense)
            {
                tlvOwnerExpense.RefreshData();
            }
        }

        /// <summary>
        /// For the info column, the cell value may be null, so the row's own ItemInfo is used
        /// instead. Rows with a workbook number or a non-empty name keep their default text; only a
        /// row with neither gets the OpenOperation label. If the row is not an operation view item,
        /// nothing changes.
        /// </summary>
        private void GOperation_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gcOperationInfo)
            {
                OperationWorkbookInfo operationWorkbookInfo = e.Value as OperationWorkbookInfo;
                if (operationWorkbookInfo == null)
                {
                    if (!(e.Row is HireSoaOperationViewItem viewItem))
                    {
                        return;
                    }

                    operationWorkbookInfo = viewItem.ItemInfo;
                }

                if (operationWorkbookInfo.WorkbookNo.HasValue)
                {
                    return;
                }

                if (!string.IsNullOrEmpty(operationWorkbookInfo.Name))
                {
                    return;
                }

                e.DisplayText = HireSoaExportResources.OpenOperation;
                return;
            }

            // Account and cargo cells hold string lists, which are de-duplicated and joined: a
            // list of A, B, A shows as A, separator, B.
            if (e.Column == gcOperationAccount || e.Column == gcOperationCargo)
            {
                if (e.Value is IEnumerable<string> values)
                {
                    e.DisplayText = string.Join(HireSoaExportResources.ItemsSeperator, values.Distinct());
                }
            }
        }

        /// <summary>
        /// The button and the row double-click share one path: check the selection, then open the
        /// selected row.
        /// </summary>
        private void BtnOpenOperation_Click(object sender, RoutedEventArgs e)
        {
            if (this.CheckOperationItemSelected())
            {
                this.OpenOpeartion(this.SelectedOperationViewItem);
            }
        }

        private void TvOperation_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            if (this.CheckOperationItemSelected())
            {
                this.OpenOpeartion(this.SelectedOperationViewItem);
            }
        }

        private bool CheckOperationItemSelected()
        {
            if (this.SelectedOperationViewItem == null)
            {
                Info(HireSoaExportResources.CheckOperationItemSelected);
                return false;
            }
            return true;
        }

        /// <summary>
        /// CheckItemExisted reads the selected row, not the parameter; both callers pass that same
        /// row, so the check guarantees WorkbookNo has a value before .Value is used.
        /// </summary>
        private void OpenOpeartion(HireSoaOperationViewItem viewItem)
        {
            if (this.CheckItemExisted())
            {
                WorkbookExtension.OpenWorkbook(viewItem.ItemInfo.WorkbookNo.Value, this, null, false);
            }
        }

        private bool CheckItemExisted()
        {
            var workbookNo = this.SelectedOperationViewItem.ItemInfo.WorkbookNo;
            // Blocks rows with no workbook number and rows whose status is NotExisted, even if
            // they carry a number.
            if (!workbookNo.HasValue || this.SelectedOperationViewItem.Status == HireSoaOperationStatus.NotExisted)
            {
                Info(HireSoaExportResources.CheckOperationItemNotExisted);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only the text colour is changed. Any status other than Normal gets the colour from the
        /// OperationImportColor resource string, and a new brush is built on each call.
        /// </summary>
        private void TvOperation_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property != System.Windows.Controls.TextBlock.ForegroundProperty)
            {
                return;
            }

            if (gOperation.GetRow(e.RowHandle) is HireSoaOperationViewItem viewItem && viewItem.Status != HireSoaOperationStatus.Normal)
            {
                e.Result = HireSoaExportResources.OperationImportColor.ToColor().ToBrush();
                e.Handled = true;
            }
        }

        private void BtnOpenOffHire_Click(object sender, RoutedEventArgs e)
        {
            if (this.CheckOffHireItemSelected())
            {
                this.OpenOffHireWindow(SelectedOffHireViewItem);
            }
        }

        private void TvOffHire_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            if (this.CheckOffHireItemSelected())
            {
                this.OpenOffHireWindow(SelectedOffHireViewItem);
            }
        }

        private bool CheckOffHireItemSelected()
        {
            if (this.SelectedOffHireViewItem == null)
            {
                Info(HireSoaExportResources.CheckOffHireItemSelected);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Picks the off-hire window overload by the sheet view model's type. A time-charter sheet
        /// also needs CharterPartyType; any other case, including a time charter with no
        /// charter-party type, throws NotSupportedException.
        /// </summary>
        private void OpenOffHireWindow(HireSoaOperationOffHireViewItem viewItem)
        {
            var viewModel = this.GetViewModel<HireSoaImportOperationVM>().SheetVM;
            if (viewModel is VoyageVM voyage)
            {
                OpenOffHireVoyageWindow(voyage, viewItem);
                return;
            }

            if (viewModel is TimeCharterVM timeCharter && this.CharterPartyType.HasValue)
            {
                OpenOffHireVoyageWindow(timeCharter, this.CharterPartyType.Value, viewItem);
                return;
            }

            throw new NotSupportedException();
        }

        private void OpenOffHireVoyageWindow(VoyageVM voyageVM, HireSoaOperationOffHireViewItem viewItem)
        {
            // The off-hire item is cloned so edits in the child window do not reach the row's
            // item; a null ItemInfo passes null through the ?. operator.
            IWindow immWindow = new HireSoaImmediateWindow(WindowExtension.GetStartupLocation(this, WindowStartupLocation.CenterOwner), voyageVM, Workbook, Vessel, (OffHireItem)viewItem.ItemInfo?.Clone(), true);
            immWindow.ShowDialog();
        }

        private void OpenOffHireVoyageWindow(TimeCharterVM timeCharterVM, Types.CharterPartyType charterPartyType, HireSoaOperationOffHireViewItem viewItem)
        {
            // Same as the voyage overload, with the charter-party type passed on.
            IWindow immWindow = new HireSoaImmediateWindow(WindowExtension.GetStartupLocation(this, WindowStartupLocation.CenterOwner), timeCharterVM, Workbook, Vessel, charterPartyType, (OffHireItem)viewItem.ItemInfo?.Clone(), true);
            immWindow.ShowDialog();
        }

        private void TvOffHire_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property != System.Windows.Controls.TextBlock.ForegroundProperty)
            {
                return;
            }

            // Off-hire rows whose item is checked get the import colour for their text.
            if (gOffHire.GetRow(e.RowHandle) is HireSoaOperationOffHireViewItem viewItem && viewItem.ItemInfo.IsChecked)
            {
                e.Result = HireSoaExportResources.OperationImportColor.ToColor().ToBrush();
                e.Handled = true;
            }
        }

        private void BtnOpenOwnerExpense_Click(object sender, RoutedEventArgs e)
        {
            if (this.CheckOwnerExpenseItemSelected())
            {
                this.OpenOwnerExpenseWindow(this.GetSelectedOwnerExpenseViewItem());
            }
        }

        private void TlvOwnerExpense_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            if (this.CheckOwnerExpenseItemSelected())
            {
                this.OpenOwnerExpenseWindow(this.GetSelectedOwnerExpenseViewItem());
            }
        }

        /// <summary>
        /// Uses the same parent-resolving lookup as SelectedOwnerExpenseViewItem, so selecting a
        /// detail row counts as selecting its port.
        /// </summary>
        private bool CheckOwnerExpenseItemSelected()
        {
            if (this.SelectedOwnerExpenseViewItem == null)
            {
                Info(HireSoaExportResources.CheckOwnerExpenseItemSelected);
                return false;
            }
            return true;
        }

        /// <summary>
        /// The tree's current item is either a port row or a detail row. A port row is returned as
        /// is; a detail row is mapped to its tree node and then to the parent node's content. The
        /// result is null if the item is neither kind, the node is not found, or the parent is not
        /// a port row.
        /// </summary>
        private HireSoaOperationOwnerExpensePortViewItem GetSelectedOwnerExpenseViewItem()
        {
            if (gOwnerExpense.GetCurrentItem() is HireSoaOperationOwnerExpensePortViewItem viewItem)
            {
                return viewItem;
            }

            if (!(gOwnerExpense.GetCurrentItem() is HireSoaOperationOwnerExpenseDetailViewItem viewItem2))
            {
                return null;
            }

            var treeListNode = tlvOwnerExpense.GetNodeByContent(viewItem2);
            var parentNode = treeListNode?.ParentNode;
            return parentNode?.Content as HireSoaOperationOwnerExpensePortViewItem;
        }

        /// <summary>
        /// Only voyage sheets are supported; any other sheet view model throws
        /// NotSupportedException.
        /// </summary>
        private void OpenOwnerExpenseWindow(HireSoaOperationOwnerExpensePortViewItem viewItem)
        {
            var voyageVM = this.GetViewModel<HireSoaImportOperationVM>().SheetVM as VoyageVM;
            if (voyageVM == null)
            {
                throw new NotSupportedException();
            }

            // Finds the discharge activity index for the row's port and opens the port charge
            // window on a cloned port section, so the voyage itself is not changed. The window is
            // built through ldLoading.ShowWaiting and then shown modally.
            void showPortCharge(VoyageVM voyage)
            {
                int index = voyage.Voyage.PortSection.Activities.GetDischargeActiviyIndex(viewItem.Port);
                var window = this.ldLoading.ShowWaiting(() =>
                     new PortChargeWindow((VoyagePortSection)voyage.Voyage.PortSection.Clone(), index, false, Vessel, false, WindowExtension.GetStartupLocation(this, WindowStartupLocation.CenterOwner), true)
                );
                window.ShowDialog();
            }

            showPortCharge(voyageVM);
        }

        /// <summary>
        /// Only the background is changed. Focused and selected rows are skipped so their selection
        /// highlight stays visible.
        /// </summary>
        private void TlvOwnerExpense_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property != System.Windows.Controls.TextBlock.BackgroundProperty)
            {
                return;
            }

            if (e.RowSelectionState == SelectionState.Focused || e.RowSelectionState == SelectionState.Selected)
            {
                return;
            }

            SetCellBackgroud(e);
        }

        /// <summary>
        /// The port column is blocked on detail rows, and the item and account columns are blocked
        /// on port rows. Amount cells on port rows get the calculated brush; every other cell keeps
        /// its default background.
        /// </summary>
        private void SetCellBackgroud(CustomCellAppearanceEventArgs e)
        {
            var gridColumn = e.Column;
            if (gridColumn == gcOwnerExpensePort)
            {
                if (gOwnerExpense.GetRow(e.RowHandle) is HireSoaOperationOwnerExpenseDetailViewItem)
                {
                    e.Result = blockedBrush;
                    e.Handled = true;
                }
                return;
            }

            if (e.Column == gcOwnerExpenseItem || e.Column == gcOwnerExpenseAccount)
            {
                if (gOwnerExpense.GetRow(e.RowHandle) is HireSoaOperationOwnerExpensePortViewItem)
                {
                    e.Result = blockedBrush;
                    e.Handled = true;
                }
                return;
            }

            if (e.Column == gcOwnerExpenseAmount)
            {
                if (gOwnerExpense.GetRow(e.RowHandle) is HireSoaOperationOwnerExpensePortViewItem)
                {
                    e.Result = calculatedBrush;
                    e.Handled = true;
                }
            }
        }
    }
}
