using System;
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class CargoReletPortControl
    {
        public event EventHandler GetDistance;

        public event EventHandler GetToDistance;

        public event EditValueChangedEventHandler EditValueChanged;

        public event FocusedRowMoveHandler FocusedRowMoved;

        private EventHandler ShowRoutingPointDialog;
        private EventHandler ShowPortConsumptionOptionDialog;
        private EventHandler ShowIdleMarginDialog;
        private EventHandler ShowWorkMarginDialog;
        private EventHandler ShowSubFreightRateDialog;
        private EventHandler headCpLdRateClickHandler;

        private CargoReletPortItem FocusedPortItem => gcGridControl.CurrentItem as CargoReletPortItem;

        private bool IsValidSyncPortRowHandle(int rowHandle) => PortItems != null && rowHandle >= 0 && rowHandle < PortItems.Count;

        private string GetEditValue(GridColumn column) => gcGridControl.GetCellValue(tvTableView.FocusedRowHandle, column)?.ToString();

        /// <summary>
        /// A cell takes input when its column allows editing and its port row is not read-only.
        /// </summary>
        private bool IsCellEditable(GridColumn column, int rowHandle) =>
            column != null && column.AllowEditing != DefaultBoolean.False
            && !(gcGridControl.GetRow(rowHandle) is CargoReletPortItem item && item.IsReadOnly);

        private bool IsColumnEditable(GridColumn column, int rowHandle) => IsCellEditable(column, rowHandle);

        /// <summary>
        /// Asks the formatted question with OK and Cancel; true when it is answered OK.
        /// </summary>
        private bool SaveMessageBoxDialogShow(string format, params object[] args) =>
            MessageBoxUtil.IsMessageBoxOkBtnClick(this, string.Format(format, args));
        /// <summary>
        /// Sets the row height the sync-port border is placed by from the view's current height.
        /// </summary>
        public void InitLineSpace() => rowHeight = tvTableView.ActualHeight / (gcGridControl.VisibleRowCount + 2);
    }
}
