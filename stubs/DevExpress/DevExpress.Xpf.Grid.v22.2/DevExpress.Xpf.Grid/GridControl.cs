// Stand-in for DevExpress GridControl: holds values and raises events only.
using System;
using System.ComponentModel;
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
        public static readonly DependencyProperty ViewProperty = DependencyProperty.Register(nameof(View), typeof(GridViewBase), typeof(GridControl), new PropertyMetadata(default(GridViewBase)));
        public GridViewBase View { get => (GridViewBase)GetValue(ViewProperty); set => SetValue(ViewProperty, value); }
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
        public int GetRowLevelByRowHandle(int rowHandle) => 0;
        public int GetParentRowHandle(int rowHandle) => DataControlBase.InvalidRowHandle;
        public void ExpandGroupRow(int rowHandle) { }
        public void CollapseGroupRow(int rowHandle) { }
        public bool IsGroupRowHandle(int rowHandle) => rowHandle < 0 && rowHandle != InvalidRowHandle;
        public event RowEventHandler MasterRowExpanded;
        public event RowEventHandler MasterRowCollapsed;
        public object CurrentCellValue { get; set; }
        public bool IsEditing { get; set; }
        public void RefreshCell(string fieldName, int rowHandle) { }
    }
}
