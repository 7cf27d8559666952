// Stand-in for DevExpress GridControl: nothing is drawn; its view (a table view unless one is set,
// or a tree list view) is linked to it, and the row members of DataControlBase answer from ItemsSource.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Markup;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Data;

namespace DevExpress.Xpf.Grid
{
    [ContentProperty("Columns")]
    public class GridControl : DataControlBase
    {
        public int GroupCount { get; set; }
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridControlBandCollection Bands { get; } = new GridControlBandCollection();
        public GridSummaryItemCollection TotalSummary { get; } = new GridSummaryItemCollection();
        public GridSummaryItemCollection GroupSummary { get; } = new GridSummaryItemCollection();
        public GridSortInfoCollection SortInfo { get; } = new GridSortInfoCollection();
        public GridControl()
        {
            SetCurrentValue(ViewProperty, new TableView());
            Columns.CollectionChanged += (sender, e) => OnColumnsChanged(e);
        }
        // The view may also be a tree list view (rows are then its nodes), so the property holds any view.
        public static readonly DependencyProperty ViewProperty = DependencyProperty.Register(nameof(View), typeof(DataViewBase), typeof(GridControl), new PropertyMetadata(default(DataViewBase), (d, e) => ((GridControl)d).OnViewChanged(e.OldValue as DataViewBase, e.NewValue as DataViewBase)));
        public GridViewBase View { get => GetValue(ViewProperty) as GridViewBase; set => SetValue(ViewProperty, value); }
        internal override DataViewBase ActiveView => GetValue(ViewProperty) as DataViewBase;
        internal override System.Collections.Generic.IEnumerable<ColumnBase> ColumnsCore => Columns;
        public static readonly DependencyProperty DetailDescriptorProperty = DependencyProperty.Register(nameof(DetailDescriptor), typeof(DetailDescriptorBase), typeof(GridControl), new PropertyMetadata(default(DetailDescriptorBase)));
        public DetailDescriptorBase DetailDescriptor { get => (DetailDescriptorBase)GetValue(DetailDescriptorProperty); set => SetValue(DetailDescriptorProperty, value); }
        public static readonly DependencyProperty AutoExpandAllGroupsProperty = DependencyProperty.Register(nameof(AutoExpandAllGroups), typeof(bool), typeof(GridControl), new PropertyMetadata(default(bool)));
        public bool AutoExpandAllGroups { get => (bool)GetValue(AutoExpandAllGroupsProperty); set => SetValue(AutoExpandAllGroupsProperty, value); }
        public event EventHandler<CustomColumnDisplayTextEventArgs> CustomColumnDisplayText;
        public event EventHandler<CustomGroupDisplayTextEventArgs> CustomGroupDisplayText;
        public event GridColumnDataEventHandler CustomUnboundColumnData;
        public event RowFilterEventHandler CustomRowFilter;
        public static readonly RoutedEvent GroupRowExpandingEvent = EventManager.RegisterRoutedEvent(nameof(GroupRowExpanding), RoutingStrategy.Bubble, typeof(RowAllowEventHandler), typeof(GridControl));
        public event RowAllowEventHandler GroupRowExpanding { add => AddHandler(GroupRowExpandingEvent, value); remove => RemoveHandler(GroupRowExpandingEvent, value); }
        public event PropertyChangedEventHandler PropertyChanged;
        public void CollapseAllGroups() { }
        public void SortBy(GridColumn column, ColumnSortOrder sortOrder) { }
        public void GroupBy(string fieldName) { }
        public void UngroupBy(string fieldName) { }
        public void UngroupBy(ColumnBase column) { }
        public void GroupBy(ColumnBase column, bool ascending) { }
        /// <summary>A node's depth under a tree list view; a data row stands below the GroupCount group levels.</summary>
        public int GetRowLevelByRowHandle(int rowHandle) =>
            ActiveView is TreeListView tree ? tree.GetNodeByRowHandle(rowHandle)?.Level ?? 0 : IsValidRowHandle(rowHandle) ? GroupCount : 0;
        public int GetParentRowHandle(int rowHandle) =>
            (ActiveView as TreeListView)?.GetNodeByRowHandle(rowHandle)?.ParentNode?.RowHandle ?? DataControlBase.InvalidRowHandle;
        public void ExpandGroupRow(int rowHandle) { }
        public void CollapseGroupRow(int rowHandle) { }
        public bool IsGroupRowHandle(int rowHandle) => rowHandle < 0 && rowHandle != InvalidRowHandle;
        public event RowEventHandler MasterRowExpanded;
        public event RowEventHandler MasterRowCollapsed;
        /// <summary>The value of the focused cell (focused row, current column).</summary>
        public object CurrentCellValue { get => GetFocusedValue(); set => SetCellValue(FocusedRowHandleCore, CurrentColumn, value); }
        public bool IsEditing { get; set; }
        public void RefreshCell(string fieldName, int rowHandle) { }

        internal override bool FiltersRows => CustomRowFilter != null;

        /// <summary>CustomRowFilter decides a row it handles; a row it leaves unhandled is shown.</summary>
        internal override bool IsRowShown(int listIndex)
        {
            var e = new RowFilterEventArgs { ListSourceRowIndex = listIndex, Source = this };
            CustomRowFilter?.Invoke(this, e);
            return !e.Handled || e.Visible;
        }

        /// <summary>An unbound column's value comes from CustomUnboundColumnData, as the grid asks it for a shown cell.</summary>
        internal override object GetUnboundValue(int rowHandle, string fieldName)
        {
            var e = RaiseUnboundColumnData(rowHandle, fieldName, true, null);
            return e?.Value;
        }

        /// <summary>A value set in an unbound column reaches CustomUnboundColumnData in the column's type, as the grid posts an edited cell.</summary>
        internal override void SetUnboundValue(int rowHandle, string fieldName, object value) => RaiseUnboundColumnData(rowHandle, fieldName, false, value);

        private GridColumnDataEventArgs RaiseUnboundColumnData(int rowHandle, string fieldName, bool isGetData, object value)
        {
            var column = Columns.FirstOrDefault(c => c.FieldName == fieldName);
            if (column == null || CustomUnboundColumnData == null)
            {
                return null;
            }
            var e = new GridColumnDataEventArgs { Column = column, ListSourceRowIndex = GetListIndexByRowHandle(rowHandle), IsGetData = isGetData, IsSetData = !isGetData, Value = isGetData ? value : ConvertTo(value, column.FieldType), Source = this };
            CustomUnboundColumnData(this, e);
            return e;
        }
    }
}
