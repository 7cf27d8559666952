/*
 * Shows a cargo relet for update and hands every actual edit to callbacks supplied by the window's
 * creator. SetToUpdatePortItem picks the first port with an ETA that is not yet updated, and
 * SetToUpdate labels it as a loading or discharge port. The update button opens the departure or
 * arrival editor for that port, then reruns the selection. The grid and "others" buttons open the
 * commission, brokerage, liner-term, demurrage and others editors for the head (租入) or sub (租出)
 * charter party. Every callback is optional, and its bool result is ignored.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Services;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs.Operation
{
    /// <summary>
    /// CargoReletUpdateDialog.xaml 的交互逻辑
    /// </summary>
    public partial class CargoReletUpdateDialog : BaseWindow
    {
        /// <summary>
        /// Every handler reads the port list from CargoRelet.Route and passes this object to the
        /// callbacks; it raises no change notification, so it is set before DataContext points at
        /// the window.
        /// </summary>
        public CargoReletVM CargoReletVM { get; set; }

        /// <summary>
        /// Each callback is invoked with ?., so one left null makes its button do nothing.
        /// </summary>
        public Func<CargoReletVM, CharterPartyType, WindowPosition, bool> AddCommClick { get; set; } = null;

        public Func<CargoReletVM, CharterPartyType, WindowPosition, bool> BrokerageClick { get; set; } = null;

        public Func<CargoReletVM, CharterPartyType, WindowPosition, bool> DemDesClick { get; set; } = null;

        /// <summary>
        /// The trailing int? argument is passed as null by both charter-party grids.
        /// </summary>
        public Func<CargoReletVM, CharterPartyType, WindowPosition, int?, bool> LinerTermClick { get; set; } = null;

        public Func<CargoReletVM, WindowPosition, bool> OthersClick { get; set; } = null;

        public Func<CargoReletVM, int /*operationState*/, WindowPosition, bool> ArrivalClick { get; set; } = null;

        public Func<CargoReletVM, int /*operationState*/, WindowPosition, bool> DepartureClick { get; set; } = null;

        /// <summary>
        /// Only SetToUpdatePortItem writes this; it is null when no port has an ETA or when every
        /// ETA port is already updated.
        /// </summary>
        private CargoReletPortItem toBeUpdatedPortItem = null;

        public CargoReletUpdateDialog(CargoReletVM cargoReletVM, WindowPosition windowPosition)
        {
            CargoReletVM = cargoReletVM;
            InitializeComponent(); 
            DataContext = this;

            SetOwnerLocation(windowPosition, this);
        }

        private void WCargoReletUpdate_Loaded(object sender, RoutedEventArgs e)
        {
            RefreshUpdateDialog();
            
            // The user's update counter rises once per load of the dialog.
            var userLog = UserLogService.GetUserLog(AppService.CurrentUser);
            userLog.CargoReletUpdateCount += 1;
        }

        /// <summary>
        /// 需要进行ETA更新的时候，使用该来刷新显示信息及按钮信息
        /// </summary>
        private void RefreshUpdateDialog()
        {
            // SetToUpdate reads the field this call sets, so this order must hold.
            SetToUpdatePortItem();

            SetToUpdate();
        }

        /// <summary>
        /// 获取本次需要更新的港口（按港口顺序取第一个未更新的港口）；如果没有可更新的港口，则按钮置为不可用状态
        /// </summary>
        private void SetToUpdatePortItem() 
        {
            var cargoReletPortItems = CargoReletVM.CargoRelet.Route.CargoReletPortItems;
            var itemsWithEta = cargoReletPortItems.Where(item => item.HasEta is true);
            // The dialog cannot work without a port that has an ETA, so the update button is
            // disabled and no port is selected. This runs on Loaded and after every editor
            // closes, so it can also fire after the last port has been handled.
            if (itemsWithEta.Count() is 0)  
            {
                btnUpdate.IsEnabled = false;

                toBeUpdatedPortItem = null;
                return;
            }

            // Example: with ETA ports A (updated), B and C (not updated), B is chosen; if all are
            // updated this gives null and SetToUpdate shows the not-found text.
            toBeUpdatedPortItem = itemsWithEta.FirstOrDefault(item => item.IsUpdated is false);
        }

        /// <summary>
        /// 获取需要更新的港口后，将更新的信息填充到窗口中；未找到港口时将按钮置为不可用状态
        /// </summary>
        private void SetToUpdate()
        {
            if (toBeUpdatedPortItem is null)
            {
                tbToUpdate.Text = "未找到主要港口信息";

                btnUpdate.IsEnabled = false ;
                return;
            }

            var cargoReletPortItems = CargoReletVM.CargoRelet.Route.CargoReletPortItems;

            // This is reached only when a port was selected, so the list has at least one item.
            var first = cargoReletPortItems[0];

            // A port is treated as loading if it is the route's first item or has IsNorChecked
            // set; otherwise it is a discharge port. For example, the second port with
            // IsNorChecked true is labelled as a loading port.
            bool isFirst = toBeUpdatedPortItem.IsNorChecked || first == toBeUpdatedPortItem;

            var toUpdate = isFirst ? "装货港" : "卸货港";

            // With no Port, the name is null and the interpolation adds nothing, so only the label
            // appears.
            var portName = toBeUpdatedPortItem.Port is null ? null : toBeUpdatedPortItem.Port.PortName;

            tbToUpdate.Text = $"{toUpdate}{portName}";
        }

        private void WCargoReletUpdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key is Key.Escape)
                Close();
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void BtnUpdate_Click(object sender, RoutedEventArgs e)
        {
            // The index is taken in the full route list, not the ETA-filtered one: in [X without
            // ETA, Y with ETA], Y gives 1.
            var index = CargoReletVM.CargoRelet.Route.CargoReletPortItems.IndexOf(toBeUpdatedPortItem);

            var cargoReletPortItems = CargoReletVM.CargoRelet.Route.CargoReletPortItems;
            var first = cargoReletPortItems[0];

            var position = XAMLHelper.GetRelativePosition(this, XAMLHelper.GetRelativePoint(this, this, ActualWidth, 2), WindowPositionType.LeftTop);

            // The same rule as SetToUpdate, so a port shown as loading opens the departure editor
            // and a discharge port opens the arrival editor.
            var isFirst = toBeUpdatedPortItem.IsNorChecked || toBeUpdatedPortItem == first;
            if (isFirst)
                DepartureClick?.Invoke(CargoReletVM, index, position);
            else
                ArrivalClick?.Invoke(CargoReletVM, index, position);

            // If the editor left the port's IsUpdated true, the next ETA port is shown; otherwise
            // the same port is shown again.
            RefreshUpdateDialog();
        }

        private void GcTodo_CustomColumnDisplayText(object sender, DevExpress.Xpf.Grid.CustomColumnDisplayTextEventArgs e)
        {
            // Only the detail column gets replacement text; other columns keep their default
            // display.
            if (e.Column != gcTodoDetail)
                return;

            var row = e.Row as CargoReletTodoItem;

            if (row == null)
                return;

            var state = row.OperationType;
            if (state is CargoReletTodoType.预绑)
            {
                e.DisplayText = "修改状态";
                return;
            }

            if (state is CargoReletTodoType.BAF联动)
                e.DisplayText = "点击修改";
        }

        private void TvTodo_RowDoubleClick(object sender, DevExpress.Xpf.Grid.RowDoubleClickEventArgs e)
        {
            // A double-click reuses the button handler, so both act on the grid's current item.
            TodoItem_Click(sender, e);
        }

        private void TodoItem_Click(object sender, RoutedEventArgs e)
        {
            var todoItem = (CargoReletTodoItem)gcTodo.CurrentItem;
            var pos = XAMLHelper.GetRelativePosition(this, XAMLHelper.GetRelativePoint(this, this, ActualWidth, 2), WindowPositionType.LeftTop);
            if (todoItem == null)
                return;

            DepartureClick?.Invoke(CargoReletVM, todoItem.OperationState, pos);

            // The port selection is rebuilt afterwards in case the editor changed port state.
            RefreshUpdateDialog();
        }

        private void BtnHeadCpResult_Click(object sender, RoutedEventArgs e)
        {
            // The grid's current column picks the editor; a column matching no branch does
            // nothing.
            if (gcHeadCp.CurrentColumn == gcHeadAddComm)
            {
                // Every head-grid editor is placed with horizontal argument 65 and a vertical
                // argument of its own.
                var position = XAMLHelper.GetRelativePosition(this, XAMLHelper.GetRelativePoint(this, gcHeadCp, 65, 1574), WindowPositionType.LeftBottom);
                AddCommClick?.Invoke(CargoReletVM, CharterPartyType.租入, position);
            }

            else if (gcHeadCp.CurrentColumn == gcHeadBrokerage)
            {
                var position = XAMLHelper.GetRelativePosition(this, XAMLHelper.GetRelativePoint(this, gcHeadCp, 65, 24), WindowPositionType.LeftBottom);
                BrokerageClick?.Invoke(CargoReletVM, CharterPartyType.租入, position);

            }

            else if (gcHeadCp.CurrentColumn == gcHeadLinerTerm)
            {
                var position = XAMLHelper.GetRelativePosition(this, XAMLHelper.GetRelativePoint(this, gcHeadCp, 65, 1575), WindowPositionType.LeftBottom);
                LinerTermClick?.Invoke(CargoReletVM, CharterPartyType.租入, position, null);
            }

            else if (gcHeadCp.CurrentColumn == gcHeadDem || gcHeadCp.CurrentColumn == gcHeadDes)
            {
                var position = XAMLHelper.GetRelativePosition(this, XAMLHelper.GetRelativePoint(this, gcHeadCp, 65, 1576), WindowPositionType.LeftBottom);
                DemDesClick?.Invoke(CargoReletVM, CharterPartyType.租入, position);
            }
        }

        private void BtnSubCpResult_Click(object sender, RoutedEventArgs e)
        {
            // The sub grid mirrors the head grid with 租出 and horizontal argument 2, and has no
            // brokerage branch.
            if (gcSubCp.CurrentColumn == gcSubAddComm)
            {
                var position = XAMLHelper.GetRelativePosition(this, XAMLHelper.GetRelativePoint(this, gcSubCp, 2, 1574), WindowPositionType.LeftBottom);
                AddCommClick?.Invoke(CargoReletVM, CharterPartyType.租出, position);
            }

            else if (gcSubCp.CurrentColumn == gcSubLinerTerm)
            {
                var position = XAMLHelper.GetRelativePosition(this, XAMLHelper.GetRelativePoint(this, gcSubCp, 2, 1575), WindowPositionType.LeftBottom);
                LinerTermClick?.Invoke(CargoReletVM, CharterPartyType.租出, position, null);
            }

            else if (gcSubCp.CurrentColumn == gcSubDem || gcSubCp.CurrentColumn == gcSubDes)
            {
                var position = XAMLHelper.GetRelativePosition(this, XAMLHelper.GetRelativePoint(this, gcSubCp, 2, 1576), WindowPositionType.LeftBottom);
                DemDesClick?.Invoke(CargoReletVM, CharterPartyType.租出, position);
            }
        }

        private void BtnOthers_Click(object sender, RoutedEventArgs e)
        {
            // The others editor is anchored to seOthers rather than to a grid.
            var position = XAMLHelper.GetRelativePosition(this, XAMLHelper.GetRelativePoint(this, seOthers, 60, 2), WindowPositionType.LeftBottom);
            OthersClick?.Invoke(CargoReletVM, position);
        }
    }
}
