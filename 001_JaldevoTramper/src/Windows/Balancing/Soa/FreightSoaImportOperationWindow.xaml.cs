/*
 * Lets the user choose cargo rows and port laytime rows from an operation workbook for a freight
 * SOA invoice. Load creates the view model, fills it from the invoice and import mode, and shows
 * the window bound to it. Grid events pass the chosen workbook, the focused cargo row and cargo
 * check changes to the view model. Port rows can open a read-only laytime window built on a clone
 * of the current workbook. The grid handlers also hide or grey out laytime cells on read-only
 * rows.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Controls;
using Jaldevo.Tramper.Controls.Operation;
using Jaldevo.Tramper.Converters.Monitor;
using Jaldevo.Tramper.Dialogs.Currency;
using Jaldevo.Tramper.Types.Balancing.FreightSoa;
using Jaldevo.Tramper.Types.Balancing.Soa;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Balancing.Soa;
using Jaldevo.Tramper.ViewModel.Operation;
using Jaldevo.Types;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Windows.Balancing.Soa
{
    /// <summary>
    /// Interaction logic for FreightSoaImportOperationWindow.xaml
    /// </summary>
    public partial class FreightSoaImportOperationWindow
    {
        /// <summary>
        /// The view model is filled before ShowDialog, so the window binds to loaded data. The
        /// method returns what the view model's ShowDialog returns.
        /// </summary>
        public static FreightSoaImportOperationWindow Load(WindowPosition windowPosition, FreightSoaInvoice invoice, FreightSoaImportMode importMode)
        {
            var viewModel = new FreightSoaImportOperationVM();
            viewModel.LoadData(invoice, importMode);
            var window = viewModel.ShowDialog(windowPosition);
            return window;
        }

        /// <summary>
        /// Gives null if DataContext holds some other type. The handlers below use it without a
        /// null check, so they rely on the constructor having set it.
        /// </summary>
        private FreightSoaImportOperationVM ViewModel => DataContext as FreightSoaImportOperationVM;

        /// <summary>
        /// Looked up once for each window. FindResource throws if the key is missing from the
        /// application resources.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)Application.Current.FindResource("ControlReadOnlyBackgroundBrush");

        public List<FreightSoaShipment> ShipmentItems { get; private set; } = new List<FreightSoaShipment>();
        public FreightSoaLaytimeData LaytimeData { get; private set; } = new FreightSoaLaytimeData();

        #region Constructor

        public FreightSoaImportOperationWindow(FreightSoaImportOperationVM viewModel, WindowPosition windowPosition)
        {
            this.InitializeComponent();

            // The workbook lookup control binds to the view model's DataFilter, not to the
            // window's own data context.
            this.owdlcWorkbook.SetDataContext(viewModel.DataFilter);
            this.DataContext = viewModel;
            // With a null position, the window keeps its default placement.
            windowPosition?.CopyPositionToWindow(this);
        }

        #endregion

        #region Private Event Handlers

        private void WFreightSoaImportOperationWindow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.F12) this.SaveLayout();
        }

        private void OwdlcWorkbook_SelectedItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            // If the new item is not an OperationWorkbookDetailViewItem, the selection becomes
            // null.
            this.ViewModel.SelectedWorkbook = e.NewItem as OperationWorkbookDetailViewItem;
        }

        private void CargoCheckBox_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            var importMode = this.ViewModel.ImportMode;
            // Only in CargoAndLaytime mode does ticking a cargo row also add it to or remove it
            // from the laytime cargo.
            if (importMode != FreightSoaImportMode.CargoAndLaytime) return;

            var checkEdit = sender as CheckEdit;
            if (checkEdit == null) return;
            // Skips changes raised while the cell editor is still loading, so values set during
            // binding are not treated as clicks.
            if (!checkEdit.IsLoaded) return;

            var cellData = checkEdit.DataContext as EditGridCellData;
            if (cellData == null) return;

            var cargoItem = cellData.Row as FreightSoaImportCargoViewItem;
            if (cargoItem == null) return;

            var value = e.NewValue;
            if (!(value is bool)) return;

            var isChecked = (bool)value;
            // First the flag is set on the row, then the view model's laytime list is updated,
            // then the cargo grid is refreshed to redraw the dependent cells. Last,
            // SelectedCargoViewItem is brought back in line with the grid's current row.
            cargoItem.IsLaytimeChecked = isChecked;
            if (isChecked)
                this.ViewModel.AddLaytimeCargo(cargoItem);
            else
                this.ViewModel.RemoveLaytimeCargo(cargoItem);
            this.tvCargoItems.RefreshData();

            this.ChangeFocusedViewItem();
        }

        private void BtnLaytime_Click(object sender, RoutedEventArgs e)
        {
            var button = sender as Button;
            if (button == null) return;

            var buttonInfo = button.DataContext as ButtonInfo;
            if (buttonInfo == null) return;

            var cellData = buttonInfo.DataContext as EditGridCellData;
            if (cellData == null) return;

            var portItem = cellData.Row as FreightSoaImportPortViewItem;
            if (portItem == null) return;

            LaytimeWindow laytimeWindow = null;

            var workbookId = this.ViewModel.Workbook.Id;
            // The laytime window gets the result of Clone, not the view model's own workbook
            // instance.
            var workbook = (Types.OperationWorkbook)this.ViewModel.Workbook.Clone();
            var rowIndex = portItem.RowIndex;
            var windowPosition = WindowPositionHelper.GetWindowPositionFromParent(this, WindowStartupLocation.CenterOwner);

            // The type of the original document picks the LaytimeWindow.Load overload. A document
            // that is neither a VoyageSheet nor a CargoReletSheet returns without opening
            // anything.
            var voyageSheet = this.ViewModel.OriginalDocument as Types.Voyage.VoyageSheet;
            if (voyageSheet != null)
            {
                const bool removeEmptyOrComplete = false;
                const bool startChangeValue = true;

                laytimeWindow = LaytimeWindow.Load
                    (
                        workbookId,
                        voyageSheet,
                        rowIndex,
                        null,
                        windowPosition,
                        null,
                        workbook,
                        removeEmptyOrComplete,
                        startChangeValue
                    );
            }
            else
            {
                var cargoReletSheet = this.ViewModel.OriginalDocument as Types.CargoRelet.CargoReletSheet;
                if (cargoReletSheet == null) return;

                // Example: an AR invoice opens laytime as TCP, and any other ArApType opens it as
                // TCTO.
                var charterPartyType = this.ViewModel.SoaInvoice.ArApType == Types.ArApType.AR ? Types.CharterPartyType.TCP : Types.CharterPartyType.TCTO;

                const bool startChangeValue = true;

                laytimeWindow = LaytimeWindow.Load
                    (
                        workbookId,
                        cargoReletSheet,
                        charterPartyType,
                        rowIndex,
                        null,
                        windowPosition,
                        null,
                        workbook,
                        startChangeValue
                    );
            }
            // The laytime window only displays data here and is shown modally.
            laytimeWindow.IsReadOnly = true;
            laytimeWindow.ShowDialog();
        }

        private void GcCargoItems_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var portDescriptor = e.Value as IPortDescriptor;
            if (portDescriptor == null) return;

            // Ports are shown through GetPortDisplayText with both flags false.
            e.DisplayText = portDescriptor.GetPortDisplayText(false, false);
        }

        private void GcPortItems_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var row = this.gcPortItems.GetRow(e.RowHandle) as FreightSoaImportPortViewItem;
            if (row == null) return;

            if (e.Column == gcPortRotationType)
            {
                e.DisplayText = Jaldevo.PortCallUtils.PortCallPortRotationType.UIText(row.PortRotationType, true);
            }
            else if (e.Column == gcPort)
            {
                e.DisplayText = row.Port.GetPortDisplayText(false, false);
            }
            else if (e.Column == gcLaytimeType)
            {
                // The laytime type cell is blank when the row or its laytime is read-only.
                // Otherwise its text depends on IsLaytimeChecked.
                if (row.IsReadOnly || row.IsLaytimeReadOnly)
                {
                    e.DisplayText = null;
                    return;
                }

                e.DisplayText = row.IsLaytimeChecked ? "ArApUnknown" : "ArApActual";
            }
            else if (e.Column == gcLaytimeAmount)
            {
                // The IsReadOnly check runs first, so a row that is read-only and also
                // laytime-read-only shows "ArApActual". An editable row keeps the grid's default
                // text.
                if (row.IsReadOnly)
                {
                    e.DisplayText = "ArApActual";
                    return;
                }

                if (row.IsLaytimeReadOnly)
                {
                    e.DisplayText = "ArApMax";
                    return;
                }
            }
        }

        private void TvPortItems_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            var row = this.gcPortItems.GetRow(e.RowHandle) as FreightSoaImportPortViewItem;
            if (row == null) return;
            // Only background requests are handled, and other cell properties keep their default
            // styling.
            if (e.Property != TextBlock.BackgroundProperty) return;

            // A focused row gets no custom background. A selected row falls through unchanged. On
            // any other row, the blocked brush marks the checkbox column when the row is
            // read-only, and the laytime columns when either read-only flag is set.
            if (e.RowSelectionState == SelectionState.Focused)
            {
                e.Result = null;
            }
            else if (e.RowSelectionState != SelectionState.Selected)
            {
                if (e.Column == this.gcPortChecked)
                {
                    e.Result = row.IsReadOnly ? this.blockedBrush : null;
                }
                else if (e.Column == this.gcLaytimeType || e.Column == this.gcLaytimeAmount)
                {
                    e.Result = (row.IsReadOnly || row.IsLaytimeReadOnly) ? this.blockedBrush : null;
                }
            }

            // Marked handled for every background request that passes the guards, including cases
            // where Result was left unchanged.
            e.Handled = true;
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.CloseWindow(false);
        }

        private void GcCargoItems_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            this.ChangeFocusedViewItem();
        }

        private void ChangeFocusedViewItem()
        {
            // If the current item is null or not a cargo row, the previous selection is kept.
            var newFocusedViewItem = this.gcCargoItems.CurrentItem as FreightSoaImportCargoViewItem;
            if (newFocusedViewItem == null) return;

            this.ViewModel.SelectedCargoViewItem = newFocusedViewItem;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// In CargoAndLaytime mode, at least one checked cargo or port row is required. In
        /// LaytimeOnly mode, a checked port row is required. Any other mode passes. On failure a
        /// warning is shown before returning false.
        /// </summary>
        private bool ValidateCheckedItems()
        {
            var importMode = this.ViewModel.ImportMode;

            if (importMode == FreightSoaImportMode.CargoAndLaytime)
            {
                if (this.ViewModel.ImportData.CargoItems.Any(item => item.IsChecked)) return true;
                if (this.ViewModel.ImportData.PortItems.Any(i => i.IsChecked)) return true;

                this.ShowWarningMessage("NoItemSelected");
                return false;
            }

            if (importMode == FreightSoaImportMode.LaytimeOnly)
            {
                if (this.ViewModel.ImportData.PortItems.Any(i => i.IsChecked)) return true;

                this.ShowWarningMessage("NoItemSelected");
                return false;
            }

            return true;
        }

        #endregion
    }
}
