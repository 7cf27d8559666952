/*
 * Runs a modal dialog for importing hire statement-of-account items from operation data: off-hire
 * rows and owner-expense rows, each shown in a DevExpress grid. The static Load builds and fills
 * the view model, and the constructor then wires the workbook list control to it before making it
 * the DataContext. Opening a row, by button or double click, first checks that a row is selected.
 * It then picks a child window based on the type of the view model's voyageVM and shows it
 * modally. Cell-appearance handlers grey out rows that are already added and shade owner-expense
 * cells according to the row level.
 */
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Controls.Operation;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Jaldevo.Tramper.Dialogs;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types.Balancing.HireSoa;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    public partial class HireSoaImportOperationWindow : BaseWindow
    {
        /// <summary>
        /// Background for the Amount cell of port-level owner-expense rows; detail rows keep the
        /// grid default in that column.
        /// </summary>
        private readonly Brush calculatedBrush = (Brush)new BrushConverter().ConvertFromString("#FFFFF2CC");
        /// <summary>
        /// Background for cells that do not apply at a row's level: the Port column on detail rows,
        /// and the Item and Account columns on port rows.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)new BrushConverter().ConvertFromString("#FFE0E0E0");
        public List<HireSoaOffHire> OffHireItems { get; private set; } = new List<HireSoaOffHire>();
        public List<HireSoaOwnerExpensePort> OwnerExpenseItems { get; private set; } = new List<HireSoaOwnerExpensePort>();
        /// <summary>
        /// Valid only after the constructor has set DataContext; any other DataContext type makes
        /// this cast throw.
        /// </summary>
        private HireSoaImportOperationVM ViewModel => (HireSoaImportOperationVM)DataContext;
        /// <summary>
        /// Null when no off-hire row is selected.
        /// </summary>
        private HireSoaImportOffHireViewItem? SelectedOffHireViewItem => (HireSoaImportOffHireViewItem?)gOffHire.SelectedItem;
        private HireSoaImportOwnerExpensePortViewItem? SelectedOwnerExpenseViewItem => GetSelectedOwnerExpenseViewItem();

        /// <summary>
        /// The view model is loaded from the invoice and mode before the window exists, so the
        /// constructor always receives a filled view model.
        /// </summary>
        public static HireSoaImportOperationWindow Load(WindowPosition windowPosition, HireSoaInvoice data, HireSoaImportMode importMode)
        {
            var viewModel = new HireSoaImportOperationVM();
            viewModel.Load(data, importMode);
            return new HireSoaImportOperationWindow(viewModel, windowPosition);
        }

        public HireSoaImportOperationWindow(HireSoaImportOperationVM viewModel, WindowPosition windowPosition)
        {
            // Must run first, because it creates the named controls such as owdlcWorkbook that the
            // next line uses.
            InitializeComponent();

            // The workbook control gets its own sub-view model before the window's DataContext is
            // assigned.
            owdlcWorkbook.InitializeViewModel(viewModel.workbookListControlVM);
            DataContext = viewModel;

            windowPosition.SetWindow(this);
        }

        private void WHireSoaImportOperation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                CloseWindow();
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes a window opened with ShowDialog and reports false to the
            // caller.
            DialogResult = false;
        }

        private void OwdlcWorkbook_SelectedItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // Any new item that is not an OperationWorkbookDetailViewItem is passed on as null.
            ViewModel.OnWorkbookSelectedItemChanged(e.NewItem as OperationWorkbookDetailViewItem);

            // The owner-expense selection is cleared only in Update mode; in Add mode it is left
            // as it is.
            if (ViewModel.ImportMode == HireSoaImportMode.Update)
                gOwnerExpense.UnselectAll();
        }

        private void BtnOpenOffHire_Click(object sender, RoutedEventArgs e) => OpenOffHire();

        private void TvOffHire_RowDoubleClick(object sender, RowDoubleClickEventArgs e) => OpenOffHire();

        /// <summary>
        /// Shared by the Open button and row double-click, so both follow the same selection check.
        /// </summary>
        private void OpenOffHire()
        {
            if (IsValidToOpenOffHire())
                OpenOffHireWindow(SelectedOffHireViewItem);
        }

        /// <summary>
        /// Callers pass a non-null row, because IsValidToOpenOffHire has already rejected an empty
        /// selection. A voyageVM that is neither a VoyageVM nor a TimeCharterVM throws
        /// InvalidOperationException.
        /// </summary>
        private void OpenOffHireWindow(HireSoaImportOffHireViewItem viewItem)
        {
            var selectedOperationTreeViewItem = ViewModel.voyageVM;
            if (selectedOperationTreeViewItem is VoyageVM voyageVM)
                OpenVoyageOffHire(voyageVM, viewItem);
            else if (selectedOperationTreeViewItem is TimeCharterVM timeCharterVM)
                OpenTimeCharterOffHire(timeCharterVM, viewItem);
            else
                throw new InvalidOperationException();
        }

        /// <summary>
        /// Handles only the text colour. Rows whose model's SoaInfo.IsAdded is true turn gray; all
        /// other rows leave Handled false and keep the default colour.
        /// </summary>
        private void TvOffHire_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.ForegroundProperty)
            {
                var rowOffHire = gOffHire.GetRow(e.RowHandle) as HireSoaImportOffHireViewItem;
                if (rowOffHire is HireSoaImportOffHireViewItem viewItem && viewItem.Model.SoaInfo.IsAdded)
                {
                    e.Result = Brushes.Gray;
                    e.Handled = true;
                }
            }
        }

        private void BtnOpenOwnerExpense_Click(object sender, RoutedEventArgs e) => OpenOwnerExpense();

        private void TlvOwnerExpense_RowDoubleClick(object sender, RowDoubleClickEventArgs e) => OpenOwnerExpense();

        private void OpenOwnerExpense()
        {
            if (IsValidToOpenOwnerExpense())
                OpenOwnerExpenseWindow(SelectedOwnerExpenseViewItem);
        }

        /// <summary>
        /// Owner expenses open only for a voyage; any other voyageVM type throws.
        /// </summary>
        private void OpenOwnerExpenseWindow(HireSoaImportOwnerExpensePortViewItem viewItem)
        {
            if (ViewModel.voyageVM is VoyageVM voyageVM)
            {
                // Finds the selected port's position in the voyage's port list so that
                // PortChargeWindow can open at that port.
                var index = voyageVM.Model.PortSection.Ports.IndexOf(viewItem.Model);

                // The window is built inside ldLoading.ShowWaiting, which hands back the loaded
                // window; it is then shown modally and centred on this window.
                var portChargeWindow = ldLoading.ShowWaiting(() => PortChargeWindow.Load((VoyagePortSection)voyageVM.Model.PortSection, index, false, ViewModel.Vessel, false, this.CreateWindowPosition(WindowStartupLocation.CenterOwner), true));
                portChargeWindow.ShowDialog();
            }
            else
                throw new InvalidOperationException();
        }

        /// <summary>
        /// The owner-expense tree has port rows with detail rows beneath them. A selected detail
        /// row resolves to its parent port row. The result is null if nothing is selected, the node
        /// is not found, the node has no parent, or the parent's content is not a port row.
        /// </summary>
        private HireSoaImportOwnerExpensePortViewItem? GetSelectedOwnerExpenseViewItem()
        {
            if (gOwnerExpense.SelectedItem is HireSoaImportOwnerExpensePortViewItem item)
                return item;

            if (gOwnerExpense.SelectedItem is HireSoaImportOwnerExpenseDetailViewItem detailItem)
            {
                var node = tlvOwnerExpense.GetNodeByContent(detailItem);
                if (node == null)
                    return null;

                var parentNode = node.ParentNode;
                if (parentNode == null)
                    return null;

                return parentNode.Content as HireSoaImportOwnerExpensePortViewItem;
            }

            return null;
        }

        /// <summary>
        /// Applies only to backgrounds. Focused cells return early so that the grid's focus
        /// highlight is not overwritten.
        /// </summary>
        private void TlvOwnerExpense_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                if (e.SelectionState == SelectionState.Focused || e.SelectionState == SelectionState.FocusedAndSelected)
                    return;

                // Detail rows have no port of their own, so their Port cell is shaded as blocked.
                if (e.Column == gcOwnerExpensePort)
                {
                    if (gOwnerExpense.GetRow(e.RowHandle) is HireSoaImportOwnerExpenseDetailViewItem viewItem)
                    {
                        e.Result = blockedBrush;
                        e.Handled = true;
                        return;
                    }
                }

                else if (e.Column == gcOwnerExpenseItem || e.Column == gcOwnerExpenseAccount)
                {
                    if (gOwnerExpense.GetRow(e.RowHandle) is HireSoaImportOwnerExpensePortViewItem)
                    {
                        e.Result = blockedBrush;
                        e.Handled = true;
                        return;
                    }
                }
                else if (e.Column == gcOwnerExpenseAmount)
                {
                    if (gOwnerExpense.GetRow(e.RowHandle) is HireSoaImportOwnerExpensePortViewItem)
                    {
                        e.Result = calculatedBrush;
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Checks by mode. Add needs at least one checked off-hire item. Update needs a checked
        /// owner-expense port row or any checked detail under one. Any other mode passes. On
        /// failure it shows a warning and returns false.
        /// </summary>
        private bool Import()
        {
            if (ViewModel.ImportMode == HireSoaImportMode.Add)
            {
                if (!ViewModel.importListVM.OffHireItems.Any(item => item.IsChecked))
                {
                    ShowWarning("Hate ve Ül Leri &Hire Statement Items Conculuctions - Hire Statement Item");
                    return false;
                }
            }
            else if (ViewModel.ImportMode == HireSoaImportMode.Update)
            {
                if (!ViewModel.importListVM.OwnerExpenseItems.Any(item => item.IsChecked || item.DetailItems.Any(i => i.IsChecked)))
                {
                    ShowWarning("Hate ve Ül Leri &Hire Statement Items Conculuctions - Hire Statement Item");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// An empty off-hire selection shows a warning and returns false, so the open step is
        /// skipped.
        /// </summary>
        private bool IsValidToOpenOffHire()
        {
            var offHire = SelectedOffHireViewItem;

            if (offHire == null)
            {
                ShowWarning("Li Users Ü&Özledikleri Daily Hire/Off Hire satırını ç&aØılmasi (tıklally krerklrig)");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Opens HireSoaOffHireWindow modally for the row's model together with the current
        /// invoice.
        /// </summary>
        private void OpenVoyageOffHire(VoyageVM voyageVM, HireSoaImportOffHireViewItem offHire)
        {
            var importFuelOilWindow = new HireSoaOffHireWindow(this.CreateWindowPosition(WindowStartupLocation.CenterOwner), null, ViewModel.Invoice, offHire.Model, true);
            importFuelOilWindow.ShowDialog();
        }
        private void OpenTimeCharterOffHire(
            TimeCharterVM timeCharterVM,
            HireSoaImportOffHireViewItem viewItem)
        {
            // For a time charter, the charter party type comes from the invoice side. Ar maps to
            // TimeCharterOut and anything else maps to TimeCharterIn.
            var type = ViewModel.Invoice.ArApType == Tramper.Types.ArApType.Ar ? CharterPartyType.TimeCharterOut : CharterPartyType.TimeCharterIn;
            var importFuelOilWindow = new HireSoaOffHireWindow(this.CreateWindowPosition(WindowStartupLocation.CenterOwner), null, ViewModel.Invoice, viewItem.Model, true);
            importFuelOilWindow.ShowDialog();
        }

        /// <summary>
        /// Uses the resolved port row, so a selected detail row also passes; with no resolvable
        /// port row it warns and returns false.
        /// </summary>
        private bool IsValidToOpenOwnerExpense()
        {
            var ownerExpense = SelectedOwnerExpenseViewItem;

            if (ownerExpense == null)
            {
                ShowWarning("Li Users Ü&Özlelikleri Expenses &Pon alır&yacak satır&Elesini özabilirsiniz");
                return false;
            }

            return true;
        }
    }
}
