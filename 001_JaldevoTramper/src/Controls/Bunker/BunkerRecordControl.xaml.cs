/*
 * Shows a port's bunker quantities and supply lines as two editable grids: gBunker over
 * PortBunkerItem rows and gSupply over PortSupplyViewItem rows. Adding and deleting rows is left
 * to the host. The control raises an event with a list index, or with a bunker name and index, and
 * then refreshes and refocuses as though the bound collection had already changed. Initialize sets
 * the column headers, tooltips, bindings and visibility from the operation record view model, so
 * it is meant to run once the grids exist. Preview key handlers move focus through both grids and
 * raise FocusChanged when the caret leaves either end of the control.
 */
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Controls.Currency;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Currency;
using Jaldevo.Tramper.ViewModel.Autocomplete;
using Jaldevo.Tramper.ViewModel.Operation;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Bunker
{
    public partial class BunkerRecordControl : UserControl
    {
        /// <summary>
        /// Bunker names in this collection are fixed rows: their name cell is shaded, cannot take
        /// focus, and Delete or Backspace will not clear it.
        /// </summary>
        public static readonly DependencyProperty InitBunkersProperty = DependencyProperty.Register(
            nameof(InitBunkers), typeof(ObservableCollection<string>), typeof(BunkerRecordControl),
            new PropertyMetadata(new ObservableCollection<string>()));

        public static readonly DependencyProperty PortBunkerItemsProperty = DependencyProperty.Register(
            nameof(PortBunkerItems), typeof(ObservableCollection<PortBunkerItem>), typeof(BunkerRecordControl),
            new PropertyMetadata(new ObservableCollection<PortBunkerItem>()));

        public static readonly DependencyProperty SupplyItemsProperty = DependencyProperty.Register(
            nameof(SupplyItems), typeof(ObservableCollection<PortSupplyViewItem>), typeof(BunkerRecordControl),
            new PropertyMetadata(new ObservableCollection<PortSupplyViewItem>()));

        /// <summary>
        /// When true, keyboard navigation skips the supply grid entirely and forward navigation
        /// from the bunker grid leaves the control at once.
        /// </summary>
        public static readonly DependencyProperty NaSupplyProperty = DependencyProperty.Register(
            nameof(NaSupply), typeof(bool), typeof(BunkerRecordControl),
            new PropertyMetadata(true));

        public static readonly DependencyProperty CurrencyRateDataProperty = DependencyProperty.Register(
            nameof(CurrencyRateData), typeof(CurrencyRateData), typeof(BunkerRecordControl),
            new PropertyMetadata(null));

        /// <summary>
        /// Candidate bunkers for the name editor. A null value is treated as an empty list when
        /// checking and filtering names, so every name change is then cancelled.
        /// </summary>
        public static readonly DependencyProperty BunkerItemsProperty = DependencyProperty.Register(
            nameof(BunkerItems), typeof(ObservableCollection<BunkerItem>), typeof(BunkerRecordControl),
            new PropertyMetadata(null));

        public ObservableCollection<string> InitBunkers
        {
            get { return (ObservableCollection<string>)GetValue(InitBunkersProperty); }
            set { SetValue(InitBunkersProperty, value); }
        }

        public ObservableCollection<PortBunkerItem> PortBunkerItems
        {
            get { return (ObservableCollection<PortBunkerItem>)GetValue(PortBunkerItemsProperty); }
            set { SetValue(PortBunkerItemsProperty, value); }
        }

        public ObservableCollection<PortSupplyViewItem> SupplyItems
        {
            get { return (ObservableCollection<PortSupplyViewItem>)GetValue(SupplyItemsProperty); }
            set { SetValue(SupplyItemsProperty, value); }
        }

        public bool NaSupply
        {
            get { return (bool)GetValue(NaSupplyProperty); }
            set { SetValue(NaSupplyProperty, value); }
        }

        public CurrencyRateData CurrencyRateData
        {
            get { return (CurrencyRateData)GetValue(CurrencyRateDataProperty); }
            set { SetValue(CurrencyRateDataProperty, value); }
        }

        public ObservableCollection<BunkerItem> BunkerItems
        {
            get { return (ObservableCollection<BunkerItem>)GetValue(BunkerItemsProperty); }
            set { SetValue(BunkerItemsProperty, value); }
        }

        #region Event

        /// <summary>
        /// Carries the list index of the clicked row. After raising it, the handler focuses index +
        /// 1, so the host is expected to insert the new row directly after the clicked one.
        /// </summary>
        public event EventHandler<int> BunkerAddButtonClick;
        /// <summary>
        /// Carries the list index of the row to delete. After the event, the row now at that index,
        /// clamped to zero, gets focus.
        /// </summary>
        public event EventHandler<int> BunkerDeleteButtonClick;
        public event BunkerCellChangedEventHandler BunkerNameChanged;
        public event BunkerCellChangedEventHandler BunkerRobQuantityChanged;
        public event EventHandler ImportSupplyFromBunkerSimulatorClick;
        public event EventHandler<ItemPointEventArgs<PortSupplyViewItem>> SupplyUnitPriceRightClick;
        public event EventHandler<string> SupplyAddButtonClick;
        /// <summary>
        /// Index is the item's position among the supply items that share its bunker name, not its
        /// position in the whole list.
        /// </summary>
        public event EventHandler<(string BunkerName, int Index)> SupplyDeleteButtonClick;
        public event EventHandler SupplyChanged;
        /// <summary>
        /// Raised with the original key arguments when focus leaves either end of the control, so a
        /// handler can read the key to tell which direction was taken.
        /// </summary>
        public event KeyEventHandler FocusChanged;

        #endregion Event
    }

    public partial class BunkerRecordControl
    {
        /// <summary>
        /// GetCellPopupPoint uses this as the vertical offset that places a popup one row below the
        /// cell's top edge.
        /// </summary>
        private const int rowHeight = 21; //Grid의 row Height와 동일해야 한다.       

        public BunkerRecordControl()
        {
            InitializeComponent();
        }

        #region Public Methods
        /// <summary>
        /// Header text depends only on IsDelivery. The nested UpdateColumns then hides the supply
        /// parts and, when isDeliveryOrRedelivery is set, adjusts tooltips and bindings. Each call
        /// can only hide columns and never shows them again.
        /// </summary>
        public void Initialize(Jaldevo.Tramper.ViewModel.Operation.IOperationRecordVM bunkerRecordVM, 
            bool isDeliveryOrRedelivery = false)
        {
            if (bunkerRecordVM.IsDelivery)
            {
                gcBunkerQuantity.Header = "Bunker(OffHire)";
                gcBunkerTotal.Header = "Total";
                gcBunkerSupply.Header = "Supply";
                gcBunkerTotal.HeaderToolTip = "Bunker(OffHire) + Supply";
            }
            else
            {
                gcBunkerQuantity.Header = "Bunker(OnHire)";
                gcBunkerSupply.Header = "Delivery";
                gcBunkerTotal.Header = "Delivery(Opt.Return)";
                gcBunkerTotal.HeaderToolTip = "Delivery quantity with optional return";
            }

            UpdateColumns();

            void UpdateColumns()
            {
                btnImportSupplyFromBunkerSimulator.Visibility = bunkerRecordVM.IsReadOnly ? Visibility.Collapsed : Visibility.Visible;

                // With no supply date there is nothing to show in the supply and total columns or
                // the supply grid, so all three are hidden.
                if (!bunkerRecordVM.SupplyDate.HasValue)
                {
                    gcBunkerSupply.Visible = false;
                    gcBunkerTotal.Visible = false;
                    spSupply.Visibility = Visibility.Collapsed;
                }

                // Tooltips and bindings below are changed only in delivery or redelivery mode;
                // otherwise the headers set above are all that changes.
                if (!isDeliveryOrRedelivery)
                    return;

                if (bunkerRecordVM.IsDelivery)
                {
                    gcBunkerQuantity.HeaderToolTip = "Bunker quantity at off-hire";
                    return;
                }

                gcBunkerQuantity.HeaderToolTip = "Bunker quantity at on-hire";
                gcBunkerTotal.HeaderToolTip = "Delivery quantity with optional return";
                // On the non-delivery side the two columns are rebound, so they show
                // DeliveryQuantity and OptionalReturnQuantity from each row instead of their XAML
                // bindings.
                gcBunkerSupply.Binding = new Binding("DeliveryQuantity");
                gcBunkerTotal.Binding = new Binding("OptionalReturnQuantity");
            }
        }

        public void RefreshData()
        {
            gBunker.RefreshData();
            gSupply.RefreshData();
        }

        public void FocusFirstRowCell()
        {
            tvBunker.FocusFirstRowCell();
        }

        /// <summary>
        /// The supply grid is the last stop only when its panel is visible and NaSupply is false;
        /// otherwise the bunker grid's last row takes focus.
        /// </summary>
        public void FocusLastRowCell()
        {
            if (spSupply.IsVisible && !NaSupply)
            {
                tvSupply.FocusLastRowCell();
                return;
            }            
            
            tvBunker.FocusLastRowCell();
        }

        #endregion        

        #region Global
        /// <summary>
        /// Both brushes are looked up once, when the control is constructed; FindResource throws if
        /// an application resource with that key is absent.
        /// </summary>
        private readonly Brush blockedBrush = (Brush)Application.Current.FindResource("BlockedBackgroundBrush");

        private readonly Brush calculatedBrush = (Brush)Application.Current.FindResource("ReadOnlyBackgroundBrush");
        #endregion

        #region Bunker

        void GBunker_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            GBunkerFocusChanged();
        }

        void GBunker_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            GBunkerFocusChanged();
        }

        /// <summary>
        /// Recomputed on both row and column changes, so the name column becomes unfocusable
        /// whenever the current row holds one of the InitBunkers names.
        /// </summary>
        void GBunkerFocusChanged()
        {
            var item = gBunker.CurrentItem as PortBunkerItem;

            if (item != null)
                gcBunkerName.AllowFocus = !InitBunkers.Contains(item.BunkerName);
        }

        /// <summary>
        /// Background rules run first and end the handler for the columns they cover. Any column,
        /// including those, can still get a red foreground when its cell value is a negative
        /// double.
        /// </summary>
        void TvBunker_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            var item = gBunker.GetRow(e.RowHandle) as PortBunkerItem;

            if (item == null)
                return;
            
            if (e.Property == TextBlock.BackgroundProperty)
            {
                if (e.Column == gcBunkerName)
                {
                    // A null result with Handled set leaves the name cell unshaded for rows the
                    // user added.
                    e.Result = InitBunkers.Contains(item.BunkerName) ? calculatedBrush : null;
                    e.Handled = true;
                    return;
                }
                
                if (e.Column == gcBunkerSupply || e.Column == gcBunkerTotal)
                {
                    e.Result = calculatedBrush;
                    e.Handled = true;
                    return;  
                }  
            }
            
            if (e.Property == TextBlock.ForegroundProperty && e.Column is GridColumn column)
            {
                var value = gBunker.GetCellValue(e.RowHandle, column);
                
                // Null, string or other non-double values keep the default foreground.
                if (value is not double)
                    return;
                
                var d = (double)value;

                if (d < 0)
                {
                    e.Result = Brushes.Red;
                    e.Handled = true;
                }
            }
        } //End TvBunker_CustomCellAppearance

        void TvBunker_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // A list index is passed instead of a row handle, so the host can index its own
            // collection directly even when the grid's row order differs from the list order.
            var listIndex = e.Source.Grid.GetListIndexByRowHandle(e.RowHandle);

            if (e.Column == gcBunkerName)
            {                
                this.BunkerNameChanged?.Invoke(this, new BunkerCellChangedEventArgs(listIndex, e.OldValue, e.Value));
            }
            else if (e.Column == gcBunkerQuantity)
            {
                this.BunkerRobQuantityChanged?.Invoke(this, new BunkerCellChangedEventArgs(listIndex, e.OldValue, e.Value));
            }

            tvBunker.FocusedRowHandle = e.RowHandle;
        } //End TvBunker_CellValueChanged

        /// <summary>
        /// Checks run in a fixed order and each returns once it handles a key. Clearing comes
        /// first, then leaving backward, then moving forward to the supply grid or out of the
        /// control. The local helpers read e from the enclosing call.
        /// </summary>
        void TvBunker_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (IsClearKey())
            {
                // On a fixed bunker's name cell the clear key is not handled here and falls
                // through to the checks below and to the grid's own handling.
                if (!IsInitBunkerNameCell())
                {
                    gBunker.SetFocusedRowCellValue(gBunker.CurrentColumn, null);
                    e.Handled = true;
                    return;
                }
            }

            // && binds tighter than ||, so this matches Shift+Tab, or Left with any modifiers.
            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift || e.Key == Key.Left)
            {
                if (!tvBunker.IsFirstCellFocused)
                    return;

                tvBunker.CommitEditing();
                FocusChanged?.Invoke(this, e);
                e.Handled = true;
                return;
            }

            // Up is left to the lookup editor while its popup is open, so the arrow keys move
            // through the list instead of leaving the grid.
            if (e.Key == Key.Up && !IsLookUpPopupOpen())
            {
                if (!tvBunker.IsFirstRowFocused)
                    return;

                tvBunker.CommitEditing();
                FocusChanged?.Invoke(this, e);
                e.Handled = true;
                return;
            }

            // Enter counts only while an editor is open, and Tab counts whenever Shift is not the
            // modifier set. At the last cell, any of these keys moves on.
            if (e.Key == Key.Enter && tvBunker.IsEditorActive
                || e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift
                || e.Key == Key.Right)
            {
                if (!tvBunker.IsLastCellFocused)
                    return;

                // Editing is committed before focus moves, so the typed value reaches the row
                // before another grid or control takes focus.
                tvBunker.CommitEditing();
                MoveFocusToNext();
                e.Handled = true;
                return;
            }

            if (e.Key != Key.Down || IsLookUpPopupOpen())
                return;

            if (!tvBunker.IsLastRowFocused)
                return;

            tvBunker.CommitEditing();
            MoveFocusToNext();
            e.Handled = true;

            // Delete and Backspace clear the whole cell only when no editor is open; inside an
            // editor they edit text as usual.
            bool IsClearKey()
            {
                if (e.Key == Key.Delete || e.Key == Key.Back)
                    return !tvBunker.IsEditorActive;

                return false;
            }

            bool IsInitBunkerNameCell()
            {
                if (gBunker.CurrentColumn == gcBunkerName && gBunker.GetFocusedValue() is string bunkerName)
                    return InitBunkers.Contains(bunkerName);

                return false;
            }

            bool IsLookUpPopupOpen()
            {
                if (tvBunker.ActiveEditor is LookUpEditBase editor)
                    return editor.IsPopupOpen;

                return false;
            }

            // When NaSupply is set, the supply grid is skipped and the host is told to move focus
            // on; otherwise the supply grid's first cell takes focus.
            void MoveFocusToNext()
            {
                if (NaSupply)
                {
                    FocusChanged?.Invoke(this, e);
                    return;
                }

                tvSupply.FocusFirstRowCell();
            }
        } //End TvBunker_PreviewKeyDown

        /// <summary>
        /// Opens the bunker list as soon as the name cell's editor activates, provided the editor
        /// is already in the visual tree.
        /// </summary>
        void BunkerEdit_EditorActivated(object sender, RoutedEventArgs e)
        {
            if (sender is BunkerEdit edit)
            {
                if (edit.IsLoaded)
                    edit.ShowPopup();
            }
        }
        
        /// <summary>
        /// A new name is accepted only if it is in BunkerItems and no other non-empty row already
        /// uses it. Example: rows hold A and B; changing B's row to A finds A in usingBunkerNames,
        /// so the change is cancelled. Changes are not checked while the editor is unloaded or
        /// outside a PortBunkerItem row.
        /// </summary>
        void BunkerEdit_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            if (sender is not BunkerEdit edit)
                return;

            if (!edit.IsLoaded)
                return;

            if (edit.DataContext is not EditGridCellData data)
                return;

            var tableView = data.View as TableView;
            if (tableView == null)
                return;

            var itemsSource = tableView.Grid.ItemsSource as ObservableCollection<PortBunkerItem>;
            if (itemsSource == null)
                return;

            var item = data.Row as PortBunkerItem;
            if (item == null)
                return;

            var bunkerItems = this.BunkerItems ?? new ObservableCollection<BunkerItem> ();
            // The edited row itself is excluded, so re-selecting its current name is accepted.
            // Empty rows are excluded, so their names never block a choice.
            var usingBunkerNames = itemsSource.Where(i => !i.IsEmpty && i != item).Select(i => i.BunkerName).Distinct().ToList();
            var bunkerName = e.NewValue as string;
            if (!usingBunkerNames.Contains(bunkerName) && bunkerItems.Any(i => i.BunkerName == bunkerName))
                return;

            e.IsCancel = true;
            e.Handled = true;
        }

        /// <summary>
        /// Uses the same filter as BunkerEdit_EditValueChanging, so the popup lists exactly the
        /// names that the validation will accept. A new collection is built at each opening.
        /// </summary>
        void BunkerEdit_PopupOpening(object sender, OpenPopupEventArgs e)
        {
            if (sender is not BunkerEdit edit)
                return;
            
            if (edit.DataContext is not EditGridCellData data)
                return;

            var tableView = data.View as TableView;
            if (tableView == null)
                return;

            var itemsSource = tableView.Grid.ItemsSource as ObservableCollection<PortBunkerItem>;
            if (itemsSource == null)
                return;

            var item = data.Row as PortBunkerItem;
            if (item == null)
                return;

            var bunkerItems = this.BunkerItems ?? new ObservableCollection<BunkerItem> ();
            var usingBunkerNames = itemsSource.Where(i => !i.IsEmpty && i != item).Select(i => i.BunkerName).Distinct().ToList();
            edit.ItemsSource = new ObservableCollection<BunkerItem>(bunkerItems.Where(i => !usingBunkerNames.Contains(i.BunkerName)));
        }

        /// <summary>
        /// Puts back the full BunkerItems list after any close, including a cancelled one. It then
        /// moves to the quantity column and opens its editor, so choosing a name leads straight to
        /// entering the quantity.
        /// </summary>
        void BunkerEdit_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (sender is BunkerEdit edit)
                edit.ItemsSource = this.BunkerItems;

            gBunker.CurrentColumn = gcBunkerQuantity;
            tvBunker.ShowEditor();
        }

        void BtnBunkerAdd_Click(object sender, EventArgs e)
        {
            if (sender is not GridRowButtonControl btn)
                return;

            // The row handle is converted to a list index before the host changes the collection,
            // because handles and indexes are mapped afresh after RefreshData.
            int listIndex = gBunker.GetListIndexByRowHandle(btn.RowHandle);

            this.BunkerAddButtonClick?.Invoke(sender, listIndex);

            gBunker.RefreshData();

            gBunker.CurrentColumn = gcBunkerName;
            // Example: clicking add on list index 2 focuses the row at list index 3, which holds
            // the new row if the host inserted it right after the clicked one.
            tvBunker.FocusedRowHandle = gBunker.GetRowHandleByListIndex(listIndex + 1);
        }

        void BtnBunkerDelete_Click(object sender, EventArgs e)
        {
            if (sender is not GridRowButtonControl btn)
                return;
            
            int listIndex = gBunker.GetListIndexByRowHandle(btn.RowHandle);

            this.BunkerDeleteButtonClick?.Invoke(sender, listIndex);

            gBunker.RefreshData();

            gBunker.CurrentColumn = gcBunkerName;
            // After a deletion the same index holds the row that followed the deleted one. A
            // negative index is clamped to the first row.
            tvBunker.FocusedRowHandle = gBunker.GetRowHandleByListIndex(Math.Max(listIndex, 0));
        }

        void BtnImportSupplyFromBunkerSimulator_Click(object sender, RoutedEventArgs e)
        {
            this.ImportSupplyFromBunkerSimulatorClick?.Invoke(sender, e);
        }

        #endregion Bunker

        #region Supply

        /// <summary>
        /// Owner bunker rows show a blank unit price and the label "(Owner Bunker)" in place of the
        /// price.
        /// </summary>
        void GSupply_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gcUnitPrice)
            {
                var item = e.Row as PortSupplyViewItem;

                if (item != null && item.PortSupplyItem.IsOwnerBunker)
                    e.DisplayText = string.Empty;
            }
            else if (e.Column == gcPrice)
            {
                var item = e.Row as PortSupplyViewItem;
                if (item != null && item.PortSupplyItem.IsOwnerBunker)
                    e.DisplayText = "(Owner Bunker)";
            }
        }

        void GSupply_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            GSupplyFocusChanged();
        }

        void GSupply_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            GSupplyFocusChanged();
        }

        /// <summary>
        /// The unit price of an owner bunker row cannot take focus, which matches its blank text
        /// and blocked shading.
        /// </summary>
        void GSupplyFocusChanged()
        {
            var item = gSupply.CurrentItem as PortSupplyViewItem;

            if (item != null)
                gcUnitPrice.AllowFocus = !item.PortSupplyItem.IsOwnerBunker;
        }

        /// <summary>
        /// Forwards the grid's own sender and arguments to the host, then keeps the edited row
        /// focused.
        /// </summary>
        void TvSupply_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            this.SupplyChanged?.Invoke(sender, e);

            tvSupply.FocusedRowHandle = e.RowHandle;
        }

        /// <summary>
        /// Unit price is shaded as blocked only on owner bunker rows, and price is always shaded as
        /// calculated. Negative doubles in any column get a red foreground, as in the bunker grid.
        /// </summary>
        void TvSupply_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            var item = gSupply.GetRow(e.RowHandle) as PortSupplyViewItem;

            if (item == null)
                return;

            if (e.Property == TextBlock.BackgroundProperty)
            {
                if (e.Column == gcUnitPrice)
                {
                    e.Result = item.PortSupplyItem.IsOwnerBunker ? blockedBrush : null;
                    e.Handled = true;
                    return;
                }
                else if (e.Column == gcPrice)
                {
                    e.Result = calculatedBrush;
                    e.Handled = true;
                    return;
                }
            }
            if (e.Property == TextBlock.ForegroundProperty && e.Column is GridColumn column)
            {
                var value = gSupply.GetCellValue(e.RowHandle, column);
                if (value is not double)
                    return;

                var d = (double)value;

                if (d < 0)
                {
                    e.Result = Brushes.Red;
                    e.Handled = true;
                }
            }
        } //End TvSupply_CustomCellAppearance

        /// <summary>
        /// Mirrors the bunker grid's key handling, with two differences: every cell can be cleared,
        /// and Up is not held back while a popup is open. Moving backward returns to the bunker
        /// grid's last row; moving forward past the last cell or row raises FocusChanged.
        /// </summary>
        void TvSupply_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (IsClearKey())
            {
                var column = gSupply.CurrentColumn;

                // Account and unit price are cleared to their types' Empty values; every other
                // column is set to null.
                if (column == gcAccount)
                    gSupply.SetFocusedRowCellValue(column, Account.Empty);
                else if (column == gcUnitPrice)
                    gSupply.SetFocusedRowCellValue(column, CurrencyValue.Empty);
                else
                    gSupply.SetFocusedRowCellValue(column, null);

                e.Handled = true;
                return;
            }

            if (e.Key == Key.Tab && e.KeyboardDevice.Modifiers == ModifierKeys.Shift || e.Key == Key.Left)
            {
                if (!tvSupply.IsFirstCellFocused)
                    return;
                
                tvSupply.CommitEditing();
                tvBunker.FocusLastRowCell();
                e.Handled = true;
                
                return;
            }
            else if (e.Key == Key.Up)
            {
                if (!tvSupply.IsFirstRowFocused)
                    return;
                
                tvSupply.CommitEditing();
                tvBunker.FocusLastRowCell();
                e.Handled = true;
                
                return;
            }
            else if (e.Key == Key.Enter && tvSupply.IsEditorActive
                || e.Key == Key.Tab && e.KeyboardDevice.Modifiers != ModifierKeys.Shift
                || e.Key == Key.Right)
            {                
                if (!tvSupply.IsLastCellFocused)
                    return;

                tvSupply.CommitEditing();
                FocusChanged?.Invoke(this, e);
                e.Handled = true;
                
                return;
            }
            else if (e.Key == Key.Down)
            {
                if (!tvSupply.IsLastRowFocused)
                    return;

                tvSupply.CommitEditing();
                FocusChanged?.Invoke(this, e);
                e.Handled = true;
            }

            bool IsClearKey()
            {
                if (e.Key == Key.Delete || e.Key == Key.Back)
                    return !tvSupply.IsEditorActive;

                return false;
            }
        } //End TvSupply_PreviewKeyDown

        /// <summary>
        /// The new line belongs to the focused line's bunker. Moving focus to focusedRow + 1
        /// assumes the host inserts it directly below the focused row.
        /// </summary>
        void BtnSupplyAdd_Click(object sender, EventArgs e)
        {
            var focusedRow = tvSupply.FocusedRowHandle;

            var currentItem = (PortSupplyViewItem)gSupply.CurrentItem;
            this.SupplyAddButtonClick?.Invoke(sender, currentItem.BunkerName);

            gSupply.CurrentColumn = gcAccount;
            tvSupply.FocusedRowHandle = focusedRow + 1;
        }

        void BtnSupplyDelete_Click(object sender, EventArgs e)
        {
            var focusedRow = tvSupply.FocusedRowHandle;
            var currentItem = (PortSupplyViewItem)gSupply.CurrentItem;
            // Example: supply items [A1, B1, A2, A3] with A2 focused; filtering to bunker A gives
            // [A1, A2, A3], so the index sent is 1.
            var index = this.SupplyItems.Where(s => s.BunkerName == currentItem.BunkerName).ToList().IndexOf(currentItem);

            (string BunkerName, int Index) pair = (currentItem.BunkerName, index);

            this.SupplyDeleteButtonClick?.Invoke(sender, pair);
                
            gSupply.CurrentColumn = gcAccount;
            // Setting ItemsSource to null and back makes the grid rebuild its rows from
            // SupplyItems after the host's deletion.
            gSupply.ItemsSource = null;
            gSupply.ItemsSource = this.SupplyItems;
            tvSupply.FocusedRowHandle = Math.Max(focusedRow, 0);
        } //End BtnSupplyDelete_Click

        void AccountEdit_AccountChanged(object sender, AccountChangedEventArgs e)
        {
            if (SupplyChanged is null)
                return;

            SupplyChanged.Invoke(sender, e);
        }        

        /// <summary>
        /// Toggles the owner flag on the underlying supply item, then notifies the host. Focus
        /// moves to the account column, because the unit price cell may no longer accept focus.
        /// </summary>
        void BtnIsOwnerBunker_Click(object sender, RoutedEventArgs e)
        {
            var focusedItem = (PortSupplyViewItem)gSupply.CurrentItem;

            var item = focusedItem.PortSupplyItem;
            var ownerBunker = !focusedItem.PortSupplyItem.IsOwnerBunker;
            item.IsOwnerBunker = ownerBunker;

            SupplyChanged?.Invoke(sender, e);
            
            gSupply.CurrentColumn = gcAccount;
            tvSupply.Focus();
        }

        /// <summary>
        /// Raised only for a right-click that lands on a row cell of a row that is not an owner
        /// bunker row. The host receives the row and a point just below the cell.
        /// </summary>
        void CurrencyEdit_RightClick(object sender, EventArgs e)
        {
            var edit = sender as CurrencySpinEdit;

            if (edit is null)
                return;

            var data = edit.DataContext as EditGridCellData;

            if (data is null)
                return;

            var hitInfo = tvSupply.CalcHitInfo(edit);
            var rowHandle = hitInfo.RowHandle;

            if (!hitInfo.InRowCell)
                return;

            var item = gSupply.GetRow(rowHandle) as PortSupplyViewItem;

            if (item is null)
                return;

            if (item.PortSupplyItem.IsOwnerBunker)
                return;

            var point = GetCellPopupPoint(hitInfo.Column as GridColumn, rowHandle, item);

            this.SupplyUnitPriceRightClick?.Invoke(sender, new ItemPointEventArgs<PortSupplyViewItem>(item, point));
        }
        #endregion Supply

        /// <summary>
        /// Takes the cell element's top-left corner, offsets it down by rowHeight, and translates
        /// it into ucBunkerRecord's coordinates, so a popup placed there appears under the cell.
        /// </summary>
        Point GetCellPopupPoint(GridColumn nextColumn, int rowHandle, PortSupplyViewItem item)
        {
            var offset = new Point(0, rowHeight);
            return tvSupply.GetCellElementByRowHandleAndColumn(rowHandle, nextColumn).TranslatePoint(offset, ucBunkerRecord);
        }
    }
}
