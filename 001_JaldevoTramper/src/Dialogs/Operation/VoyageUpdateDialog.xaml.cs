/*
 * A WPF dialog that shows one voyage's next pending update and a to-do grid, and hands every user
 * action to delegates supplied by its owner. The owner passes the VoyageVM and start position to
 * the constructor, then assigns the Func properties. Each action handler works out a screen
 * position near the clicked element and calls the matching delegate; if that delegate is unset, it
 * does nothing. The dialog also picks the next port item to update and labels it Arrival or
 * Departure. It repeats this choice on load and after each Update or to-do completion, so the
 * label and Update button follow the voyage's current state.
 */
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using static Jaldevo.Tramper.ViewModel.Operation.ToDoItem;
using Jaldevo.App.Controls;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Editors;
using Jaldevo.Tramper.Types;
using static Jaldevo.Tramper.AppHelper.AppUtility;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Dialogs.Operation
{
    /// <summary>
    /// VoyageUpdateDialog.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class VoyageUpdateDialog : BaseWindow
    {
        /// <summary>
        /// View model passed to every hook and read for the port list. It is assigned before
        /// InitializeComponent so XAML bindings see it when they are first evaluated.
        /// </summary>
        public VoyageVM VoyageVM { get; set; }
        /// <summary>
        /// Hooks the owner assigns to open the matching detail window. The dialog ignores their
        /// bool results, and a null hook turns its button into a no-op.
        /// </summary>
        public Func<VoyageVM, WindowPosition, bool> IlohcClick { get; set; }
        public Func<VoyageVM, WindowPosition, bool> BallastBonusClick { get; set; }
        public Func<VoyageVM, WindowPosition, bool> DemDesClick { get; set; }
        public Func<VoyageVM, WindowPosition, bool> BunkerExpenseClick { get; set; }
        public Func<VoyageVM, WindowPosition, bool> AddCommClick { get; set; }
        public Func<VoyageVM, WindowPosition, bool> BrokerageClick { get; set; }
        public Func<VoyageVM, WindowPosition, bool> FreightTaxClick { get; set; }
        public Func<VoyageVM, WindowPosition, bool> CevClick { get; set; }
        /// <summary>
        /// The extra nullable int is always passed as null from this dialog.
        /// </summary>
        public Func<VoyageVM, WindowPosition, int?, bool> LinerTermClick { get; set; }
        public Func<VoyageVM, WindowPosition, bool> OthersClick { get; set; }
        /// <summary>
        /// From this dialog the extra arguments are always null and false.
        /// </summary>
        public Func<VoyageVM, WindowPosition, int?, bool, bool> PortChargeClick { get; set; }
        public Func<VoyageVM, WindowPosition, bool> EmissionClick { get; set; }
        public Func<VoyageVM, int, WindowPosition, bool> ArrivalClick { get; set; }
        public Func<VoyageVM, int, WindowPosition, bool> DepartureClick { get; set; }
        public Func<VoyageVM, WindowPosition, bool> OffHireListClick { get; set; }
        /// <summary>
        /// Holds the first port item that has a Port and is not completed, as chosen by
        /// SetToUpdatePortItem. It is null once all such items are complete. It is left unchanged
        /// when no item has a Port at all.
        /// </summary>
        private VoyagePortItem toBeUpdatedPortItem;
        public VoyageUpdateDialog(VoyageVM voyageVM, WindowPosition windowPosition)
        {
            VoyageVM = voyageVM;
            InitializeComponent();
            // The window is its own DataContext, so XAML binds directly to properties such as
            // VoyageVM.
            this.DataContext = this;
            // Placement is applied after InitializeComponent, once the window's properties exist.
            windowPosition.ApplyTo(this);
        }

        private void WVoyageUpdate_Loaded(object sender, RoutedEventArgs e)
        {
            // Chooses the port item and label before the user can press Update.
            RefreshUpdateDialog();
            var userLog = UserHelper.CurrentUser;
            // Bumps a per-user counter by one every time the dialog finishes loading.
            var vCnt = userLog.ApplyCountOfVoyageDialog;
            userLog.ApplyCountOfVoyageDialog = vCnt + 1;
        }

        private void WVoyageUpdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        #region Voyage Button Event
        //Add Expense
        private void BtnILOHC_Click(object sender, RoutedEventArgs e)
        {
            #region Animation 처리를 위해 버튼 위치 구함
            // The anchor is a point inside gVoyageExpense2 chosen by the index argument. Across
            // these handlers, each button uses its own group and index pair, so the pair must
            // match where that button sits.
            var windowPosition = this.CalcWindowPosition(this.GetControlRelativePoint(gVoyageExpense2, this.gVoyageExpense2.poiCargoQtyXml, 0), WindowPositionType.BottomLeft);

            #endregion

            // Copying the delegate to a local means the null check and the call use the same
            // reference.
            var invoker = this.IlohcClick;
            if (invoker == null)
                return;

            invoker(VoyageVM, windowPosition);
        }
        private void BtnBallastBonus_Click(object sender, RoutedEventArgs e)
        {
            #region Animation 처리를 위해 버튼 위치 구함
            var windowPosition = this.CalcWindowPosition(this.GetControlRelativePoint(gVoyageExpense2, this.gVoyageExpense2.poiCargoQtyXml, 1), WindowPositionType.BottomLeft);
            #endregion
            var invoker = this.BallastBonusClick;
            if (invoker == null)
                return;

            invoker(VoyageVM, windowPosition);
        }
        private void BtnBunkerExpense_Click(object sender, RoutedEventArgs e)
        {
            #region Animation 처리를 위해 버튼 위치 구함
            var windowPosition = this.CalcWindowPosition(this.GetControlRelativePoint(gVoyageExpense2, this.gVoyageExpense2.poiCargoQtyXml, 2), WindowPositionType.BottomLeft);
            #endregion
            var invoker = this.BunkerExpenseClick;
            if (invoker == null)
                return;

            invoker(VoyageVM, windowPosition);
        }
        private void BtnDemDes_Click(object sender, RoutedEventArgs e)
        {
            #region Animation 처리를 위해 버튼 위치 구함
            var windowPosition = this.CalcWindowPosition(this.GetControlRelativePoint(gVoyageExpense1, this.gVoyageExpense1.poiCargoQtyXml, 2), WindowPositionType.BottomLeft);
            #endregion
            var invoker = this.DemDesClick;
            if (invoker == null)
                return;

            invoker(VoyageVM, windowPosition);
        }
        private void BtnAddComm_Click(object sender, RoutedEventArgs e)
        {
            #region Animation 처리를 위해 버튼 위치 구함
            var windowPosition = this.CalcWindowPosition(this.GetControlRelativePoint(gVoyageExpense1, this.gVoyageExpense1.poiCargoQtyXml, 6), WindowPositionType.BottomLeft);
            #endregion
            var invoker = this.AddCommClick;
            if (invoker == null)
                return;

            invoker(VoyageVM, windowPosition);
        }
        private void BtnBrokerage_Click(object sender, RoutedEventArgs e)
        {
            #region Animation 처리를 위해 버튼 위치 구함
            var windowPosition = this.CalcWindowPosition(this.GetControlRelativePoint(gVoyageExpense1, this.gVoyageExpense1.poiCargoQtyXml, 0), WindowPositionType.BottomLeft);
            #endregion
            var invoker = this.BrokerageClick;
            if (invoker == null)
                return;

            invoker(VoyageVM, windowPosition);
        }
        private void BtnCev_Click(object sender, RoutedEventArgs e)
        {
            #region Animation 처리를 위해 버튼 위치 구함
            var windowPosition = this.CalcWindowPosition(this.GetControlRelativePoint(gVoyageExpense2, this.gVoyageExpense2.poiCargoQtyXml, 6), WindowPositionType.BottomLeft);
            #endregion
            var invoker = this.CevClick;
            if (invoker == null)
                return;

            invoker(VoyageVM, windowPosition);
        }
        private void BtnLinerTerm_Click(object sender, RoutedEventArgs e)
        {
            #region Animation 처리를 위해 버튼 위치 구함
            var windowPosition = this.CalcWindowPosition(this.GetControlRelativePoint(gVoyageExpense1, this.gVoyageExpense1.poiCargoQtyXml, 4), WindowPositionType.BottomLeft);
            #endregion
            var invoker = this.LinerTermClick;
            if (invoker == null)
                return;

            // The nullable int is null here.
            invoker(VoyageVM, windowPosition, null);
        }
        private void BtnFreightTax_Click(object sender, RoutedEventArgs e)
        {
            #region Animation 처리를 위해 버튼 위치 구함
            var windowPosition = this.CalcWindowPosition(this.GetControlRelativePoint(gVoyageExpense1, this.gVoyageExpense1.poiCargoQtyXml, 1), WindowPositionType.BottomLeft);
            #endregion
            var invoker = this.FreightTaxClick;
            if (invoker == null)
                return;
        
            invoker(VoyageVM, windowPosition);
        }
        private void BtnPortCharge_Click(object sender, RoutedEventArgs e)
        {
            #region Animation 처리를 위해 버튼 위치 구함
            var windowPosition = this.CalcWindowPosition(this.GetControlRelativePoint(gVoyageExpense1, this.gVoyageExpense1.poiCargoQtyXml, 5), WindowPositionType.BottomLeft);
            #endregion
            var invoker = this.PortChargeClick;
            if (invoker == null)
                return;

            // The nullable int is null and the flag is false here.
            invoker(VoyageVM, windowPosition, null, false);
        }
        private void BtnEmission_Click(object sender, RoutedEventArgs e)
        {
            #region Animation 처리를 위해 버튼 위치 구함
            var windowPosition = this.CalcWindowPosition(this.GetControlRelativePoint(gVoyageExpense2, this.gVoyageExpense2.poiCargoQtyXml, 4), WindowPositionType.BottomLeft);
            #endregion
            var invoker = this.EmissionClick;
            if (invoker == null)
                return;

            invoker(VoyageVM, windowPosition);
        }
        private void BtnOthers_Click(object sender, RoutedEventArgs e)
        {
            #region Animation 처리를 위해 버튼 위치 구함
            var windowPosition = this.CalcWindowPosition(this.GetControlRelativePoint(gVoyageExpense2, this.gVoyageExpense2.poiCargoQtyXml, 5), WindowPositionType.BottomLeft);
            #endregion
            var invoker = this.OthersClick;
            if (invoker == null)
                return;

            invoker(VoyageVM, windowPosition);
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void OffHireList_Click(object sender, RoutedEventArgs e)
        {
            #region Animation 처리를 위해 버튼 위치 구함
            // Anchored at the centre-bottom of the off-hire button's content rather than at a grid
            // point.
            var windowPosition = this.CalcWindowPosition(this.GetControlRelativePoint(this, this.btnShowOffHire.Content, ExPoint.CenterBottom), WindowPositionType.BottomCenter);
            #endregion
            var invoker = this.OffHireListClick;
            if (invoker == null)
                return;

            invoker(VoyageVM, windowPosition);
        }
        #endregion
        private void BtnUpdate_Click(object sender, RoutedEventArgs e)
        {
            // Uses the item chosen by the last refresh. The button is disabled when none was
            // found, so this relies on the item being set and in the list.
            var portIndex = VoyageVM.VoyageItem.Voyage.PortItems.IndexOf(toBeUpdatedPortItem);
            // Assumes the voyage has at least one port item.
            var firstPortItem = VoyageVM.VoyageItem.Voyage.PortItems[0];
            var windowPosition = this.CalcWindowPosition(this.GetControlRelativePoint(this, this.tbToUpdate, ExPoint.CenterBottom), WindowPositionType.BottomCenter);

            // The first port item always goes to the arrival hook, even when its arrival is no
            // longer pending. Every later item goes to departure unless its arrival is pending.
            if (toBeUpdatedPortItem.IsArrivalPending || toBeUpdatedPortItem == firstPortItem)
            {
                var invoker1 = this.ArrivalClick;
                if (invoker1 != null)
                    invoker1(VoyageVM, portIndex, windowPosition);
            }
            else
            {
                var invoker1 = this.DepartureClick;
                if (invoker1 != null)
                    invoker1(VoyageVM, portIndex, windowPosition);
            }
            // Re-reads the voyage after the hook returns, so a port completed by the hook moves
            // the target to the next item.
            RefreshUpdateDialog();
        }
        private void RefreshUpdateDialog()
        {
            // The order matters because SetToUpdate reads the item that SetToUpdatePortItem has
            // just chosen.
            SetToUpdatePortItem();
            SetToUpdate();
        }

        private void SetToUpdatePortItem()
        {
            // Port items without a Port are never candidates for updating.
            var portItemsWithPort = VoyageVM.VoyageItem.Voyage.PortItems.Where(item => item.Port != null);

            // If every item with a Port is completed, FirstOrDefault gives null and SetToUpdate
            // then disables the button. If no item has a Port, only the button is disabled here.
            if (portItemsWithPort.Count() > 0)
                toBeUpdatedPortItem = portItemsWithPort.FirstOrDefault(item => !item.IsCompleted);
            else
                btnUpdate.IsEnabled = false;
        }

        private void SetToUpdate()
        {
            // Applies the same first-item rule as BtnUpdate_Click, so the label matches the hook
            // the button will call.
            var firstPortItem = this.VoyageVM.VoyageItem.Voyage.PortItems[0];

            // A null target shows the message and disables Update, and the label logic below is
            // skipped.
            if (toBeUpdatedPortItem == null)
            {
                tbToUpdate.Text = "No data to update";
                btnUpdate.IsEnabled = false;
                return;
            }

            string defaultPortText;
            if (toBeUpdatedPortItem.IsArrivalPending || toBeUpdatedPortItem == firstPortItem)
                defaultPortText = "Arrival";
            else
                defaultPortText = "Departure";

            // For a target whose Port.Name is "X" that is past its arrival, the text becomes
            // "Departure X". A null Port leaves only the word.
            var portName = toBeUpdatedPortItem.Port?.Name;

            tbToUpdate.Text = $"{defaultPortText} {portName}";
        }

        #region TableView Event
        private void ToCompleteItem_Click(object sender, RoutedEventArgs e)
        {
            var toDoItem = gcGridControl.SelectedItem as ToDoItem;
            // Anchored to the same text block as the Update button.
            var windowPosition = this.CalcWindowPosition(this.GetControlRelativePoint(this, this.tbToUpdate, ExPoint.CenterBottom), WindowPositionType.BottomCenter);

            if (toDoItem == null)
                return;

            //Cargo Qty 이외의 항목은 Arrival, Departure 구분 없이
            if(toDoItem.ToDoType != ToDoType.CargoQty)
            {
                var invoker = this.ArrivalClick;
                if (invoker != null)
                    invoker(VoyageVM, toDoItem.PortSeq, windowPosition);
            }
            else
            {
                var invoker = this.DepartureClick;
                if (invoker != null)
                    invoker(VoyageVM, toDoItem.PortSeq, windowPosition);
            }
            RefreshUpdateDialog();
        }
        private void TvTableView_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            // Only the background of the index column is overridden; all other cells keep their
            // normal appearance.
            if (e.Column == gcIndex && e.Property == TextBlock.BackgroundProperty)
            {
                e.Result = Brushes.DimGray;
                e.Handled = true;
            }

        }

        private void TvTableView_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab)
            {
                // Tab on the last visible row jumps to the off-hire button. Tab on any other row
                // is left to the grid.
                if (tvTableView.FocusedRowHandle == this.gcGridControl.VisibleRowCount - 1)
                {
                    this.btnShowOffHire.Focus();
                    return;
                }

                // The check only matches when Shift alone is held. Because the last-row check runs
                // first, a grid with one row (handle 0 equals count 1 minus 1) sends Shift+Tab to
                // the off-hire button instead.
                if (tvTableView.FocusedRowHandle == 0 && e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                {
                    this.btnUpdate.Focus();
                    return;
                }
            }
            else if (e.Key == Key.Enter)
            {
                // Enter completes the selected item only when the grid shows rows. An empty
                // selection is also ignored by the handler itself.
                if (this.gcGridControl.VisibleRowCount > 0)
                    ToCompleteItem_Click(sender, e);
            }

        }
        private void TvTableView_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            // A double-click does the same thing as pressing Enter.
            ToCompleteItem_Click(sender, e);
        }
        private void GcGridControl_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Only the detail column gets custom text.
            if (e.Column != gcDetail)
                return;

            var item = e.Row as ToDoItem;
            if(item == null)
                return;

            var tdType = item.ToDoType;
            // Types not listed keep the grid's default text. The message strings come from the
            // statically imported AppUtility.
            switch (tdType)
            {
                case ToDoType.CargoQty: e.DisplayText = MSG_Voyage_CargoQty; break;
                case ToDoType.LoadingDay: e.DisplayText = MSG_Voyage_LoadingDays; break;
                case ToDoType.PortCharge: e.DisplayText = MSG_BALANCING_PortCharge; break;
                case ToDoType.Demurrage: e.DisplayText = MSG_BALANCING_Demurrage; break;
            }

        }

        #endregion
    }
}
