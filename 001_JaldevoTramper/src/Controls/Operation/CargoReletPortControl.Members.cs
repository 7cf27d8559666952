using System;
using System.Windows;
using Jaldevo.Tramper.ViewModel.Operation;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// The handler lists the other pieces of CargoReletPortControl raise: the backing fields of
    /// its events.
    /// </summary>
    public partial class CargoReletPortControl
    {
        private EventHandler removeClickHandler;
        private EventHandler portConsumptionOptionClickHandler;
        private EventHandler headCpLdRateClickHandler;
        private EventHandler subCpLdRateClickHandler;
        private EventHandler arrivalEditHandler;
        private EventHandler portChangedHandler;
        private EventHandler portDeletingHandler;
        private EventHandler portLinkClickHandler;
        private EventHandler idleMarginClick;

        /// <summary>
        /// The scale of the workbook window the control is shown in.
        /// </summary>
        private double ZoomFactor => (Window.GetWindow(this)?.DataContext as WorkbookVM)?.ScaleFactor ?? 1.0;

        private bool ShowQuestionMessage(string message) => ConfirmationDialog.Show(this, message);

        private void ShowInformationMessage(string message) => Jaldevo.App.Utility.MessageBoxUtil.Information(this, message);

        private bool IsCellFocusable(DevExpress.Xpf.Grid.GridColumn column, int rowHandle) => IsFocusableCell(column, rowHandle);

        private bool IsGridFocusable(DevExpress.Xpf.Grid.GridColumn column, int rowHandle) => IsFocusableCell(column, rowHandle);

        private bool IsCellEditable(DevExpress.Xpf.Grid.GridColumn column, int rowHandle) => IsEditableCell(column, rowHandle);

        private Jaldevo.Tramper.Types.CargoRelet.CargoReletPortItem GetSelectedPort() => gcGridControl.CurrentItem as Jaldevo.Tramper.Types.CargoRelet.CargoReletPortItem;

        private string GetRemoveAskMsg(Jaldevo.Tramper.Types.CargoRelet.CargoReletPortItem portItem) => GetPortDeleteMsg(portItem);

        private void CloseLinkContextMenu()
        {
            if (btnLinkContextMenu.ContextMenu != null)
                btnLinkContextMenu.ContextMenu.IsOpen = false;
        }
    }
}
