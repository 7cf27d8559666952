/*
 * Edits an emission's item list through two DevExpress grids: a fixed grid that only styles rows,
 * and a flexible grid where rows are appended, inserted, removed, moved and dragged. Each edit
 * changes `Emission.Items` (the `DataContext`) and `FlexibleItems` together, finding an item's
 * position in each collection separately, so both keep the same relative order. Adding is refused
 * at 30 items, and removal stops at 12 by blanking rows instead. Removals, cell edits and cleared
 * cells call `Calculate`, which rewrites `Emission.Total`. `InitializeData` must run before any
 * handler, since every handler reaches the emission through the `DataContext` cast.
 */
#pragma warning disable CS1591 // Ignore "Missing XML Comment" warning

using System.Linq;
using DevExpress.Xpf.Grid.DragDrop;

namespace Jaldevo.Tramper.Controls
{

    public  partial class EmissionsControl : System.Windows.Controls.UserControl
    {
        #region Private Properties & Methods

        /// <summary>
        /// Upper limit for `Emission.Items`. Append, insert and the Tab/Return auto-append all stop
        /// adding once `Count` reaches 30.
        /// </summary>
        private const int MaxItemCount = 30;

        /// <summary>
        /// At or below this count, Remove replaces the focused item with a fresh one instead of
        /// deleting it. With 12 items, removing one leaves 12 with a blank row; with 13, it leaves
        /// 12.
        /// </summary>
        private const int MinItemCount = 12;

        /// <summary>
        /// Casts `DataContext` on every access; before `InitializeData` it yields null, so handlers
        /// reading `Items` would throw.
        /// </summary>
        private Types.Emission Emission => (Types.Emission)DataContext;

        /// <summary>
        /// Resolved once per instance when the control is built; `Application.FindResource` throws
        /// if the key is missing.
        /// </summary>
        private readonly System.Windows.Media.Brush calculatedBrush = (System.Windows.Media.Brush)System.Windows.Application.Current.FindResource("DisabledEmissionBrush");

        /// <summary>
        /// Moves the item shown at `oldRowHandle` to the place of the item at `newRowHandle`. Row
        /// handles are only used to fetch the two items; the move itself uses each item's index in
        /// each collection. If either handle yields no `EmissionItem`, nothing changes.
        /// </summary>
        private void RaiseFocusedRowMove(int oldRowHandle, int newRowHandle)
        {
            try
            {
                int oldVisibleHandle = oldRowHandle;
                int newVisibleHandle = newRowHandle;
                
                // The same handle, e.g. a drop onto the dragged row itself, needs no move.
                if (oldVisibleHandle == newVisibleHandle)
                {
                    return;
                }
                
                Types.EmissionItem oldItem = gcFlexibleGridControl.GetRow(oldRowHandle) as Types.EmissionItem;
                
                if (oldItem == null)
                {
                    return;
                }
                
                Types.EmissionItem newItem = gcFlexibleGridControl.GetRow(newRowHandle) as Types.EmissionItem;
                
                if (newItem == null)
                {
                    return;
                }
                
                int oldIndex = Emission.Items.IndexOf(oldItem);
                int newIndex = Emission.Items.IndexOf(newItem);
                int oldFlexibleIndex = FlexibleItems.IndexOf(oldItem);
                int newFlexibleIndex = FlexibleItems.IndexOf(newItem);
                
                // `ObservableCollection.Move` removes the item, then reinserts it at the target
                // index; for A,B,C, moving 0 to 2 gives B,C,A.
                Emission.Items.Move(oldIndex, newIndex);
                FlexibleItems.Move(oldFlexibleIndex, newFlexibleIndex);
                
                // Keeps the moved item focused at its new row.
                tvFlexibleTableView.FocusedRowHandle = newRowHandle;
            }
            finally
            {
                // Runs on every exit, including early returns, so keyboard focus always returns to
                // the flexible view.
                tvFlexibleTableView.Focus();
            }
        }
        
        #endregion Private Properties & Methods

        #region Public Properties & Methods
        
        //Items collection to display
        
        public static readonly System.Windows.DependencyProperty FixedItemsProperty = System.Windows.DependencyProperty.Register("FixedItems", typeof(System.Collections.ObjectModel.ObservableCollection<Types.EmissionItem>), typeof(EmissionsControl), new System.Windows.PropertyMetadata(null));public static readonly System.Windows.DependencyProperty FlexibleItemsProperty = System.Windows.DependencyProperty.Register("FlexibleItems", typeof(System.Collections.ObjectModel.ObservableCollection<Types.EmissionItem>), typeof(EmissionsControl), new System.Windows.PropertyMetadata(null));
        
        public EmissionsControl()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Relays rename notifications to this control's subscribers; with none attached, the call
        /// is dropped.
        /// </summary>
        public  event ApplyAccountsEventHandler ApplyDuplicatedAccountsId; private  void AccountEdit_ApplyDuplicatedAccountsId(object sender, ItemRenamedEventArgs e) { if ((ApplyDuplicatedAccountsId is null) != false) { return; } ApplyDuplicatedAccountsId(this, e); }
        
