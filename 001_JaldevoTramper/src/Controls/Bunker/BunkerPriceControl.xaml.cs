/*
 * Shows the bunker simulator's price rows in a DevExpress grid and lets the user edit quantity and
 * unit price only on item rows. It raises events for value, quantity and simulation-type changes.
 * When a navigation key would move past the first or last editable cell, it raises FocusChanged so
 * the host can move focus elsewhere. The data context supplies the bunker list, which filters rows
 * by bunker type, and the data level, which locks quantity when simple. The host brackets batch
 * changes with BeginUpdate and EndUpdate. After the view resizes, an overlay border is placed over
 * the total rows using the stored row height.
 */
using DevExpress.Utils;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Types;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace Jaldevo.Tramper.Controls.Bunker
{
    using Jaldevo.Tramper.ViewModel.Bunker;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using DevExpress.Xpf.Editors;
    using DevExpress.Xpf.Grid;
    using Jaldevo.App.Controls;
    using Jaldevo.Tramper.Types;

    public partial class BunkerPriceControl : UserControl
    {
        #region Fields

        /// <summary>
        /// Estimated height of one grid row, set by TvPrice_SizeChanged. It stays 0 until the first
        /// resize, so RefreshApplyBorder then gives the border a zero top offset and a height of 4.
        /// </summary>
        private double rowHeight;
        /// <summary>
        /// When false, GPrice_CustomRowFilter marks rows handled without changing their visibility.
        /// ShowAllPrice clears it only for the length of one refresh.
        /// </summary>
        private bool allowRowFilter = false;

        /// <summary>
        /// There is no change callback, so a new value only reaches column editing at the next
        /// ChangeColumnStatus, which runs on a focus or column change.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(BunkerPriceControl), new PropertyMetadata(false));

        #endregion

        #region Constructor

        public BunkerPriceControl()
        {
            // Set before InitializeComponent so that any row filtering during load already applies
            // the bunker-list test.
            allowRowFilter = true;
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// Direct cast, so a data context of any other type throws InvalidCastException when this
        /// is read.
        /// </summary>
        private BunkerSimulatorPriceViewSection Data => (BunkerSimulatorPriceViewSection)this.DataContext;

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised for edits to any column except quantity, and for edits on rows that are not price
        /// view items.
        /// </summary>
        public event EventHandler ValueChanged;
        public event EditValueChangedEventHandler BunkerSimulationTypeChanged;
        /// <summary>
        /// Carries the old and new quantity as double?, which are null when the cell value is not a
        /// double.
        /// </summary>
        public event EventHandler<PriceQuantityChangedEventArgs> PriceQuantityChanged;
        /// <summary>
        /// Raised from TvPrice_PreviewKeyDown with the key that would leave the grid's editable
        /// area.
        /// </summary>
        public event KeyEventHandler FocusChanged;

        #endregion

        #region Public Methods

        /// <summary>
        /// Must be paired with EndUpdate, which also repairs focus and the border after the batch.
        /// </summary>
        public void BeginUpdate()
        {
            gPrice.BeginDataUpdate();
        }

        /// <summary>
        /// Runs one refresh with the bunker-type filter off. The finally block turns the filter
        /// back on even if RefreshData throws, so later refreshes filter again.
        /// </summary>
        public void ShowAllPrice()
        {
            this.allowRowFilter = false;

            try
            {
                this.gPrice.RefreshData();
            }
            finally
            {
                this.allowRowFilter = true;
            }
        }


        /// <summary>
        /// After the batch, the focused row may be a total row or may have left the items source;
        /// in that case focus moves back to the first item row.
        /// </summary>
        public void EndUpdate()
        {
            gPrice.EndDataUpdate();

            var viewItem = this.gPrice.GetFocusedRow() as BunkerSimulatorPriceViewItem;

            if (viewItem != null && IsEditableVisibleItem(viewItem) == false)
                this.SetFirstValidEditableCell();

            this.RefreshApplyBorder();
        }

        public void Refresh()
        {
            gPrice.RefreshData();

            var viewItem = this.gPrice.GetFocusedRow() as BunkerSimulatorPriceViewItem;

            if (viewItem != null && IsEditableVisibleItem(viewItem) == false)
                this.SetFirstValidEditableCell();

            this.RefreshApplyBorder();
        }

        /// <summary>
        /// Works over the whole ItemsSource and assumes the total rows follow the item rows as one
        /// block. Example: with rows Item, Item, Item, Total, Total and rowHeight 30, lineCount is
        /// 3 and totalLineCount is 2. The top margin is then 30*(3+1)=120, where the extra row
        /// skips the header, and the height is 30*2+4=64. The left margin skips the price type and
        /// bunker type columns. A non-price item in the source makes Cast throw.
        /// </summary>
        public void RefreshApplyBorder()
        {
            var visibleItems = ((IEnumerable)this.gPrice.ItemsSource).Cast<BunkerSimulatorPriceViewItem>();
            var totalLineCount= visibleItems.Count(item => item.ViewType == BunkerSimulatorPriceViewType.TotalRow);
            var lineCount = visibleItems.TakeWhile(item => item.ViewType != BunkerSimulatorPriceViewType.TotalRow).Count();

            this.bApply.Margin = new Thickness(this.gcPriceType.ActualHeaderWidth + this.gcBunkerType.ActualHeaderWidth, rowHeight * (lineCount + 1), 2, 2);
            this.bApply.Height = rowHeight * totalLineCount + 4;
        }

        public void InitializeFocus()
        {
            this.SetFirstValidEditableCell();
            this.tvPrice.Focus();
        }

        /// <summary>
        /// Shift+Enter enters at the last editable cell, as when arriving from below; plain Enter
        /// and Tab enter at the first. Any non-null event is marked handled, whatever its key.
        /// Other keys, or a null event, only focus the view.
        /// </summary>
        public void SetFocus(KeyEventArgs e = null)
        {
            if (e != null)
            {
                var key = e.Key;

                switch (key)
                {
                    case Key.Enter:
                        {
                            if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                                this.SetLastEditableCell();
                            else
                                this.SetFirstValidEditableCell();
                        }
                        break;

                    case Key.Tab:
                        {
                            this.SetFirstValidEditableCell();
                        }
                        break;
                }

                e.Handled = true;
            }

            this.tvPrice.Focus();
        }

        /// <summary>
        /// Unlike SetFirstValidEditableCell, this always resets the current column. When there is
        /// no item row, focus falls back to row handle 0.
        /// </summary>
        private void SetFirstEditableCell()
        {
            var viewItem = this.GetFirstEditableVisibleItem();

            if (viewItem != null)
                gPrice.SetFocus(viewItem);
            else
                this.tvPrice.FocusedRowHandle = 0;

            this.gPrice.CurrentColumn = this.GetFirstEditableColumn();
        }

        private void SetLastEditableCell()
        {
            var viewItem = this.GetLastEditableVisibleItem();

            if (viewItem != null)
                gPrice.SetFocus(viewItem);
            else
                this.tvPrice.FocusedRowHandle = 0;


            this.gPrice.CurrentColumn = this.GetLastEditableColumn();
        }

        public void ShowApplyBorder()
        {
            this.RefreshApplyBorder();
            this.bApply.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Hidden rather than Collapsed, so the border keeps its layout space.
        /// </summary>
        public void HideApplyBorder()
        {
            this.bApply.Visibility = Visibility.Hidden;
        }

        #endregion

        #region Binding Events

        /// <summary>
        /// The while loop is a breakable block that runs at most once. Only a button that holds
        /// keyboard focus raises the event, so checks made while focus is elsewhere, such as from a
        /// binding, raise nothing. The old value comes from the data context and the new value from
        /// the clicked button.
        /// </summary>
        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            var rb = sender as RadioButton;

            while (rb != null)
            {
                if (rb.IsKeyboardFocusWithin == false)
                    break;

                if (rb == rbAverage)
                {
                    if (this.BunkerSimulationTypeChanged == null)
                        break;
                    
                    this.BunkerSimulationTypeChanged(this, new EditValueChangedEventArgs(this.Data.BunkerSimulatorType, BunkerSimulatorType.Average));
                    break;
                }

                if (rb == rbFifo)
                {
                    if (this.BunkerSimulationTypeChanged == null)
                        break;

                    this.BunkerSimulationTypeChanged(this, new EditValueChangedEventArgs(this.Data.BunkerSimulatorType, BunkerSimulatorType.Fifo));
                    break;
                }

                if (rb == rbTc)
                {
                    if (this.BunkerSimulationTypeChanged == null)
                        break;

                    this.BunkerSimulationTypeChanged(this, new EditValueChangedEventArgs(this.Data.BunkerSimulatorType, BunkerSimulatorType.Tc));
                    break;
                }

                break;
            }
        }

        private void GPrice_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            this.ChangeColumnStatus();
        }

        private void GPrice_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            this.ChangeColumnStatus();
        }

        /// <summary>
        /// Item rows show a blank price type. Combined with the cell merge in TvPrice_CellMerge,
        /// only total rows carry a visible label.
        /// </summary>
        private void GPrice_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gcPriceType)
            {
                if (e.Value is BunkerSimulatorPriceViewType viewType && viewType == BunkerSimulatorPriceViewType.Item)
                    e.DisplayText = "";
            }
        }

        /// <summary>
        /// Keeps a price row only when some entry in the data's bunker list has the same bunker
        /// type. Rows that are not price view items are left to the grid's own filtering.
        /// </summary>
        private void GPrice_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            var priceViewItem = this.gPrice.GetRowByListIndex(e.ListSourceRowIndex) as BunkerSimulatorPriceViewItem;

            if (priceViewItem != null)
            {
                if (this.allowRowFilter)
                {
                    var bunkerList = (IEnumerable<BunkerSimulatorBunkerViewItem>)this.Data.BunkerList;

                    e.Visible = bunkerList.Any(item => item.BunkerType == priceViewItem.BunkerType);
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// Quantity edits go to PriceQuantityChanged alone, and every other edit goes to
        /// ValueChanged, so a listener needs both events to see all changes.
        /// </summary>
        private void TvPrice_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var viewItem = e.Row as BunkerSimulatorPriceViewItem;

            if (viewItem != null)
            {
                if (e.Column == this.gcQuantity)
                {
                    if (this.PriceQuantityChanged != null)
                        this.PriceQuantityChanged(this, new PriceQuantityChangedEventArgs(viewItem, e.OldValue as double?, e.Value as double?));
                }
                else
                {
                    if (this.ValueChanged != null)
                        this.ValueChanged(this, e);
                }
            }
            else
            {
                if (this.ValueChanged != null)
                    this.ValueChanged(this, e);
            }
        }

        /// <summary>
        /// Column editability is updated first. If the new row is not an editable item, such as a
        /// total row, focus jumps back to the first editable cell.
        /// </summary>
        private void TvPrice_FocusedRowHandleChanged(object sender, FocusedRowHandleChangedEventArgs e)
        {
            this.ChangeColumnStatus();

            var item = e.RowData?.Row as BunkerSimulatorPriceViewItem;

            while (item != null)
            {
                if (!IsEditableVisibleItem(item))
                    this.SetFirstEditableCell();

                break;
            }
        }

        #endregion

        #region Privates

        /// <summary>
        /// Item rows can edit unit price, and quantity too unless the data level is Simple; any
        /// other row type locks both columns. When no price item is focused, the columns keep their
        /// previous state.
        /// </summary>
        private void ChangeColumnStatus()
        {
            var viewItem = gPrice.GetFocusedRow() as BunkerSimulatorPriceViewItem;

            while (viewItem != null)
            {
                if (viewItem.ViewType == BunkerSimulatorPriceViewType.Item)
                {
                    this.SetColumnStatus(this.gcQuantity, this.Data.DataLevel != BunkerSimulatorDataLevel.Simple);
                    this.SetColumnStatus(this.gcUnitPrice, true);
                    break;
                }

                this.SetColumnStatus(gcQuantity, false);
                this.SetColumnStatus(gcUnitPrice, false);
                break;
            }
        }

        /// <summary>
        /// TabStop follows allowEdit alone, while AllowEditing also needs IsReadOnly to be false. A
        /// read-only control can therefore still tab into cells it won't edit.
        /// </summary>
        private void SetColumnStatus(GridColumn column, bool allowEdit)
        {
            column.TabStop = allowEdit;
            column.AllowEditing = allowEdit && this.IsReadOnly == false ? DefaultBoolean.True : DefaultBoolean.False;
        }

        /// <summary>
        /// True only for item rows that are still in the grid's items source, so total rows and
        /// removed items count as not editable.
        /// </summary>
        private bool IsEditableVisibleItem(BunkerSimulatorPriceViewItem item)
        {
            if (this.gPrice.ItemsSource.Contains(item))
                return item.ViewType == BunkerSimulatorPriceViewType.Item;
            
            return false;
        }

        /// <summary>
        /// The column is replaced unless it is already the quantity column. That lets a return to
        /// the grid keep a quantity cell current.
        /// </summary>
        private void SetFirstValidEditableCell()
        {
            var firstViewItem = this.GetFirstEditableVisibleItem();

            if (firstViewItem != null)
                this.gPrice.SetFocus(firstViewItem);
            else
                tvPrice.FocusedRowHandle = 0;

            if (gPrice.CurrentColumn != gcQuantity || gPrice.CurrentColumn == gcUnitPrice)
                this.gPrice.CurrentColumn = this.GetFirstEditableColumn();
        }

        /// <summary>
        /// Only the background property is customised, and the while loop runs once. The focused
        /// cell is skipped while the grid has keyboard focus so the grid's own focus colour shows.
        /// The key columns are pale green. Quantity is grey unless it can be edited, unit price is
        /// grey except on item rows, and price and total price are always grey.
        /// </summary>
        private void TvPrice_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            var bunker = gPrice.GetRow(e.RowHandle) as BunkerSimulatorPriceViewItem;

            while (bunker != null)
            {
                var dp = e.Property;

                if (dp == TextBlock.BackgroundProperty)
                {
                    if (e.Column == this.gPrice.CurrentColumn
                        && e.RowHandle == this.tvPrice.FocusedRowHandle
                        && e.Handled == false
                        && this.gPrice.IsKeyboardFocusWithin)
                        break;

                    if (e.Column == this.gcPriceType || e.Column == this.gcBunkerType)
                    {
                        this.SetCellProperty(e, Application.Current.FindResource("PaleGreenBrush"));
                        break;
                    }

                    if (e.Column == this.gcQuantity)
                    {
                        if (bunker.ViewType == BunkerSimulatorPriceViewType.Item && this.Data.DataLevel != BunkerSimulatorDataLevel.Simple)
                            break;

                        this.SetCellProperty(e, (Brush)Application.Current.FindResource("WhiteSmokeBrush"));
                        break;
                    }

                    if (e.Column == this.gcUnitPrice)
                    {
                        if (bunker.ViewType == BunkerSimulatorPriceViewType.Item)
                            break;

                        this.SetCellProperty(e, (Brush)Application.Current.FindResource("WhiteSmokeBrush"));
                        break;
                    }

                    if (e.Column != this.gcPrice && e.Column != this.gcTotalPrice)
                        break;

                    this.SetCellProperty(e, (Brush)Application.Current.FindResource("WhiteSmokeBrush"));
                    break;
                }

                break;
            }
        }

        /// <summary>
        /// Setting Handled makes the grid use Result instead of its default appearance.
        /// </summary>
        private void SetCellProperty(CustomCellAppearanceEventArgs e, object propertyValue)
        {
            e.Result = propertyValue;
            e.Handled = true;
        }

        /// <summary>
        /// In the price type and total price columns, neighbouring rows merge when their view types
        /// match. Example: three item rows become one cell and two total rows another. Other
        /// columns keep the grid's default merging.
        /// </summary>
        private void TvPrice_CellMerge(object sender, CellMergeEventArgs e)
        {
            while (e.Column == this.gcPriceType || e.Column == this.gcTotalPrice)
            {
                var item1 = this.gPrice.GetRow(e.RowHandle1) as BunkerSimulatorPriceViewItem;

                if (item1 == null)
                    break;

                var item2 = this.gPrice.GetRow(e.RowHandle2) as BunkerSimulatorPriceViewItem;

                if (item2 == null)
                    break;

                e.Merge = item1.ViewType == item2.ViewType;
                e.Handled = true;
                break;
            }
        }

        /// <summary>
        /// Raises FocusChanged when a key would leave the editable block, after PostEditor commits
        /// any open edit. Up and Down check only the row, Left and Right also need CanMoveCell, and
        /// Tab needs an active editor. The key is never marked handled, so the grid still processes
        /// it.
        /// </summary>
        private void TvPrice_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var viewItem = this.gPrice.GetFocusedRow() as BunkerSimulatorPriceViewItem;

            while (viewItem != null)
            {
                var key = e.Key;

                switch (key)
                {
                    case Key.Enter:
                        {
                            if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                            {
                                if (viewItem == this.GetFirstEditableVisibleItem() && this.gPrice.CurrentColumn == this.GetFirstEditableColumn())
                                {
                                    this.tvPrice.PostEditor();
                                    this.FocusChanged?.Invoke(this, e);
                                }
                            }
                            else if (viewItem == this.GetLastEditableVisibleItem() && this.gPrice.CurrentColumn == this.GetLastEditableColumn())
                            {
                                this.tvPrice.PostEditor();
                                this.FocusChanged?.Invoke(this, e);
                            }
                        }
                        break;

                    case Key.Tab:
                        {
                            if (this.tvPrice.IsEditing && viewItem == this.GetLastEditableVisibleItem() && this.gPrice.CurrentColumn == this.GetLastEditableColumn())
                            {
                                this.tvPrice.PostEditor();
                                this.FocusChanged?.Invoke(this, e);
                            }
                        }
                        break;

                    case Key.Left:
                        {
                            if (this.tvPrice.CanMoveCell(e) && viewItem == this.GetFirstEditableVisibleItem() && this.gPrice.CurrentColumn == this.GetFirstEditableColumn())
                            {
                                this.tvPrice.PostEditor();
                                this.FocusChanged?.Invoke(this, e);
                            }
                        }
                        break;

                    case Key.Up:
                        {
                            if (viewItem == this.GetFirstEditableVisibleItem())
                            {
                                this.tvPrice.PostEditor();
                                this.FocusChanged?.Invoke(this, e);
                            }
                        }
                        break;

                    case Key.Right:
                        {
                            if (this.tvPrice.CanMoveCell(e) && viewItem == this.GetLastEditableVisibleItem() && this.gPrice.CurrentColumn == this.GetLastEditableColumn())
                            {
                                this.tvPrice.PostEditor();
                                this.FocusChanged?.Invoke(this, e);
                            }
                        }
                        break;

                    case Key.Down:
                        {
                            if (viewItem == this.GetLastEditableVisibleItem())
                            {
                                this.tvPrice.PostEditor();
                                this.FocusChanged?.Invoke(this, e);
                            }
                        }
                        break;
                }

                break;
            }
        }

        private BunkerSimulatorPriceViewItem GetFirstEditableVisibleItem()
        {
            return ((IEnumerable)this.gPrice.ItemsSource).Cast<BunkerSimulatorPriceViewItem>().FirstOrDefault(item => item.ViewType == BunkerSimulatorPriceViewType.Item);
        }

        private BunkerSimulatorPriceViewItem GetLastEditableVisibleItem()
        {
            return ((IEnumerable)this.gPrice.ItemsSource).Cast<BunkerSimulatorPriceViewItem>().LastOrDefault(item => item.ViewType == BunkerSimulatorPriceViewType.Item);
        }

        /// <summary>
        /// Under the Simple data level quantity is locked, so editing starts at unit price.
        /// </summary>
        private GridColumn GetFirstEditableColumn()
        {
            return this.Data.DataLevel == BunkerSimulatorDataLevel.Simple ? gcUnitPrice : gcQuantity;
        }

        private GridColumn GetLastEditableColumn()
        {
            return gcUnitPrice;
        }

        /// <summary>
        /// Example: an ActualHeight of 180 with 5 visible rows gives 180/(5+1)=30, counting one
        /// extra row for the header.
        /// </summary>
        private void TvPrice_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            rowHeight = this.tvPrice.ActualHeight / (this.gPrice.VisibleRowCount + 1);
        }
        #endregion
    }
}
