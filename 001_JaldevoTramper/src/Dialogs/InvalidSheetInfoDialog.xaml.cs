/*
 * Shows the problems found in a sheet's document as a list and keeps that list current while the
 * dialog is open. The constructor subscribes to the sheet's update event and builds the list. On
 * each update the dialog closes if the sheet status is EMPTY; otherwise it rebuilds the list and
 * runs the validate callback once no problems remain. Choosing a grid row publishes that row's
 * status through a public field and a change event, and closing raises the same event with the
 * field reset to null.
 */
using System;
using System.Windows;
using System.Linq;
using System.Collections.ObjectModel;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.Types;
using DevExpress.Xpf.Grid;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs {
    public partial class InvalidSheetInfoDialog : BaseWindow {
        /// <summary>
        /// Callback supplied by the owner that may be null, so both places that run it guard the
        /// call.
        /// </summary>
        private readonly Action Validate;

        public ISheetVM SheetVM { get; private set; }
        private readonly SheetChecker sheetChecker = new SheetChecker();

        public event EventHandler SelectedRowSheetStatusChangedEvent;
        /// <summary>
        /// Status of the current grid row, or null when no row item is current or the window has
        /// closed; read it when SelectedRowSheetStatusChangedEvent fires.
        /// </summary>
        public SheetStatus? SelectedRowSheetStatus;

        /// <summary>
        /// Cleared and refilled in place rather than replaced, so anything bound to this instance
        /// sees changes through collection notifications.
        /// </summary>
        public ObservableCollection<InvalidViewDataItem> InvalidList { get; private set; } = new ObservableCollection<InvalidViewDataItem>();

        public InvalidSheetInfoDialog(ISheetVM sheetVM, WindowPosition windowPosition, Action validateSheet) {
            // Makes the window its own binding source, so XAML bindings resolve against this
            // instance's properties.
            this.DataContext = this;
            this.InitializeComponent();

            this.SheetVM = sheetVM;
            // The sheet view model holds a reference to this dialog through this subscription
            // until Window_Closed removes it.
            this.SheetVM.SheetUpdated += SheetUpdated;
            this.Validate = validateSheet;
            WindowPosition.Set(windowPosition, this);

            this.BuildInvalidList();
        }

        void Window_Closed(object sender, EventArgs e) {
            // Unsubscribing stops later sheet updates from rebuilding the list or calling Close
            // and Validate on a closed window.
            this.SheetVM.SheetUpdated -= SheetUpdated;
            // Clearing the selection before raising the event tells listeners that no row is
            // selected any more.
            this.SelectedRowSheetStatus = null;
            this.SelectedRowSheetStatusChangedEvent?.Invoke(this, e);
        }

        void SheetUpdated(object sender, EventArgs e) {
            SheetStatus status = this.SheetVM.Document.SheetStatus;

            // An EMPTY status closes the dialog and skips both the rebuild and the validate
            // callback.
            if (status == SheetStatus.EMPTY) {
                this.Close();
                return;
            }

            this.BuildInvalidList();

            // The callback runs only when the rebuilt list is empty, and it is skipped if it is
            // null.
            if (this.InvalidList.Any()) return;

            Validate?.Invoke();
        }

        /// <summary>
        /// Gets the combined flags for the current document from the checker and adds one row per
        /// set flag in a fixed order. Index is the list count before each add, so rows are numbered
        /// 0, 1, 2 in display order.
        /// </summary>
        void BuildInvalidList() {
            SheetStatus status = this.sheetChecker.GetInvalidSheetStatus(this.SheetVM.Document);

            this.InvalidList.Clear();

            // status == (status | FLAG) holds when every bit of FLAG is already set in status:
            // with status = CARGO_LINE_MISSING | TIME_LOST_ZERO, or-ing in CARGO_LINE_MISSING
            // changes nothing, so the row is added.
            if (status == (status | SheetStatus.CARGO_LINE_MISSING)) {
                InvalidViewDataItem invalidItem_01 = new InvalidViewDataItem(SheetStatus.CARGO_LINE_MISSING, this.InvalidList.Count, "No Load/Discharge line.");
                this.InvalidList.Add(invalidItem_01);
            }

            if (status == (status | SheetStatus.CARGO_QUANTITY_MISSING)) {
                InvalidViewDataItem invalidItem_02 = new InvalidViewDataItem(SheetStatus.CARGO_QUANTITY_MISSING, this.InvalidList.Count, "No Cargo quantity.");
                this.InvalidList.Add(invalidItem_02);
            }

            if (status == (status | SheetStatus.PORT_ROTATION_MISSING)) {
                InvalidViewDataItem invalidItem_03 = new InvalidViewDataItem(SheetStatus.PORT_ROTATION_MISSING, this.InvalidList.Count, "No Load port or Disch port missing.");
                this.InvalidList.Add(invalidItem_03);
            }

            if (status == (status | SheetStatus.TIME_LOST_SUMMARY_MISSING)) {
                InvalidViewDataItem invalidItem_04 = new InvalidViewDataItem(SheetStatus.TIME_LOST_SUMMARY_MISSING, this.InvalidList.Count, "No Time lost summary.");
                this.InvalidList.Add(invalidItem_04);
            }

            if (status == (status | SheetStatus.TIME_LOST_ZERO)) {
                InvalidViewDataItem invalidItem_05 = new InvalidViewDataItem(SheetStatus.TIME_LOST_ZERO, this.InvalidList.Count, "Time Lost is zero.");
                this.InvalidList.Add(invalidItem_05);
            }

            if (status == (status | SheetStatus.STATEMENT_TIME_MISSING)) {
                InvalidViewDataItem invalidItem_06 = new InvalidViewDataItem(SheetStatus.STATEMENT_TIME_MISSING, this.InvalidList.Count, "No Statement of facts Arr/NOR/Act.");
                this.InvalidList.Add(invalidItem_06);
            }

            // The message depends on the sheet type; for types other than SPOT, TERM and
            // REVERSIBLE this flag adds no row.
            if (status == (status | SheetStatus.TRANSIT_TIME_MISSING)) {
                SheetType sheetType = this.SheetVM.Document.SheetType;
                if (sheetType == SheetType.SPOT || sheetType == SheetType.TERM) {
                    InvalidViewDataItem invalidItem_13 = new InvalidViewDataItem(SheetStatus.TRANSIT_TIME_MISSING, this.InvalidList.Count, "No Transit time selected.");
                    this.InvalidList.Add(invalidItem_13);
                } else if (sheetType == SheetType.REVERSIBLE) {
                    InvalidViewDataItem invalidItem_14 = new InvalidViewDataItem(SheetStatus.TRANSIT_TIME_MISSING, this.InvalidList.Count, "Transit time runs to reversible only but no reversible time assigned.");
                    this.InvalidList.Add(invalidItem_14);
                }
            }

            if (status == (status | SheetStatus.DEMURRAGE_RATE_MISSING)) {
                InvalidViewDataItem invalidItem_07 = new InvalidViewDataItem(SheetStatus.DEMURRAGE_RATE_MISSING, this.InvalidList.Count, "Demurrage rate is zero.");
                this.InvalidList.Add(invalidItem_07);
            }

            if (status == (status | SheetStatus.UNKNOWN_BASIS)) { InvalidViewDataItem invalidItem_15 = new InvalidViewDataItem(SheetStatus.UNKNOWN_BASIS, this.InvalidList.Count, "Unknown basis."); this.InvalidList.Add(invalidItem_15); }
            if (status == (status | SheetStatus.REVERSE_BASIS_END_DATE)) { InvalidViewDataItem invalidItem_16 = new InvalidViewDataItem(SheetStatus.REVERSE_BASIS_END_DATE, this.InvalidList.Count, "The end time leads to to a negative number."); this.InvalidList.Add(invalidItem_16); }
        }

        private void GcGridControl_CurrentItemChanged(object sender, DevExpress.Xpf.Grid.CurrentItemChangedEventArgs e) {
            // Resetting first means that a current item which is not an InvalidViewDataItem,
            // including no item at all, leaves the status null.
            this.SelectedRowSheetStatus = null;

            InvalidViewDataItem invalidViewDataItem = e.NewItem as InvalidViewDataItem;
            if (invalidViewDataItem != null) {
                this.SelectedRowSheetStatus = invalidViewDataItem.Status;
            }

            // The event fires on every change of current item, including a change to null, and
            // passes the grid's event args.
            this.SelectedRowSheetStatusChangedEvent?.Invoke(this, e);
        }

        private void BaseWindow_KeyDown(object sender, KeyEventArgs e) {
            if (e.Key == Key.Escape) {
                Close();
            }
        }

        private void BtnValidate_Click(object sender, RoutedEventArgs e) {
            // Runs the callback on demand, whether or not problems remain in the list.
            if (this.Validate != null) this.Validate.Invoke();
        }
    }
}
