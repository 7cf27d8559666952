/*
 * A window that lists the off-hire items of a voyage or time-charter sheet and lets the user add,
 * open, delete, print and copy them. Every constructor goes through the protected one, which
 * stores the sheet view model and sets the view model's Sheet before the public constructor calls
 * ViewModel.Initialize with that sheet's OffHireItems. Each action checks the runtime type of
 * sheetVM: it takes a voyage path or a time-charter path, and the time-charter path also needs a
 * CharterPartyType; any other type throws InvalidOperationException. For copying, the dialog opens
 * a second read-only instance of itself in copy mode as a picker, and the items the user checks
 * are added to the current sheet. After any change, Refresh reloads the view model first and then
 * the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Utilities;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Tramper.Windows.Operation;
using Jaldevo.App.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs.Operation
{
    public partial class OffHireListDialog : BaseWindow
    {
        /// <summary>
        /// The sheet that all add, update and remove calls are sent to; its runtime type decides
        /// which branch each action takes.
        /// </summary>
        private readonly ISheetVM sheetVM;

        protected OffHireListDialog(WindowPosition windowPosition, ISheetVM sheetVM)
        {
            // This runs before any use of ViewModel, because ViewModel is read from DataContext.
            InitializeComponent();

            this.sheetVM = sheetVM;
            ViewModel.Sheet = sheetVM?.Sheet;
            DialogHelper.SetDialogSize(windowPosition, this);
        }

        public OffHireListDialog(WindowPosition windowPosition, VoyageVM sheetVM, OperationWorkbook workbook, VesselData vessel,
            bool isReadOnly)
            : this(windowPosition, (ISheetVM)sheetVM)
        {
            // A voyage has no charter-party side, so the type is null and copy mode is off.
            ViewModel.Initialize(workbook, vessel, sheetVM.OffHireItems, null, false, isReadOnly);
        }

        public OffHireListDialog(WindowPosition windowPosition, TimeCharterVM sheetVM, OperationWorkbook workbook, VesselData vessel,
            CharterPartyType charterPartyType, bool isReadOnly)
            : this(windowPosition, (ISheetVM)sheetVM)
        {
            ViewModel.Initialize(workbook, vessel, sheetVM.OffHireItems, charterPartyType, false, isReadOnly);
        }

        /// <summary>
        /// This is the general form used to build the copy picker, which passes useCopyMode true
        /// and isReadOnly true.
        /// </summary>
        public OffHireListDialog(WindowPosition windowPosition, ISheetVM sheetVM, OperationWorkbook workbook, VesselData vessel,
            CharterPartyType? charterPartyType, bool useCopyMode, bool isReadOnly)
            : this(windowPosition, sheetVM)
        {
            ViewModel.Initialize(workbook, vessel, sheetVM.OffHireItems, charterPartyType, useCopyMode, isReadOnly);
        }

        /// <summary>
        /// The cast throws if DataContext holds anything other than an OffHireListVM.
        /// </summary>
        private OffHireListVM ViewModel =>
            (OffHireListVM)DataContext;

        private void Refresh()
        {
            // The view model is refreshed before the grid so that the grid rebinds to data that is
            // already updated.
            ViewModel.Refresh();
            gOffHire.RefreshData();
        }

        public OperationWorkbook Workbook =>
            ViewModel.Workbook;

        public VesselData Vessel =>
            ViewModel.Vessel;

        public ISheet Sheet =>
            ViewModel.Sheet;

        public OperationWorkbookInfo WorkbookInfo =>
            ViewModel.WorkbookInfo;

        public Types.Vessel.VesselInfo VesselInfo =>
            ViewModel.VesselInfo;

        public CharterPartyType? CharterPartyType =>
            ViewModel.CharterPartyType;

        public IEnumerable<OffHireItem> CheckedOffHireItems =>
            ViewModel.CheckedOffHireItems;

        private void WOffHireList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Outside copy mode, OK always closes with a true result; in copy mode it closes only if
        /// at least one item is checked, and otherwise it shows a message and leaves the dialog
        /// open.
        /// </summary>
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            if (!ViewModel.UseCopyMode || CheckedOffHireItems.Any())
            {
                DialogResult = true;
                return;
            }
            MessageBoxes.Show(this, "MsgOffHireCurrencyInvalid");
        }

        private void VeVessel_DetailButtonClick(object sender, EventArgs e)
        {
            this.ShowWaiting(() => new Dialogs.Vessel.VesselDialog(this, Vessel)).ShowDialog();
        }

        /// <summary>
        /// A voyage copies between its own items, while a time charter copies from the opposite
        /// charter-party side into the current one. A time-charter sheet without a
        /// CharterPartyType, or a sheet of any other type, throws InvalidOperationException.
        /// </summary>
        private void BtnCopyFrom_Click(object sender, RoutedEventArgs e)
        {
            switch (sheetVM)
            {
                case VoyageVM voyageVM:
                    CopyFromTimeCharterOffHire(voyageVM);
                    break;
                case TimeCharterVM tcVM:
                    var charterPartyType = CharterPartyType;
                    if (charterPartyType.HasValue)
                    {
                        CopyFromTimeCharterOffHire(tcVM, charterPartyType.Value);
                    }
                    else
                    {
                        throw new InvalidOperationException();
                    }
                    break;
                default:
                    throw new InvalidOperationException();
            }

            Refresh();
        }

        private void CopyFromTimeCharterOffHire(VoyageVM voyageVM)
        {
            var windowPosition = DialogHelper.GetOwnerCenterPosition(this, 300, 199);
            var window = new OffHireListDialog(windowPosition, voyageVM, Workbook, Vessel, null, true, true);
            window.ShowDialog(() =>
            {
                // Each checked item is cloned and given a fresh Guid Id, so the copy does not
                // share identity with its source.
                foreach (var checkedItem in window.CheckedOffHireItems)
                {
                    var offHireItem = (OffHireItem)checkedItem.Clone();
                    offHireItem.Id = Guid.NewGuid().ToString();
                    voyageVM.AddOffHireItem(offHireItem);
                }
            });
        }

        private void CopyFromTimeCharterOffHire(TimeCharterVM timeCharterVM, CharterPartyType charterPartyType)
        {
            var windowPosition = DialogHelper.GetOwnerCenterPosition(this, 300, 165);
            // The picker lists the other side's items; for example, a ToOwner dialog opens a
            // picker that shows the ToCharterer items.
            var cpType = FlipCharterPartyType(charterPartyType);
            var window = new OffHireListDialog(windowPosition, timeCharterVM, Workbook, Vessel, cpType, true, true);
            window.ShowDialog(() =>
            {
                foreach (var checkedItem in window.CheckedOffHireItems)
                {
                    var offHireItem = (OffHireItem)checkedItem.Clone();
                    offHireItem.Id = Guid.NewGuid().ToString();
                    // The copy is added under the current dialog's own charter-party type, not
                    // under the flipped type the picker showed.
                    timeCharterVM.AddOffHireItem(charterPartyType, offHireItem);
                }
            });
        }

        /// <summary>
        /// Swaps ToCharterer and ToOwner; any other value maps to null.
        /// </summary>
        internal static CharterPartyType? FlipCharterPartyType(CharterPartyType type)
        {
            switch (type)
            {
                case Types.CharterPartyType.ToCharterer:
                    return Types.CharterPartyType.ToOwner;
                case Types.CharterPartyType.ToOwner:
                    return Types.CharterPartyType.ToCharterer;
                default:
                    return null;
            }
        }

        private void BtnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // On a voyage, new items are allowed only in edit mode, and otherwise a message is
            // shown; a time charter opens the editor without that check.
            if (sheetVM is VoyageVM voyageVM)
            {
                if (voyageVM.IsEditMode)
                {
                    OpenOffHireWindow(null);
                    Refresh();
                }
                else
                {
                    MessageBoxes.Show(this, "MsgOffHireBlockedDueToEdit");
                }
            }
            else
            {
                OpenOffHireWindow(null);
                Refresh();
            }
        }

        private void BtnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CheckItemSelected())
            {
                // Opening acts on the focused row, while deleting acts on the whole multi-row
                // selection.
                OpenOffHireWindow(SelectedViewItem.OffHireItem);
                Refresh();
            }
        }

        private void BtnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (CheckItemsSelected())
            {
                // The selection is copied with ToList before removal, so the loop does not
                // enumerate a collection that the removals may change.
                foreach (var offHireItem in SelectedViewItems.ToList())
                {
                    RemoveOffHire(offHireItem.OffHireItem);
                }

                Refresh();
            }
        }

        private bool CheckItemsSelected()
        {
            if (SelectedViewItems.Any())
            {
                return true;
            }

            MessageBoxes.Show(this, "MsgOffHireItemsNotSelected");
            return false;
        }

        private void RemoveOffHire(OffHireItem offHireItem)
        {
            switch (sheetVM)
            {
                case VoyageVM voyageVM:
                    voyageVM.RemoveOffHireItem(offHireItem);
                    break;
                case TimeCharterVM timeCharterVM:
                    // Removal from a time charter needs the dialog's charter-party side; without
                    // one it throws.
                    if (CharterPartyType is Types.CharterPartyType charterPartyType)
                    {
                        timeCharterVM.RemoveOffHireItem(charterPartyType, offHireItem);
                    }
                    else
                    {
                        throw new InvalidOperationException();
                    }

                    break;
                default:
                    throw new InvalidOperationException();
            }
        }

        private void BtnPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintHelper.Print(this, ViewModel.PrintSource, null);
        }

        private void TvOffHire_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            if (CheckItemSelected())
            {
                // In copy mode, a double-click checks only the focused row and clears every other
                // row, then closes with true, so the caller copies exactly that one item.
                if (ViewModel.UseCopyMode)
                {
                    foreach (var viewItem in ViewModel.OffHireViewItems)
                    {
                        viewItem.IsChecked = viewItem == SelectedViewItem;
                    }

                    DialogResult = true;
                    return;
                }

                // Outside copy mode, a double-click opens the editor for the focused row, just
                // like the Open button.
                OpenOffHireWindow(SelectedViewItem.OffHireItem);
                Refresh();
            }
        }

        private bool CheckItemSelected()
        {
            var item = SelectedViewItem;
            if (item != null)
            {
                return true;
            }

            // The wording depends on whether the list can be edited.
            var msgCode = ViewModel.IsEditable ? "MsgOffHireItemNotSelected" : "MsgOffHireItemNotSelectedReadOnly";
            MessageBoxes.Show(this, msgCode);
            return false;
        }

        /// <summary>
        /// The row is null when nothing is focused, which CheckItemSelected reports to the user.
        /// </summary>
        private OffHireViewItem SelectedViewItem =>
            (OffHireViewItem)gOffHire.GetFocusedRow();

        private IEnumerable<OffHireViewItem> SelectedViewItems =>
            gOffHire.SelectedItems.Cast<OffHireViewItem>();

        private void OpenOffHireWindow(OffHireItem offHireItem)
        {
            switch (sheetVM)
            {
                case VoyageVM voyageVM:
                    OpenVoyageOffHireWindow(voyageVM, offHireItem);
                    break;
                case TimeCharterVM timeCharterVM:
                    if (CharterPartyType is Types.CharterPartyType charterPartyType)
                    {
                        OpenTimeCharterOffHireWindow(timeCharterVM, charterPartyType, offHireItem);
                    }
                    else
                    {
                        throw new InvalidOperationException();
                    }

                    break;
                default:
                    throw new InvalidOperationException();
            }
        }

        private void OpenVoyageOffHireWindow(VoyageVM voyageVM, OffHireItem offHireItem)
        {
            // The editor receives a clone, so the stored item is left unchanged until the callback
            // passed to ShowDialog applies the result.
            var window = new VoyageOffHireItemWindow(
                windowPosition: DialogHelper.GetDialogPosition(this, WindowStartupLocation.CenterOwner),
                voyageVM,
                Workbook,
                Vessel,
                (OffHireItem)offHireItem?.Clone(),
                !ViewModel.IsEditable);
            window.ShowDialog(() =>
            {
                // A null original means this is a new item, so a clone of the editor's item is
                // added. An existing item is replaced only when the list is editable; in a
                // read-only list, any edits made in the editor are discarded.
                if (offHireItem == null)
                {
                    voyageVM.AddOffHireItem((OffHireItem)window.OffHireItem.Clone());
                }
                else
                {
                    if (ViewModel.IsEditable)
                    {
                        voyageVM.UpdateOffHireItem(offHireItem, (OffHireItem)window.OffHireItem.Clone());
                    }
                }
            });
        }

        private void OpenTimeCharterOffHireWindow(TimeCharterVM timeCharterVM, CharterPartyType charterPartyType,
            OffHireItem offHireItem)
        {
            var window = new TimeCharterOffHireItemWindow(
                windowPosition: DialogHelper.GetDialogPosition(this, WindowStartupLocation.CenterOwner),
                timeCharterVM,
                Workbook,
                Vessel,
                charterPartyType,
                (OffHireItem)offHireItem?.Clone(),
                !ViewModel.IsEditable);
            window.ShowDialog(() =>
            {
                if (offHireItem == null)
                {
                    // New and existing items follow the same rules as on the voyage path, applied
                    // to the given charter-party side.
                    timeCharterVM.AddOffHireItem(charterPartyType, (OffHireItem)window.TimeCharterOffHireItem.Clone());
                }
                else
                {
                    if (ViewModel.IsEditable)
                    {
                        timeCharterVM.UpdateOffHireItem(charterPartyType, offHireItem, (OffHireItem)window.TimeCharterOffHireItem.Clone());
                    }
                }

                // After a ToOwner item is saved, it is also copied to the ToCharterer side as a
                // separate clone when the editor's CopyToCharterer flag is set. This happens for
                // both new and updated items and requires the list to be editable.
                if (ViewModel.IsEditable && charterPartyType == Types.CharterPartyType.ToOwner && window.CopyToCharterer)
                {
                    timeCharterVM.AddOffHireItem(Types.CharterPartyType.ToCharterer, (OffHireItem)window.TimeCharterOffHireItem.Clone());
                }
            });
        }

        private void TvOffHire_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Rows that are not OffHireViewItem, and every property other than the text
            // foreground, keep their default appearance.
            if (gOffHire.GetRow(e.RowHandle) is OffHireViewItem viewItem)
            {
                if (e.Property == TextBlock.ForegroundProperty)
                {
                    SetCellForeground(e, viewItem);
                }
            }
        }

        private void SetCellForeground(CustomCellAppearanceEventArgs e, OffHireViewItem viewItem)
        {
            // A copied item takes precedence and is drawn in the tertiary color; the early return
            // stops a referenced value from overriding it.
            if (viewItem.IsCopied())
            {
                e.Result = new SolidColorBrush(ColorsConfig.Tertiary);
                e.Handled = true;
                return;
            }

            // A referenced value that is not copied is shown in dark red; an item that is neither
            // leaves Handled unset, so the grid uses its default color.
            if (viewItem.IsValueReferenced())
            {
                e.Result = new SolidColorBrush(ColorUtil.DarkRed);
                e.Handled = true;
            }
        }
    }
}
