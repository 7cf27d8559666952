/*
 * A dialog for working through the pending arrival and departure updates of a time charter and for
 * opening the related editors. The editors are reached through callback properties that the owner
 * sets. Loading or refreshing picks the next port item whose arrival date can still be edited,
 * then shows a label for it and turns the Update button on or off. Each click computes a window
 * position near the clicked grid cell and invokes the matching callback with the shared view
 * model. Arrival and departure actions then refresh the dialog so the next pending item is picked.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
namespace Jaldevo.Tramper.Dialogs.Operation
{
    public partial class TimeCharterUpdateDialog : BaseWindow
    {
        /// <summary>
        /// Kept only to be passed on to OffHireClick.
        /// </summary>
        private readonly WorkbookVM workbookVM;
        /// <summary>
        /// Set by SetToUpdatePortItem, then read by SetToUpdate and BtnUpdate_Click, so it must be
        /// chosen before either of those runs.
        /// </summary>
        private TimeCharterPortItem toBeUpdatedPortItem;
        public TimeCharterVM TimeCharterVM { get; set; }
        /// <summary>
        /// These callbacks are assigned by the owner and may be null, so each call site uses
        /// ?.Invoke and ignores the returned bool.
        /// </summary>
        public Func<TimeCharterVM, WindowPosition, bool> BrokerageClick { get; set; }
        public Func<TimeCharterVM, CharterPartyType, WorkbookVM, WindowPosition, bool> OffHireClick { get; set; }
        public Func<TimeCharterVM, CharterPartyType, WindowPosition, bool> BallastBonusClick { get; set; }
        public Func<TimeCharterVM, CharterPartyType, WindowPosition, bool> IlohcClick { get; set; }
        public Func<TimeCharterVM, CharterPartyType, WindowPosition, bool> CevClick { get; set; }
        public Func<TimeCharterVM, CharterPartyType, WindowPosition, bool> BunkerClick { get; set; }
        public Func<TimeCharterVM, WindowPosition, bool, bool> OthersClick { get; set; }
        /// <summary>
        /// The int passed to ArrivalClick and DepartureClick is a position in
        /// TimeCharterVM.Port.TimeCharter.Items.
        /// </summary>
        public Func<TimeCharterVM, int, WindowPosition, bool> ArrivalClick { get; set; }
        public Func<TimeCharterVM, int, WindowPosition, bool> DepartureClick { get; set; }
        public TimeCharterUpdateDialog(TimeCharterVM timeCharterVM, WorkbookVM workbookVM, WindowPosition windowPosition)
        {
            TimeCharterVM = timeCharterVM;
            // Set before InitializeComponent so the XAML bindings resolve against this dialog's
            // properties, such as TimeCharterVM.
            DataContext = this;

            InitializeComponent();

            this.workbookVM = workbookVM;
            // Placed after InitializeComponent so the position is applied to the built window.
            windowPosition.SetPosition(this);
        }
        private void WTimeCharterUpdate_Loaded(object sender, RoutedEventArgs e)
        {
            RefreshUpdateDialog();

            // Counts each opening of the dialog in the usage log of the workstation's assembly
            // owner.
            UserLog userLog = UserLog.Instance(WorkStation.AssyOwner());
            userLog.TimeCharterUpdateClickCount++;
        }
        private void RefreshUpdateDialog()
        {
            // Order matters: SetToUpdate reads the item chosen here.
            SetToUpdatePortItem();
            SetToUpdate();
        }
        private void SetToUpdatePortItem()
        {
            // Candidates are the items with IDPortInfo 0 and SubIndex 0. The query is deferred, so
            // Count() and FirstOrDefault each enumerate it again.
            var todoItems = TimeCharterVM.Port.TimeCharter.Items.Where(item => item.IDPortInfo == 0 && item.SubIndex == 0);

            // Picks the first candidate whose view model the port helper reports as arrival-date
            // editable. If none qualifies, the field becomes null and SetToUpdate disables the
            // button.
            if (todoItems.Count() > 0) toBeUpdatedPortItem = todoItems.FirstOrDefault(item => Jaldevo.Model.Port.Helper.IsArrivalDateEditable(item.ToVM(TimeCharterVM.Port,
                                                                                                                                                null,
                                                                                                                                                null)));
            else btnUpdate.IsEnabled = false;
        }
        /// <summary>
        /// Builds the label text shown for the item picked by SetToUpdatePortItem.
        /// </summary>
        private void SetToUpdate()
        {
            if (toBeUpdatedPortItem == null)
            {
                tbToUpdate.Text = "";
                btnUpdate.IsEnabled = false;
            }
            else
            {
                // Items[0] is read here, so the Items list must not be empty.
                TimeCharterPortItem first = TimeCharterVM.Port.TimeCharter.Items[0];
                bool isFirst = toBeUpdatedPortItem.IsArrivalPending;
                // The arrival wording is used when an arrival is pending or when the item sits at
                // index 0. The port name is appended directly after this text, and a null name
                // adds nothing.
                string lastString = isFirst || toBeUpdatedPortItem == first ? "Update the first time charter port" : "Update the second time charter port and onwards";
                string portName = toBeUpdatedPortItem.IDPort != null ? Jaldevo.Utils.IIDPortObject.IDPortName_To_PortName(toBeUpdatedPortItem.IDPort) : null;

                tbToUpdate.Text = toBeUpdatedPortItem == null ? "" : lastString + portName;
            }
        }
        private void WTimeCharterUpdate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }
        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
        private void BtnUpdate_Click(object sender, RoutedEventArgs e)
        {
            // Relies on toBeUpdatedPortItem being set; SetToUpdate disables this button when it is
            // null.
            int index = TimeCharterVM.Port.TimeCharter.Items.IndexOf(toBeUpdatedPortItem);
            TimeCharterPortItem first = TimeCharterVM.Port.TimeCharter.Items[0];

            WindowPosition windowPosition = WindowPositionExtension.LTTarget(this, gcTodoPort);

            bool isFirst = toBeUpdatedPortItem.IsArrivalPending;

            // Uses the same test as the label in SetToUpdate, so the label and the action agree:
            // arrival for a pending or first item, departure otherwise.
            if (isFirst || toBeUpdatedPortItem == first) ArrivalClick?.Invoke(TimeCharterVM, index, windowPosition);
            else DepartureClick?.Invoke(TimeCharterVM, index, windowPosition);

            // Refreshes so the dialog moves on to the next pending item after the callback's
            // change.
            RefreshUpdateDialog();
        }
        private void GcTodo_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gcTodoDetail)
            {
                if (e.Row is TimeCharterTodoItem item)
                {
                    switch (item.TodoType)
                    {
                        case TimeCharterTodoType.Departure:
                        case TimeCharterTodoType.Arrival:
                            e.DisplayText = "Go";
                            break;
                    }
                }
            }
        }
        private void TvTodo_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
        {
            TodoItem_Click(sender, e);
        }
        private void TodoItem_Click(object sender, RoutedEventArgs e)
        {
            // CurrentItem must be a TimeCharterTodoItem or null; any other type makes this cast
            // throw.
            TimeCharterTodoItem item = (TimeCharterTodoItem)gcTodo.CurrentItem;
            if (item == null)
                return;

            WindowPosition windowPosition = WindowPositionExtension.LTTarget(this, gcTodoDetail);

            switch (item.TodoType)
            {
                case TimeCharterTodoType.Departure:
                    DepartureClick?.Invoke(TimeCharterVM, item.Index, windowPosition);
                    break;
                case TimeCharterTodoType.Arrival:
                    ArrivalClick?.Invoke(TimeCharterVM, item.Index, windowPosition);
                    break;
            }

            RefreshUpdateDialog();
        }
        private void BtnOffHire_Click(object sender, RoutedEventArgs e)
        {
            // The button sits in a grid cell whose row object is the CharterPartyType itself.
            // Values other than Owner and SubCharterer do nothing.
            CharterPartyType charterPartyType = (CharterPartyType)((EditGridCellData)((Button)sender).DataContext).RowData.Row;

            switch (charterPartyType)
            {
                case CharterPartyType.Owner:
                    // The Owner editor is anchored to the named cell in the head hire grid, and
                    // the SubCharterer editor to the matching cell in the sub grid.
                    var positionHire0 = WindowPositionExtension.LTTarget(this, gcHireHead.GetNamedColumnTableViewCell(
                                            nameof(TimeCharterVM.Head.Hire0),
                                            nameof(TimeCharterVM.Head.Hire0Owner)));
                    OffHireClick?.Invoke(TimeCharterVM, CharterPartyType.Owner, workbookVM, positionHire0);

                    break;
                case CharterPartyType.SubCharterer:
                    var positionHire1Sub = WindowPositionExtension.LTTarget(this, gcHireSub.GetNamedColumnTableViewCell(
                                            nameof(TimeCharterVM.Head.Hire1),
                                            nameof(TimeCharterVM.Head.Hire1Owner)));
                    OffHireClick?.Invoke(TimeCharterVM, CharterPartyType.SubCharterer, workbookVM, positionHire1Sub);

                    break;
                default:
                    break;
            }
        }
        private void BtnCev_Click(object sender, RoutedEventArgs e)
        {
            // The party is read from the row in the same way as in BtnOffHire_Click.
            CharterPartyType charterPartyType = (CharterPartyType)((EditGridCellData)((Button)sender).DataContext).RowData.Row;

            switch (charterPartyType)
            {
                case CharterPartyType.Owner:
                    // The Owner and SubCharterer cases are anchored to cells in different grids,
                    // gcOperationHead and gcOperationSub.
                    var positionOperation0 = WindowPositionExtension.LTTarget(this, gcOperationHead.GetNamedColumnTableViewCell(
                                             nameof(TimeCharterVM.Head.Hire0),
                                             nameof(TimeCharterVM.Head.CEV0Owner)));
                    CevClick?.Invoke(TimeCharterVM, CharterPartyType.Owner, positionOperation0);

                    break;
                case CharterPartyType.SubCharterer:
                    var positionOperation1Sub = WindowPositionExtension.LTTarget(this, gcOperationSub.GetNamedColumnTableViewCell(
                                                nameof(TimeCharterVM.Head.CEV1), 
                                                nameof(TimeCharterVM.Head.CEV1SubCharterer)));
                    CevClick?.Invoke(TimeCharterVM, CharterPartyType.SubCharterer, positionOperation1Sub);

                    break;

                default:
                    break;
            }
        }
    }
}
