/*
 * Shows statistics in a DevExpress grid grouped first by folder and then by period, with operation
 * rows beneath. Layouts are saved to and restored from XML under a key built from the layout name
 * and user name. Summaries, grouping and the pinned workbook column are set in code rather than
 * taken from that XML. Expanding a folder or period row can raise GroupExpanding inside a modal
 * runner so listeners can load children, and the expansion is cancelled if none appear. The
 * selection properties read the operation item under the current row, and double-clicking an
 * operation row raises OperationItemDoubleClick.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using DevExpress.Mvvm.Native;
using DevExpress.Xpf.Core.Serialization;
using DevExpress.Xpf.Grid;
using Jaldevo.App;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Statistics;
using Jaldevo.Tramper.ViewModel.Statistics;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Controls.Portal.Statistics
{
	public partial class StatisticsTableControl : UserControl, IComponentConnector
	{
		/// <summary>
		/// The compact column set, exposed through StandardColumns.
		/// </summary>
		private readonly List<GridColumn> standardColumns;

		/// <summary>
		/// Every column that may stay visible: LoadLayout hides any grid column not listed here, so
		/// a new column must be added to this list before it can ever show.
		/// </summary>
		private readonly List<GridColumn> fullColumns;

		private StatisticsTableVM ViewModel => (StatisticsTableVM)base.DataContext;

		/// <summary>
		/// The focused row takes priority; the selected row is used only when there is no current
		/// item.
		/// </summary>
		public StatisticsTableViewItem SelectedItem => (StatisticsTableViewItem)(gStatistics.CurrentItem ?? gStatistics.SelectedItem);

		public IEnumerable<StatisticsTableViewItem> SelectedItems => gStatistics.SelectedItems.Cast<StatisticsTableViewItem>();

		/// <summary>
		/// Only a row holding an OperationStatisticsItem has a workbook, so folder or period rows
		/// and an empty selection yield null; the name and type properties below follow the same
		/// rule.
		/// </summary>
		public int? SelectedWorkbookId
		{
			get
			{
				StatisticsTableViewItem selectedItem = SelectedItem;
				if (selectedItem == null)
				{
					return null;
				}
				if (selectedItem.StatisticsChildItem is OperationStatisticsItem operationStatisticsItem)
				{
					return operationStatisticsItem.Id;
				}
				return null;
			}
		}

		public string SelectedWorkbookName
		{
			get
			{
				StatisticsTableViewItem selectedItem = SelectedItem;
				if (selectedItem == null)
				{
					return null;
				}
				if (selectedItem.StatisticsChildItem is OperationStatisticsItem operationStatisticsItem)
				{
					return operationStatisticsItem.OperationName;
				}
				return null;
			}
		}

		public SheetType? SelectedWorkbookType
		{
			get
			{
				StatisticsTableViewItem selectedItem = SelectedItem;
				if (selectedItem == null)
				{
					return null;
				}
				if (selectedItem.StatisticsChildItem is OperationStatisticsItem operationStatisticsItem)
				{
					return operationStatisticsItem.SheetType;
				}
				return null;
			}
		}

		public IEnumerable<GridColumn> StandardColumns => standardColumns;

		public IEnumerable<GridColumn> FullColumns => fullColumns;

		public event EventHandler<StatisticsTableViewItem> GroupExpanding;

		public event EventHandler OperationItemDoubleClick;

		public StatisticsTableControl()
		{
			InitializeComponent();
			standardColumns = new List<GridColumn>
			{
				gcWorkbookName,
				gcVessel,
				gcStatisticsDate,
				gcCargo,
				gcCharterer,
				gcFreightQuantity,
				gcTcOutHireDuration,
				gcTotalRevenue,
				gcOperationExpense,
				gcDailyCbase,
				gcTotalProfit
			};
			fullColumns = new List<GridColumn>
			{
				gcWorkbookName,
				gcVessel,
				gcStatisticsDate,
				gcCharterer,
				gcTotalDuration,
				gcCommencedDate,
				gcCompletedDate,
				gcCargo,
				gcFreightQuantity,
				gcFreightUnitFreight,
				gcFreightTotalFreight,
				gcFreightRevenue,
				gcFreightProfit,
				gcFreightProfitRate,
				gcTcOutHireDuration,
				gcTcOutHireUnitHire,
				gcTcOutHireTotalHire,
				gcTcOutHireRevenue,
				gcTcOutHireProfit,
				gcTcOutHireProfitRate,
				gcTotalRevenue,
				gcOperationExpense,
				gcPortCharge,
				gcCargoExpense,
				gcBunkerExpense,
				gcOperationOtherExpense,
				gcTcInUnitHire,
				gcTcInTotalHire,
				gcDailyCbase,
				gcLoadingOrDeliveryPort,
				gcDischargingOrRedeliveryPort,
				gcTotalProfit,
				gcTotalProfitRate
			};
		}

		public void LoadLayout(string layoutName)
		{
			// The summaries defined on the grid are captured before the restore and added back
			// afterwards, so the saved XML never decides which summaries exist.
			List<GridSummaryItem> list = gStatistics.GroupSummary.OfType<GridSummaryItem>().ToList();
			List<GridSummaryItem> list2 = gStatistics.TotalSummary.OfType<GridSummaryItem>().ToList();
			// SaveLayout builds the same key from the grid path, the layout name and the user
			// name, so a layout reloads from where it was saved.
			gStatistics.RestoreLayoutFromXml($"{StatisticsTableVM.LayoutGridPath}_{layoutName}{StatisticsTableVM.LayoutUserName}");
			gStatistics.GroupSummary.Clear();
			gStatistics.TotalSummary.Clear();
			foreach (GridSummaryItem item in list)
			{
				gStatistics.GroupSummary.Add(item);
			}
			foreach (GridSummaryItem item2 in list2)
			{
				gStatistics.TotalSummary.Add(item2);
			}
			// Grouping and pinning are reapplied here because SaveLayout keeps them out of the
			// XML: folder becomes group level 0, period level 1, and the workbook column is fixed
			// on the left.
			gcFolder.GroupIndex = 0;
			gcPeriod.GroupIndex = 1;
			gcWorkbookName.Fixed = FixedStyle.Left;
			if (gcWorkbookName.FixedWidth)
			{
				gcWorkbookName.Width = gcWorkbookName.MinWidth;
			}
			// Any grid column not in fullColumns is hidden, whatever the restored layout said
			// about it.
			IEnumerable<GridColumn> enumerable = gStatistics.Columns.Except(fullColumns);
			enumerable.ForEach(c => c.Visible = false);
		}

		public void SaveLayout(string layoutName)
		{
			// Vetoes GroupBy and DestroyAction properties on the grid, so the saved file cannot
			// carry grouping that would clash with the folder and period levels.
			gStatistics.AddHandler(DXSerializer.AllowPropertyEvent, new AllowPropertyEventHandler(delegate(object s, AllowPropertyEventArgs x)
			{
				if (x.Property.Name.EndsWith(".GroupBy") || x.Property.Name.EndsWith(".DestroyAction"))
				{
					x.Allow = false;
				}
			}));
			foreach (GridColumn item3 in gStatistics.Columns)
			{
				GridColumn item = item3;
				item.AddHandler(DXSerializer.AllowPropertyEvent, new AllowPropertyEventHandler(delegate(object s, AllowPropertyEventArgs e)
				{
					// The folder and period columns save nothing, the workbook column saves only
					// its width, and every other column saves its width, position and visibility.
					if (item == gcFolder)
					{
						e.Allow = false;
					}
					else if (item == gcPeriod)
					{
						e.Allow = false;
					}
					else if (item == gcWorkbookName)
					{
						e.Allow = e.DependencyProperty == BaseColumn.ActualWidthProperty;
					}
					else
					{
						e.Allow = e.DependencyProperty == BaseColumn.ActualWidthProperty || e.DependencyProperty == BaseColumn.VisibleIndexProperty || e.DependencyProperty == BaseColumn.VisibleProperty;
					}
					e.Handled = true;
				}));
			}
			gStatistics.SaveLayoutToXml($"{StatisticsTableVM.LayoutGridPath}_{layoutName}{StatisticsTableVM.LayoutUserName}");
		}

		private void GStatistics_ItemsSourceChanged(object sender, ItemsSourceChangedEventArgs e)
		{
			// Acts only once the view model supplies its collection; any other items source leaves
			// the grouping as it is.
			if (!(e.NewItemsSource is ObservableCollection<StatisticsTableViewItem>))
			{
				return;
			}
			StatisticsPeriodType statisticsPeriodType = ViewModel.StatisticsPeriodType;
			// Daily statistics drop the period group level and all other period types restore it.
			// The workbook column gains 35 when ungrouped and loses 35 when grouped, so one toggle
			// each way returns it to its earlier MinWidth and Width.
			if (statisticsPeriodType == StatisticsPeriodType.Daily)
			{
				if (gcPeriod.IsGrouped)
				{
					gStatistics.UngroupBy(gcPeriod);
					gcWorkbookName.MinWidth = gcWorkbookName.MinWidth + 35;
					gcWorkbookName.Width = new GridColumnWidth(gcWorkbookName.Width.Value + 35);
				}
			}
			else if (!gcPeriod.IsGrouped)
			{
				gStatistics.GroupBy(gcPeriod, false);
				gcWorkbookName.MinWidth = gcWorkbookName.MinWidth - 35;
				gcWorkbookName.Width = new GridColumnWidth(gcWorkbookName.Width.Value - 35);
			}
			UpdateLayout();
		}

		private void GStatistics_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column == gcCharterer)
			{
				if (!(e.Value is IEnumerable<string> source))
				{
					return;
				}
				// The value is a list, so duplicates are removed before joining with the separator
				// string as written; for example, [A, B, A] shows A and B once each. The cargo
				// column below uses the same rule.
				e.DisplayText = string.Join("@#Charterer1#", source.Distinct());
			}
			else if (e.Column == gcCargo)
			{
				if (!(e.Value is IEnumerable<string> source2))
				{
					return;
				}
				e.DisplayText = string.Join("@#Charterer1#", source2.Distinct());
			}
			else
			{
				// Port columns join the distinct names returned by GetPortName(false, false), in
				// the same way as the text columns above.
				if (e.Column != gcLoadingOrDeliveryPort && e.Column != gcDischargingOrRedeliveryPort || !(e.Value is IEnumerable<IPortDescriptor> source3))
				{
					return;
				}
				e.DisplayText = string.Join("@#Charterer1#", (from item in source3
					select item.GetPortName(false, false)).Distinct());
			}
		}

		private void GStatistics_GroupRowExpanding(object sender, RowAllowEventArgs e)
		{
			StatisticsTableViewItem viewItem = e.Row as StatisticsTableViewItem;
			if (viewItem == null)
			{
				return;
			}
			int level = gStatistics.GetRowLevelByRowHandle(e.RowHandle);
			// A folder or period group whose item Id is 0 has nothing to load, so it is not
			// allowed to expand.
			if (!HasChildrenAtLevel(level))
			{
				e.Allow = false;
				return;
			}
			// Only the level that is filled on demand for the current period type raises
			// GroupExpanding; other levels with children expand without it.
			if (IsSelectableLevel(level))
			{
				ModalActionRunner.Run(Window.GetWindow(this), () => RaiseGroupExpanding(level), null);
			}

			void RaiseGroupExpanding(int groupLevel)
			{
				// The handler's changes are made inside a data update; finally pairs it with
				// EndDataUpdate and refreshes the layout even when the handler throws.
				gStatistics.BeginDataUpdate();
				try
				{
					EventHandler<StatisticsTableViewItem> eventHandler = GroupExpanding;
					if (eventHandler != null)
					{
						eventHandler(this, viewItem);
					}
					// The check is repeated after the handler has run, and the expansion is
					// cancelled if the group still has no children.
					if (!HasChildrenAtLevel(groupLevel))
					{
						e.Allow = false;
					}
				}
				catch (Exception ex)
				{
					// A failing handler is logged and cancels the expansion instead of letting the
					// exception escape.
					e.Allow = false;
					JaldevoLogger.Current.Error(ex);
				}
				finally
				{
					gStatistics.EndDataUpdate();
					UpdateLayout();
				}
			}

			bool HasChildrenAtLevel(int groupLevel)
			{
				if (groupLevel == gcFolder.GroupIndex)
				{
					return viewItem.FolderStatisticsItem.Id != 0;
				}
				if (groupLevel == gcPeriod.GroupIndex)
				{
					return viewItem.PeriodStatisticsItem.Id != 0;
				}
				return false;
			}

			bool IsSelectableLevel(int groupLevel)
			{
				StatisticsPeriodType periodType = ViewModel.StatisticsPeriodType;
				// Monthly and the period types ordered before it fill rows at the period level.
				// Daily fills at the folder level because its period grouping is removed, and any
				// other type never raises the event.
				if (periodType <= StatisticsPeriodType.Monthly)
				{
					return groupLevel == gcPeriod.GroupIndex;
				}
				if (periodType == StatisticsPeriodType.Daily)
				{
					return groupLevel == gcFolder.GroupIndex;
				}
				return false;
			}
		}

		private int GetRowHandle(StatisticsTableViewItem viewItem)
		{
			// Turns a view item into a grid row handle through its list-source index under the
			// selected tree item.
			int listSourceRowIndex = StatisticsTableVM.GetRowIndex(ViewModel.SelectedTreeItem, viewItem);
			return gStatistics.GetRowHandleByListIndex(listSourceRowIndex);
		}

		private void ChangeFirstLevelExpanded(int rowHandle, bool isExpanded)
		{
			int firstLevelRowHandle = GetFirstLevelRowHandle(rowHandle);
			if (isExpanded)
			{
				gStatistics.ExpandGroupRow(firstLevelRowHandle);
			}
			else
			{
				gStatistics.CollapseGroupRow(firstLevelRowHandle);
			}
		}

		private int GetFirstLevelRowHandle(int rowHandle)
		{
			int groupIndex = gcFolder.GroupIndex;
			// Climbs parent handles until it reaches the folder group level, so the start handle
			// must lie inside a folder group for the loop to end.
			while (gStatistics.GetRowLevelByRowHandle(rowHandle) != groupIndex)
			{
				rowHandle = gStatistics.GetParentRowHandle(rowHandle);
			}
			return rowHandle;
		}

		private void TvStatistics_RowDoubleClick(object sender, RowDoubleClickEventArgs e)
		{
			// The event is raised only for operation rows, the only rows for which
			// SelectedWorkbookId has a value.
			int? selectedWorkbookId = SelectedWorkbookId;
			if (selectedWorkbookId.HasValue)
			{
				EventHandler eventHandler = OperationItemDoubleClick;
				if (eventHandler != null)
				{
					eventHandler(this, EventArgs.Empty);
				}
			}
		}
	}
}