        /// <summary>
        /// With no subscriber, every name counts as not duplicated. With several, a multicast
        /// `Func` returns only the last handler's result.
        /// </summary>
        public  event System.Func<string, bool> IsExistDuplicatedAccountNames; private  bool AccountEdit_IsExistDuplicatedAccountNames(string accountName) { if ((IsExistDuplicatedAccountNames is null) != false) { return false; } return IsExistDuplicatedAccountNames(accountName); }
        
        public System.Collections.ObjectModel.ObservableCollection<Types.EmissionItem> FixedItems
        {
            get => (System.Collections.ObjectModel.ObservableCollection<Types.EmissionItem>)GetValue(FixedItemsProperty);
            set => SetValue(FixedItemsProperty, value);
        }public System.Collections.ObjectModel.ObservableCollection<Types.EmissionItem> FlexibleItems
        {
            get => (System.Collections.ObjectModel.ObservableCollection<Types.EmissionItem>)GetValue(FlexibleItemsProperty);
            set => SetValue(FlexibleItemsProperty, value);
        }
        
        /// <summary>
        /// Supplies the clear button's confirmation text and marks it handled, so the button uses
        /// this question.
        /// </summary>
        private  void BtnClear_CustomQuestion(object sender, Jaldevo.App.Controls.CustomQuestionEventArgs e)
        {
            e.Question = Tramper.Properties.Language.Resource.QuestionEmissionClear;
            e.Handled = true;
            gcFlexibleGridControl.Focus();
        }
        
        private  void BtnAppend_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                // Checked before creating the item, so nothing is added at the limit; the user
                // gets an error message instead.
                if (Emission.Items.Count >= MaxItemCount)
                {
                    _ = DevExpress.Xpf.Core.DXMessageBox.Show(this, Tramper.Properties.Language.Resource.ErrorEmissionAppend);

                    return;
                }

                Types.EmissionItem item = new Types.EmissionItem();

                // Added to both collections so the grid and the emission stay in step.
                Emission.Items.Add(item);
                FlexibleItems.Add(item);

