/*
 * Lets the user split one cargo item between its current discharging port and a new one. A two-row
 * grid is built from the item: row 0 holds the existing port and quantity, and row 1 starts empty
 * for the new port. Editing either quantity sets the other row to the remainder of the original
 * total. The port cell of row 0 is greyed and cannot take focus, so only the new row's port can
 * change. On OK the new row becomes a new voyage or cargo relet item, chosen by which constructor
 * opened the dialog.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Grid;
using Jaldevo.App;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Dialogs {
    /// <summary>
    /// Interaction logic for DivideDischargingPortDialog.xaml
    /// </summary>
    public partial class DivideDischargingPortDialog : BaseWindow {
        /// <summary>
        /// Filled only when OK succeeds on a dialog opened with a cargo relet item; otherwise it
        /// stays null.
        /// </summary>
        public CargoReletCargoItem? NewCargoReletCargo { get; private set; }
        /// <summary>
        /// Voyage counterpart, filled only by OK on a dialog opened with a voyage item.
        /// </summary>
        public VoyageCargoItem? NewVoyageCargo { get; private set; }

        /// <summary>
        /// Row handles of the two grid rows, matching the order in which BuildViewItems adds them.
        /// </summary>
        private const int OriginIndex = 0;
        private const int NewIndex = 1;
        /// <summary>
        /// Quantity of the item being split, which the two row quantities are kept summing to; if
        /// null, every quantity edit is rejected.
        /// </summary>
        private readonly double? totalQuantity;
        private readonly Brush blockedBrush = (Brush)new BrushConverter().ConvertFrom("#E6E6E6")!;
        /// <summary>
        /// Set while the handler writes cells itself, so the CellValueChanged events raised by
        /// those writes are ignored.
        /// </summary>
        private bool isChanging;

        public ObservableCollection<DivideDischargingPortViewItem> Items { get; private set; } = new ObservableCollection<DivideDischargingPortViewItem>();
        private readonly SheetType sheetType;

        public DivideDischargingPortDialog(CargoReletCargoItem item, WindowPosition windowPosition) {
            sheetType = SheetType.CargoRelet;
            InitializeComponent();
            BuildViewItems(item);
            DataContext = this;
            totalQuantity = item.Quantity;
            WindowPosition = windowPosition;
        }

        private void BuildViewItems(CargoReletCargoItem item) {
            Items.Add(new DivideDischargingPortViewItem {
                Port = item.DischargingPort,
                Quantity = item.Quantity
            });
            Items.Add(new DivideDischargingPortViewItem());
        }
        
        private void BuildCargoReletNewItem() {
            NewCargoReletCargo = new CargoReletCargoItem {
                DischargingPort = NewItem.Port,
                Quantity = NewItem.Quantity
            };
        }
        
        public DivideDischargingPortDialog(VoyageCargoItem item, WindowPosition windowPosition) {
            sheetType = SheetType.Voyage;
            InitializeComponent();
            BuildViewItems(item);
            DataContext = this;
            totalQuantity = item.Quantity;
            WindowPosition = windowPosition;
        }

        private void BuildViewItems(VoyageCargoItem item) {
            Items.Add(new DivideDischargingPortViewItem {
                Port = item.DischargingPort,
                Quantity = item.QuantityOrdered
            });
            Items.Add(new DivideDischargingPortViewItem());
        }

        private void BuildVoyageNewItem() {
            NewVoyageCargo = new VoyageCargoItem {
                DischargingPort = NewItem.Port,
                Quantity = NewItem.Quantity
            };
        }

        /// <summary>
        /// The row the user fills in; OK reads its port and quantity.
        /// </summary>
        private DivideDischargingPortViewItem NewItem => Items[NewIndex];

        private void WDivideDischargingPort_Loaded(object sender, RoutedEventArgs e) {
            // Shows the total to be divided and starts the user on the new row's port cell.
            gsTotal.EditValue = totalQuantity;
            tvTableView.FocusedRowHandle = NewIndex;
            gcGridControl.CurrentColumn = gcDischargingPort;
            tvTableView.Focus();
        }

        private void WDivideDischargingPort_KeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.Escape) {
                Close();
            }
        }

        private void TvTableView_CellValueChanged(object sender, CellValueChangedEventArgs e) {
            // Only quantity edits are balanced; port changes go through the port editor handlers.
            if (isChanging || Equals(e.Column, gcQuantity) == false) {
                return;
            }
            isChanging = true;
            try {
                if (totalQuantity.HasValue == false) {
                    ExceptionHandler.OnException(this, "Jaldevo.Tramper.Dialogs.DivideDischargingPortDialog.Error.1");
                    // Without a total there is nothing to divide, so the entered value is cleared.
                    gcGridControl.SetCellValue(e.RowHandle, gcQuantity, null);
                    return;
                }
                var quantity = (double?)e.Value;
                var otherIndex = e.RowHandle == OriginIndex ? NewIndex : OriginIndex;
                if (quantity > totalQuantity) { 
                    gcGridControl.SetCellValue(e.RowHandle, gcQuantity, totalQuantity);
                    gcGridControl.SetCellValue(otherIndex, gcQuantity, (double?)null);
                    return;
                }
                
                // Example with a total of 100: entering 30 gives the other row 70, clearing the
                // cell gives it the full 100, and entering 150 (the branch above) caps this row at
                // 100 and clears the other.
                gcGridControl.SetCellValue(otherIndex, gcQuantity, totalQuantity - (quantity ?? 0));
            } finally {
                // Reset in finally so every exit path, including the early returns, lets the next
                // user edit through.
                e.Handled = true;
                isChanging = false;
            }
        }

        private void TvTableView_PreviewKeyDown(object sender, KeyEventArgs e) {
            tvTableView.PreviewKeyEventHandler(e, null, btnOk);
        }

        private void GcGridControl_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e) {
            ChangeColumnStatus();
        }

        private void GcGridControl_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e) {
            ChangeColumnStatus();
        }

        private void ChangeColumnStatus() {
            // Row 0 keeps its original port, so its port cell cannot take focus; this is
            // recomputed whenever the focused row or column moves.
            gcDischargingPort.AllowFocus = tvTableView.FocusedRowHandle != OriginIndex;
        }

        private void TvTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e) { 
            if (e.Property != TextBlock.BackgroundProperty) return;
            if (e.Column == gcDischargingPort) {
                // Greys the origin row's port cell to show it is locked; null leaves other rows at
                // their default background.
                e.Result = e.RowHandle == 0 ? blockedBrush : null;
            }
            e.Handled = true;
        }

        private void PortEdit_PortChanged(object sender, DevExpress.Xpf.Editors.EditValueChangedEventArgs e) {
            // Values that are not ports are ignored. The port always goes to the new row, since
            // row 0's port cell cannot be focused.
            if (e.NewValue is not IPort port) {
                return;
            }

            NewItem.Port = port;
            tvTableView.FocusDataRow();
        }

        private void PortEdit_CoordinateCanceled(object? sender, EventArgs e) {
            tvTableView.CancelEditing();
        }

        private void PortEdit_PortDeleting(object sender, EventArgs e) {
            // Clears the new row's port, which blocks OK until another port is chosen.
            NewItem.Port = null;
            tvTableView.CancelEditing();
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e) {
            var port = NewItem.Port;
            // OK needs a port for the new row, but its quantity is not required and may be null.
            if (port == null) {
                ExceptionHandler.OnException(this, "Jaldevo.Tramper.Dialogs.DivideDischargingPortDialog.Error.0");
                return;
            }
            // The constructor that was used decides which result property is filled.
            switch (sheetType){
                case SheetType.Voyage:
                    BuildVoyageNewItem();
                    break;
                case SheetType.CargoRelet:
                    BuildCargoReletNewItem();
                    break;
            }
            // Setting DialogResult closes the dialog and reports success to the caller.
            DialogResult = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e) {
            DialogResult = false;
        }
    }
}
