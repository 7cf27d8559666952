/*
 * Shows a dialog where the user chooses which shipment cargo and port laytime data from an
 * operation workbook to import into a freight statement of account. Load builds the view model,
 * loads its data and then creates the window around it. Checking a cargo row adds or removes that
 * cargo in the view model and re-syncs the focused row. Port rows can open a laytime editor. OK
 * stores the view model's extra data in ImportData and closes with true, and Cancel closes with
 * false.
 */
using DevExpress.Printing.Core.Native;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App;
using Jaldevo.App.Commom;
using Jaldevo.App.Controls;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Dialogs.Balancing;
using Jaldevo.Tramper.Dialogs.Voyage;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing;
using Jaldevo.Tramper.Types.Balancing.FreightSoa;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Balancing.FreightSoa;
using Jaldevo.Types;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Windows.Balancing
{
	/// <summary>
	/// FreightSoaImportOperationDataWindow.xaml 的交互逻辑
	/// </summary>
	public partial class FreightSoaImportOperationDataWindow : BaseWindow
	{
		private readonly FreightSoaImportOperationDataVM viewModel;
        /// <summary>
        /// Set only by BtnOk_Click, so it stays at its default when the window closes any other
        /// way.
        /// </summary>
        public (IEnumerable<FreightSoaShipment> ShipmentExtraData, FreightSoaLaytimeData LaytimeExtraData) ImportData { get; private set; }

        public static FreightSoaImportOperationDataWindow Load(OperationWorkbookInfo workbookInfo, ContractCharterType charterType, bool importShipmentMode, WindowPosition windowPosition)
        {
            // TryLoadData runs before the window exists, so the grids bind to rows that are
            // already loaded.
            FreightSoaImportOperationDataVM vm = FreightSoaImportOperationDataVM.Load(workbookInfo, charterType, importShipmentMode);
            vm.TryLoadData();

            var wind = new FreightSoaImportOperationDataWindow(vm, windowPosition);
            return wind;
        }

        /// <summary>
        /// Red background used for port cells whose values cannot be imported from this row.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)new BrushConverter().ConvertFromString(Paint.Red);

        public FreightSoaImportOperationDataWindow(FreightSoaImportOperationDataVM vm, WindowPosition windowPosition)
		{
			this.InitializeComponent();
			this.viewModel = vm;
            this.DataContext = vm;
            // Runs after DataContext is set, so the view model learns the initially focused cargo
            // row. It does nothing if no cargo row is focused.
            this.ChangeFocusedViewItem();
            this.FixPosition(windowPosition);
        }

        private void WFreightSoaImportOperationData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.CloseWindow();
            }
        }
        private void CargoCheckBox_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Ignores changes before the view model has data or before the editor is loaded, so
            // initial binding does not add or remove cargo.
            if (!this.viewModel.HasData || sender is not CheckEdit checkEdit || !checkEdit.IsLoaded || checkEdit.DataContext is not EditGridCellData eventData || eventData.Row is not RelatedFreightSoaCargoViewItem row || e.NewValue is not bool value)
                return;

            bool oldCheckState = value;
            row.IsRelated = value;

            // A new value of true adds the row to the related cargo, and false removes it.
            if (oldCheckState)
                this.viewModel.AddRelatedCargo(row);
            else
                this.viewModel.RemoveRelatedCargo(row);
            // The refresh shows the changed list, and the focus sync then tells the view model
            // which row is now focused.
            this.tvCargoItems.RefreshData();
            this.ChangeFocusedViewItem();
        }
		private void BtnLaytime_Click(object sender, RoutedEventArgs e)
        {
            // The button sits inside a grid cell, so its cell data gives the port row whose
            // PortIndex is passed to the laytime window.
            if (sender is Button button && button.DataContext is ButtonInfo buttonData && buttonData.DataContext is EditGridCellData eventData && eventData.Row is RelatedFreightSoaPortViewItem port)
            {
                var workbookInfo = this.viewModel.BackWorkbookInfo();
                var windowPosition = this.BindingToWindowdPosition(WindowStartupLocation.CenterOwner);
                OperationWorkbook workbook = (OperationWorkbook)this.viewModel.Workbook;
                VoyageSheet voyageSheet = null;
                LaytimeWindow window = null;
                // Voyage sheets use one Load overload. Cargo relet sheets use another, which also
                // needs a charter party type: Default for voyage contracts and Coa otherwise.
                voyageSheet = this.viewModel.Sheet as VoyageSheet;
                if (voyageSheet != null)
                    window = LaytimeWindow.Load(workbookInfo, voyageSheet, port.PortIndex, windowPosition, null, workbook, false);
                else if (this.viewModel.Sheet is CargoReletSheet cargoReletSheet)
                    window = LaytimeWindow.Load(workbookInfo, cargoReletSheet, viewModel.ContractCharter == ContractCharterType.Voyage ? CharterPartyType.Default : CharterPartyType.Coa, port.PortIndex, windowPosition, null, workbook);
                window.Initialize(true);
                window.ShowDialogWindow();
            }
        }
        private void GcCargoItems_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is not IPortDescriptor port)
                return;
            e.DisplayText = port.PortName(false, false);
        }
        private void GcPortItems_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Row is not RelatedFreightSoaPortViewItem item)
                return;

            if(e.Column == this.gcPortRotationType)
            {
                e.DisplayText = item.RotationType.ToDisplayText(true);
            }
            else if (e.Column == this.gcPort)
            {
                e.DisplayText = item.Port.PortName(false, false);
            }
            else if (e.Column == this.gcLaytimeType)
            {
                // The laytime type text is blank when the port already has data or laytime is
                // already included.
                if (item.HasData || item.IncludeLaytime)
                {
                    e.DisplayText = null;
                    return;
                }
                e.DisplayText = item.IsLaytimeLaydaysType ? "LAYDAYS" : "LAYTIME";
            }
            else if (e.Column == this.gcLaytimeAmount)
            {
                // A port with data shows "------" and a port with laytime included shows "--". Any
                // other port keeps the grid's own text.
                if (item.HasData)
                {
                    e.DisplayText = "------";
                    return;
                }
                if (item.IncludeLaytime)
                {
                    e.DisplayText = "--";
                    return;
                }
            }
        }
        private void SetSpecialCellAppearance((CustomCellAppearanceEventArgs e, FreightSoaImportOperationDataWindow window, RelatedFreightSoaPortViewItem row) se)
        {
            // Focused rows get a null Result. Highlighted rows keep their Result unchanged.
            // Because of the else-if order, the red brush is only set on rows that are neither
            // focused nor highlighted.
            if (se.e.RowSelectionState == SelectionState.Focused)
            {
                se.e.Result = null;
            }
            else if (se.e.RowSelectionState == SelectionState.Highlighted)
            {

            }
            else if (se.e.Column == this.gcPortChecked)
            {
                se.e.Result = se.row.HasData ? blockedBrush : null;
            }
            else if (se.e.Column == this.gcLaytimeType || se.e.Column == this.gcLaytimeAmount)
            {
                se.e.Result = se.row.HasData || se.row.IncludeLaytime ? blockedBrush : null;
            }

            // Handled is set in every branch, so the grid uses the Result chosen here, including
            // null.
            se.e.Handled = true;
        }

        private void TvPortItems_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (this.tvPortItems.DataControl.GetRow(e.RowHandle) is not RelatedFreightSoaPortViewItem row)
                return;
            // Only the cell background is customized, and all other appearance properties keep
            // their defaults.
            if (e.Property != TextBlock.BackgroundProperty)
                return;
            this.SetSpecialCellAppearance((e, this, row));
        }

		private void BtnOk_Click(object sender, RoutedEventArgs e)
		{
			// Blocks OK only when no shipment is selected and no laytime row lacks data. For
			// example, with 0 selected shipments and 2 laytime rows that both have data, the
			// message is shown. If one of those rows has no data, the import proceeds.
			if (!this.viewModel.ShipmentViewItems.Any(i => i.IsSelected))
			{
				if (!this.viewModel.LaytimeViewItems.Any(i => !i.HasData))
				{
					MsgBox.Info(this, "Move the shipment to the related cargo area,but at least one shipment");
					return;
				}
			}
			this.ImportData = this.viewModel.ToExtraData();
            this.CloseWindow(true);
		}

		private void BtnCancel_Click(object sender, RoutedEventArgs e)
		{
            this.CloseWindow(false);
        }

        private void BtnRefresh_Click(object sender, RoutedEventArgs e)
        {
            // Reloads the view model's data in place, keeping the same window and bindings.
            this.viewModel.TryLoadData();
        }

        private void GcCargoItems_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            this.ChangeFocusedViewItem();
        }

        private void ChangeFocusedViewItem()
        {
            // Returns early when the focused row is missing or is not a cargo row, so the view
            // model's focused item is left unchanged.
            if (this.gcCargoItems.GetFocusedRow() is not RelatedFreightSoaCargoViewItem item)
                return;
            this.viewModel.ChangeFocusedViewItem(item);
        }

    }
}
