/*
 * Chooses a cell template for the estimated arrival and departure columns of a DevExpress grid
 * TableView, giving each row Active, Block or TcOut. SelectTemplate first matches the column's
 * field name. It then checks that the row's type matches the grid's ItemsSource, which must be an
 * ObservableCollection of that same row type, and passes both to the matching IsActive* overload.
 * Voyage and cargo relet rows are judged here from their position in the list, while time charter
 * rows defer to extension methods on their collection. Any cell that fits none of these shapes
 * gets the base selector's result, which for the stock DataTemplateSelector is null.
 */
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Jaldevo.Tramper.TemplateSelector
{
    /// <summary>
    /// 預估到/離時間的樣版選擇器。
    /// </summary>
    public class EstimationDateTimeTemplateSelector
        : DataTemplateSelector
    {
        /// <summary>取得/設定「封鎖」的資料樣版。</summary>
        public DataTemplate Block { get; set; }

        /// <summary>取得/設定「活動」的資料樣版。</summary>
        public DataTemplate Active { get; set; }

        /// <summary>取得/設定「停租」的資料樣版。</summary>
        public DataTemplate TcOut { get; set; }

        /// <summary>為指定的資料選擇樣版。</summary>
        /// <param name="item">傳回要選用之樣版傳回的資料。</param>
        /// <param name="container">參考的容器項目。</param>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is EditGridCellData cellData)
            {
                if (cellData.View is TableView tableView)
                {
                    // nameof yields only the plain string "EstimatedArrival", so this branch
                    // catches that field name for all three row types, not just voyage rows.
                    if (cellData.Column.FieldName.Equals(nameof(VoyagePortItem.EstimatedArrival)))
                    {
                        // The row and the ItemsSource must agree on type; a voyage row inside any
                        // other collection type, such as a List or a view wrapper, matches no
                        // branch and reaches the base call.
                        if (cellData.Row is VoyagePortItem portInfo
                            && tableView.DataControl.ItemsSource is ObservableCollection<VoyagePortItem> items)
                        {
                            if (this.IsActiveArrival(portInfo, items))
                            {
                                return this.Active;
                            }
                            else
                            {
                                return this.Block;
                            }
                        }
                        else if (cellData.Row is CargoReletPortItem cargoReletPortItem
                            && tableView.DataControl.ItemsSource is ObservableCollection<CargoReletPortItem> cargoReletPortItems)
                        {
                            if (this.IsActiveArrival(cargoReletPortItem, cargoReletPortItems))
                            {
                                return this.Active;
                            }
                            else
                            {
                                return this.Block;
                            }
                        }
                        else if (cellData.Row is TimeCharterPortItem tcSoa
                            && tableView.DataControl.ItemsSource is ObservableCollection<TimeCharterPortItem> tcPortItems)
                        {
                            // Active is tested before TcOut, so a time charter port whose arrival
                            // is active shows Active even when it is also an off-hire begin or end
                            // port; TcOut only replaces what would otherwise be Block.
                            if (this.IsActiveArrival(tcSoa, tcPortItems))
                            {
                                return this.Active;
                            }
                            else if (this.IsTcOutPortItem(tcSoa))
                            {
                                return this.TcOut;
                            }
                            else
                            {
                                return this.Block;
                            }
                        }
                    }
                    else if (cellData.Column.FieldName.Equals(nameof(VoyagePortItem.EstimatedDeparture)))
                    {
                        if (cellData.Row is VoyagePortItem portInfo
                            && tableView.DataControl.ItemsSource is ObservableCollection<VoyagePortItem> items)
                        {
                            if (this.IsActiveDeparture(portInfo, items))
                            {
                                return this.Active;
                            }
                            else
                            {
                                return this.Block;
                            }
                        }
                        else if (cellData.Row is CargoReletPortItem cargoReletPortItem
                            && tableView.DataControl.ItemsSource is ObservableCollection<CargoReletPortItem> cargoReletPortItems)
                        {
                            if (this.IsActiveDeparture(cargoReletPortItem, cargoReletPortItems))
                            {
                                return this.Active;
                            }
                            else
                            {
                                return this.Block;
                            }
                        }
                        else if (cellData.Row is TimeCharterPortItem tcSoa
                            && tableView.DataControl.ItemsSource is ObservableCollection<TimeCharterPortItem> tcPortItems)
                        {
                            if (this.IsActiveDeparture(tcSoa, tcPortItems))
                            {
                                return this.Active;
                            }
                            else
                            {
                                return this.Block;
                            }
                        }
                    }
                }
            }

            // Reached for non-grid items, non-TableView views, other columns, or a row whose type
            // does not match the collection type.
            return base.SelectTemplate(item, container);
        }

        /// <summary>判斷指定的資料是否為活動資料。</summary>
        /// <param name="item">要判斷的資料。</param>
        /// <param name="items">同層級的全部資料。</param>
        private bool IsActiveArrival(VoyagePortItem item, ObservableCollection<VoyagePortItem> items)
        {
            var first = items.FirstOrDefault(item);

            // A port that is not a full port never gets an active arrival, whatever its position
            // in the list.
            if (item.IsFullyPort())
            {
                if (first is null)
                {
                    return items.IndexOf(item) != 0;
                }
            }

            return false;
        }

        /// <summary>判斷指定的資料是否為活動資料。</summary>
        /// <param name="item">要判斷的資料。</param>
        /// <param name="items">同層級的全部資料。</param>
        private bool IsActiveArrival(CargoReletPortItem item, ObservableCollection<CargoReletPortItem> items)
        {
            var first = items.FirstOrDefault(item);

            if (item.IsFullyPort())
            {
                if (first is null)
                {
                    return items.IndexOf(item) != 0;
                }
            }

            return false;
        }

        /// <summary>判斷指定的資料是否為活動資料。</summary>
        /// <param name="item">要判斷的資料。</param>
        /// <param name="items">同層級的全部資料。</param>
        private bool IsActiveArrival(TimeCharterPortItem item, ObservableCollection<TimeCharterPortItem> items)
        {
            if (item.IsFullyPort())
            {
                // The position rules for time charter arrivals come from the collection's
                // IsActiveArrival extension; this overload only adds the full-port check in front
                // of it.
                return items.IsActiveArrival(item);
            }

            return false;
        }

        /// <summary>判斷指定的資料是否為「停租」資料。</summary>
        /// <param name="item">要判斷的資料。</param>
        private bool IsTcOutPortItem(TimeCharterPortItem item)
        {
            // Either IsTcOutHireBeginDate or IsTcOutHireEndDate being true selects TcOut; unlike
            // the active checks, no full-port test is made here.
            if (item.IsTcOutHireBeginDate() || item.IsTcOutHireEndDate())
            {
                return true;
            }

            return false;
        }

        /// <summary>判斷指定的資料是否為活動資料。</summary>
        /// <param name="item">要判斷的資料。</param>
        /// <param name="items">同層級的全部資料。</param>
        private bool IsActiveDeparture(VoyagePortItem item, ObservableCollection<VoyagePortItem> items)
        {
            if (item.IsFullyPort())
            {
                // Only the first row's departure is active. With three full ports, index 0 gets
                // Active and indexes 1 and 2 get Block; a row missing from the list gives -1 and
                // so also gets Block.
                return items.IndexOf(item) == 0;
            }

            return false;
        }

        /// <summary>判斷指定的資料是否為活動資料。</summary>
        /// <param name="item">要判斷的資料。</param>
        /// <param name="items">同層級的全部資料。</param>
        private bool IsActiveDeparture(CargoReletPortItem item, ObservableCollection<CargoReletPortItem> items)
        {
            if (item.IsFullyPort())
            {
                // Same rule as the voyage overload: only a full port at index 0 is active.
                return items.IndexOf(item) == 0;
            }

            return false;
        }

        /// <summary>判斷指定的資料是否為活動資料。</summary>
        /// <param name="item">要判斷的資料。</param>
        /// <param name="items">同層級的全部資料。</param>
        private bool IsActiveDeparture(TimeCharterPortItem item, ObservableCollection<TimeCharterPortItem> items)
        {
            if (item.IsFullyPort())
            {
                // A full port that IsFirstPortItem reports as first is active with no further
                // check; later full ports fall back to the collection's IsActiveDeparture
                // extension.
                if (items.IsFirstPortItem(item))
                {
                    return true;
                }

                return items.IsActiveDeparture(item);
            }

            return false;
        }
    }
}