                tvFlexibleTableView.MoveLastRow();
            }
            finally
            {
                tvFlexibleTableView.Focus();
            }
        }
        
        private  void BtnInsert_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                if (Emission.Items.Count >= MaxItemCount)
                {
                    _ = DevExpress.Xpf.Core.DXMessageBox.Show(this, Tramper.Properties.Language.Resource.ErrorEmissionInsert);

                    return;
                }

                // The flexible grid's focused row; with no focused row, nothing is inserted.
                Types.EmissionItem focused = gcFlexibleGridControl.CurrentItem as Types.EmissionItem;

                if (focused == null)
                {
                    return;
                }

                int index = Emission.Items.IndexOf(focused);
                int flexibleIndex = FlexibleItems.IndexOf(focused);

                Types.EmissionItem item = new Types.EmissionItem();

                // Inserting at the focused item's index places the new item directly above it in
                // both collections.
                Emission.Items.Insert(index, item);
                FlexibleItems.Insert(flexibleIndex, item);

                tvFlexibleTableView.MovePrevRow();
            }
            finally
            {
                tvFlexibleTableView.Focus();
            }
        }
        
        private  void BtnRemove_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                Types.EmissionItem focused = gcFlexibleGridControl.CurrentItem as Types.EmissionItem;

                if (focused == null)
                {
                    return;
                }

                int index = Emission.Items.IndexOf(focused);
                int flexibleIndex = FlexibleItems.IndexOf(focused);

                // At the minimum, the row is blanked in place rather than deleted, so the count
                // stays the same.
                if (Emission.Items.Count <= MinItemCount)
                {
                    Types.EmissionItem item = new Types.EmissionItem();

                    Emission.Items[index] = item;
                    FlexibleItems[flexibleIndex] = item;
                }
                else
                {
                    Emission.Items.RemoveAt(index);
                    FlexibleItems.RemoveAt(flexibleIndex);
                }

                // Recomputes the total, because the removed or blanked value no longer counts.
                Calculate();
            }
            finally
            {
                tvFlexibleTableView.Focus();
            }
        }

        /// <summary>
        /// Targets the row above. On the first row this gives a handle that maps to no item, and
        /// `RaiseFocusedRowMove` changes nothing.
        /// </summary>
        private  void BtnMoveUp_Click(object sender, System.Windows.RoutedEventArgs e)
        { RaiseFocusedRowMove(tvFlexibleTableView.FocusedRowHandle, tvFlexibleTableView.FocusedRowHandle - 1); }
        
        private  void BtnMoveDown_Click(object sender, System.Windows.RoutedEventArgs e)
        { RaiseFocusedRowMove(tvFlexibleTableView.FocusedRowHandle, tvFlexibleTableView.FocusedRowHandle + 1); }
        

        /// <summary>
        /// Gives calculated items in the fixed grid the disabled brush as background; other cells
        /// and items keep their default look.
        /// </summary>
        private  void TvFixedTableView_CustomCellAppearance(object sender, DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs e)
        {
            Types.EmissionItem item = gcFixedGridControl.GetRow(e.RowHandle) as Types.EmissionItem;
            
            if (item != null && e.Property == System.Windows.Controls.TextBlock.BackgroundProperty)
            {
                ApplyCalculatedAppearance();
            }

            // A local function that uses the `item` and `e` of the enclosing call.
            void ApplyCalculatedAppearance()
            {
                if (item.IsCalculated)
                {
                    e.Result = calculatedBrush;
                    e.Handled = true;
                }
            }
        }
        

        /// <summary>
        /// Tab or Return while editing the last row appends a row. Delete outside editing clears
        /// the current cell.
        /// </summary>
        private  void TvFlexibleTableView_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            switch (e.Key)
            {
                case System.Windows.Input.Key.Tab:
                case System.Windows.Input.Key.Return:
                    AppendItemFromLastRow();
                    break;
                case System.Windows.Input.Key.Delete:
                    ClearCurrentCell();
                    break;
                default:
                    break;
            }

            void ClearCurrentCell()
            {
                // While an editor is open, Delete is left to the editor so it deletes text instead
                // of clearing the whole cell.
                if (tvFlexibleTableView.IsEditing)
                {
                    return;
                }

                Types.EmissionItem item = gcFlexibleGridControl.CurrentItem as Types.EmissionItem;

                if (item == null)
                {
                    return;
                }

                // A null value counts as zero in `Calculate`, through `GetValueOrDefault`.
                gcFlexibleGridControl.CurrentCellValue = null;

                // Marks the key handled so the grid does not also process Delete.
                e.Handled = true;

                Calculate();
            }

            void AppendItemFromLastRow()
            {
                // Outside these conditions, Tab and Return keep their normal grid behaviour.
                if (!tvFlexibleTableView.IsEditing || !tvFlexibleTableView.IsLastRowFocused())
                {
                    return;
                }

                // At the limit, no row is added and the key is not marked handled.
                if (Emission.Items.Count >= MaxItemCount)
                {
                    return;
                }

                e.Handled = true;

                Types.EmissionItem item = new Types.EmissionItem();

                Emission.Items.Add(item);
                FlexibleItems.Add(item);

                // Moves to the new row and puts the caret in the `gcFlexibleItem` column, ready
                // for typing.
                tvFlexibleTableView.MoveNextRow();

                gcFlexibleGridControl.CurrentColumn = gcFlexibleItem;
            }
        }

        private  void TvFlexibleTableView_CellValueChanged(object sender, DevExpress.Xpf.Grid.CellValueChangedEventArgs e)
        { Calculate(); }
        
        /// <summary>
        /// Sums the item values, with null as zero; values 5, null and 3 give a total of 8.
        /// </summary>
        private  void Calculate()
        { Emission.Total = Emission.Items.Sum(item => item.Value.GetValueOrDefault()); }
        
        private  void GddmGridDragDropManager_StartDrag(object sender, DevExpress.Xpf.Grid.DragDrop.GridStartDragEventArgs e)
        {
            // Only the first dragged row is checked; if it is calculated, the whole drag is
            // cancelled.
            Types.EmissionItem item = e.DraggedRows[0] as Types.EmissionItem;
            
            if (item != null && item.IsCalculated)
            {
                e.AllowDrag = false;
            }
        }
        
        private  void GddmGridDragDropManager_CustomDraggingInfo(object sender, CustomDraggingInfoEventArgs e)
        {
            Types.EmissionItem item = e.Item as Types.EmissionItem;
            
            if (item != null)
            {
                // Shows the item's `Account` as the drag feedback text.
                e.Info = item.Account;

                e.Handled = true;
            }
        }
        
        private  void GddmGridDragDropManager_Drop(object sender, DevExpress.Xpf.Grid.DragDrop.GridDropEventArgs e)
        {
            // Treats the focused row as the dragged one and moves it to the drop target. `Handled`
            // suppresses the grid's own drop handling.
            RaiseFocusedRowMove(tvFlexibleTableView.FocusedRowHandle, e.TargetRowHandle);

            e.Handled = true;
        }

        public void InitializeData(Types.Emission emission)
        {
            // The `DataContext` must be set first, because `Emission` reads it.
            DataContext = emission;
            InitializeItems();
        }
        
        public  void SetFocusToEmptyItem()
        {
            // Looks for the first flexible item whose `Account` is null or empty. If none exists,
            // focus goes to the first row.
            Types.EmissionItem item = FlexibleItems.FirstOrDefault(emissionItem => string.IsNullOrEmpty(emissionItem.Account));
            
            if (item == null)
            {
                tvFlexibleTableView.MoveFirstRow();

                return;
            }
            
            int index = FlexibleItems.IndexOf(item);
            
            // Converts the list index to a row handle, since the grid addresses rows by handle and
            // not by list position.
            tvFlexibleTableView.FocusedRowHandle = gcFlexibleGridControl.GetRowHandleByListIndex(index);
            
            gcFlexibleGridControl.CurrentColumn = gcFlexibleItem;
            
            tvFlexibleTableView.Focus();
        }

        #endregion Public Properties & Methods
    }
}

#pragma warning restore CS1591 // Ignore "Missing XML Comment" warning
