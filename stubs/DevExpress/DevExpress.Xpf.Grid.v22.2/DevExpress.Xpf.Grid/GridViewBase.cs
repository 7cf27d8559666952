// Stand-in for DevExpress GridViewBase: nothing is drawn; AddNewRow (with the row AddingNewRow gives)
// and DeleteRow add to and remove from the grid's ItemsSource.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace DevExpress.Xpf.Grid
{
    public class GridViewBase : GridDataViewBase
    {
        public static readonly DependencyProperty ShowGroupPanelProperty = DependencyProperty.Register(nameof(ShowGroupPanel), typeof(bool), typeof(GridViewBase), new PropertyMetadata(true));
        public bool ShowGroupPanel { get => (bool)GetValue(ShowGroupPanelProperty); set => SetValue(ShowGroupPanelProperty, value); }
        public static readonly DependencyProperty RowStyleProperty = DependencyProperty.Register(nameof(RowStyle), typeof(Style), typeof(GridViewBase), new PropertyMetadata(default(Style)));
        public Style RowStyle { get => (Style)GetValue(RowStyleProperty); set => SetValue(RowStyleProperty, value); }
        public static readonly RoutedEvent CellValueChangedEvent = EventManager.RegisterRoutedEvent(nameof(CellValueChanged), RoutingStrategy.Bubble, typeof(CellValueChangedEventHandler), typeof(GridViewBase));
        public event CellValueChangedEventHandler CellValueChanged { add => AddHandler(CellValueChangedEvent, value); remove => RemoveHandler(CellValueChangedEvent, value); }
        public static readonly RoutedEvent CellValueChangingEvent = EventManager.RegisterRoutedEvent(nameof(CellValueChanging), RoutingStrategy.Bubble, typeof(CellValueChangedEventHandler), typeof(GridViewBase));
        public event CellValueChangedEventHandler CellValueChanging { add => AddHandler(CellValueChangingEvent, value); remove => RemoveHandler(CellValueChangingEvent, value); }
        public GridControl Grid => DataControl as GridControl;
        public GridControl GridControl => Grid;
        /// <summary>Raised before a row is added: a handler may give the new row (NewObject).</summary>
        public event AddingNewEventHandler AddingNewRow;
        /// <summary>Adds a new item to ItemsSource (the one AddingNewRow gives, else made by the list or by its item type's constructor) and focuses it.</summary>
        public void AddNewRow()
        {
            var grid = DataControl;
            var adding = new AddingNewEventArgs();
            AddingNewRow?.Invoke(this, adding);
            object item = grid == null ? null : AddNewItem(grid.ItemsSource, adding.NewObject);
            if (item != null)
            {
                grid.SyncRows(false);
                FocusedRowHandle = grid.FindRow(item);
            }
        }
        /// <summary>
        /// BestFitColumns does nothing in this stub; DevExpress resizes the columns to fit their
        /// content.
        /// </summary>
        public void BestFitColumns() { }
        /// <summary>Removes the row's item from ItemsSource.</summary>
        public void DeleteRow(int rowHandle)
        {
            var grid = DataControl;
            object row = grid?.GetRow(rowHandle);
            if (row == null)
            {
                return;
            }
            object source = grid.ItemsSource is IListSource listSource ? listSource.GetList() : grid.ItemsSource;
            if (source is IEditableCollectionView editable && editable.CanRemove)
            {
                editable.Remove(row);
            }
            else if ((source is ICollectionView view ? view.SourceCollection : source) is IList list && !list.IsFixedSize && !list.IsReadOnly)
            {
                list.Remove(row);
            }
            grid.SyncRows(false);
        }

        private static object AddNewItem(object source, object newObject)
        {
            if (source is IListSource listSource)
            {
                source = listSource.GetList();
            }
            if (newObject == null && source is IEditableCollectionView editable && editable.CanAddNew)
            {
                object added = editable.AddNew();
                editable.CommitNew();
                return added;
            }
            if (source is ICollectionView view)
            {
                source = view.SourceCollection;
            }
            if (newObject == null && source is IBindingList bindingList && bindingList.AllowNew)
            {
                object added = bindingList.AddNew();
                (bindingList as ICancelAddNew)?.EndNew(bindingList.IndexOf(added));
                return added;
            }
            if (!(source is IList list) || list.IsFixedSize || list.IsReadOnly)
            {
                return null;
            }
            if (newObject != null)
            {
                list.Add(newObject);
                return newObject;
            }
            var itemType = source.GetType().GetInterfaces()
                .FirstOrDefault(type => type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IList<>))?.GetGenericArguments()[0]
                ?? (list.Count > 0 ? list[list.Count - 1]?.GetType() : null);
            if (itemType == null || itemType.IsAbstract || itemType.IsInterface || (!itemType.IsValueType && itemType.GetConstructor(Type.EmptyTypes) == null))
            {
                return null;
            }
            object item = Activator.CreateInstance(itemType);
            list.Add(item);
            return item;
        }
        public IList<GridColumn> VisibleColumns { get; } = new List<GridColumn>();
    }
}
