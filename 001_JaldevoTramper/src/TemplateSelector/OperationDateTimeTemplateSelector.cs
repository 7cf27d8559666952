/*
 * Chooses which DataTemplate a grid cell uses for the ArrivalDateTime and DepartureDateTime
 * columns, so a cell is shown as editable, locked, awaiting input or TC-out. SelectTemplate
 * branches first on the column's FieldName and then on the row's type. For each row type it casts
 * the grid's ItemsSource to the matching ObservableCollection and hands the row and that
 * collection to an overloaded predicate. Voyage, cargo relet and time charter out rows only ever
 * get Active or Block, while time charter rows can also get Update or TcOut. Any case that is not
 * matched falls back to the base selector.
 */
namespace Jaldevo.Tramper.TemplateSelector
{
    using System.Collections.ObjectModel;
    using System.Windows;
    using System.Windows.Controls;
    using DevExpress.Xpf.Grid;
    using Jaldevo.Tramper.Types.CargoRelet;
    using Jaldevo.Tramper.Types.TimeCharter;
    using Jaldevo.Tramper.Types.Voyage;

    public class OperationDateTimeTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// 締切セルデータテンプレート
        /// </summary>
        public DataTemplate Block { get; set; }

        /// <summary>
        /// 編集可能セルデータテンプレート
        /// </summary>
        public DataTemplate Active { get; set; }

        /// <summary>
        /// 未入力セルデータテンプレート
        /// </summary>
        public DataTemplate Update { get; set; }

        /// <summary>
        /// TcOut締切セルデータテンプレート
        /// </summary>
        public DataTemplate TcOut { get; set; }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // Only DevExpress editor cell data is handled; any other item gets the base template.
            if (!(item is EditGridCellData editGridCellData))
            {
                return base.SelectTemplate(item, container);
            }

            // The TableView is needed to reach the grid and, through it, the whole row collection
            // that the predicates compare against.
            if (!(editGridCellData.View is TableView tableView))
            {
                return base.SelectTemplate(item, container);
            }

            // FieldName is matched as an exact string, so a cell in any other column skips both
            // blocks and reaches the base call at the end.
            if (editGridCellData.Column.FieldName == "ArrivalDateTime")
            {
                if (editGridCellData.Row is VoyagePortItem voyagePortItem)
                {
                    // If ItemsSource is not exactly this collection type, the cast yields null and
                    // control falls through the later type checks to the base template.
                    var voyages = tableView.Grid.ItemsSource as ObservableCollection<VoyagePortItem>;
                    if (voyages != null)
                    {
                        return this.IsUpdateArrival(voyagePortItem, voyages) ? this.Active : this.Block;
                    }
                }

                if (editGridCellData.Row is CargoReletPortItem cargoReletPortItem)
                {
                    var cargoRelets = tableView.Grid.ItemsSource as ObservableCollection<CargoReletPortItem>;
                    if (cargoRelets != null)
                    {
                        return this.IsUpdateArrival(cargoReletPortItem, cargoRelets) ? this.Active : this.Block;
                    }
                }

                if (editGridCellData.Row is TimeCharterPortItem timeCharterPortItem)
                {
                    var timeCharters = tableView.Grid.ItemsSource as ObservableCollection<TimeCharterPortItem>;
                    if (timeCharters != null)
                    {
                        // Order matters: a row that passes both checks gets Active. The two
                        // predicates return false for deleted or TC-out rows, and IsTcOutPortItem
                        // returns true for exactly those rows, so they get TcOut; any other row
                        // that fails both checks gets Block.
                        if (this.IsActiveArrival(timeCharterPortItem, timeCharters))
                        {
                            return this.Active;
                        }
                        if (this.IsUpdateArrival(timeCharterPortItem, timeCharters))
                        {
                            return this.Update;
                        }
                        if (this.IsTcOutPortItem(timeCharterPortItem))
                        {
                            return this.TcOut;
                        }

                        return this.Block;
                    }
                }

                if (editGridCellData.Row is TimeCharterOutPortItem timeCharterOutPortItem)
                {
                    var timeCharterOuts = tableView.Grid.ItemsSource as ObservableCollection<TimeCharterOutPortItem>;
                    if (timeCharterOuts == null)
                    {
                        // Returning base here gives the same result as falling through, because no
                        // departure check applies to an arrival cell.
                        return base.SelectTemplate(item, container);
                    }

                    return this.IsUpdateArrival(timeCharterOutPortItem, timeCharterOuts) ? this.Active : this.Block;
                }
            }

            if (editGridCellData.Column.FieldName == "DepartureDateTime")
            {
                if (editGridCellData.Row is VoyagePortItem voyagePortItem)
                {
                    var voyages = tableView.Grid.ItemsSource as ObservableCollection<VoyagePortItem>;
                    if (voyages != null)
                    {
                        return this.IsUpdateDeparture(voyagePortItem, voyages) ? this.Active : this.Block;
                    }
                }

                if (editGridCellData.Row is CargoReletPortItem cargoReletPortItem)
                {
                    var cargoRelets = tableView.Grid.ItemsSource as ObservableCollection<CargoReletPortItem>;
                    if (cargoRelets != null)
                    {
                        return this.IsUpdateDeparture(cargoReletPortItem, cargoRelets) ? this.Active : this.Block;
                    }
                }

                if (editGridCellData.Row is TimeCharterPortItem timeCharterPortItem)
                {
                    var timeCharters = tableView.Grid.ItemsSource as ObservableCollection<TimeCharterPortItem>;
                    if (timeCharters != null)
                    {
                        // Departure cells for time charter rows never get TcOut: a deleted or
                        // TC-out row fails every predicate and gets Block.
                        if (this.IsActiveDeparture(timeCharterPortItem, timeCharters))
                        {
                            return this.Active;
                        }

                        if (!this.IsUpdateDeparture(timeCharterPortItem, timeCharters))
                        {
                            return this.Block;
                        }

                        return this.Update;
                    }
                }

                if (editGridCellData.Row is TimeCharterOutPortItem timeCharterOutPortItem)
                {
                    var timeCharterOuts = tableView.Grid.ItemsSource as ObservableCollection<TimeCharterOutPortItem>;
                    if (timeCharterOuts != null)
                    {
                        return this.IsUpdateDeparture(timeCharterOutPortItem, timeCharterOuts) ? this.Active : this.Block;
                    }
                }
            }

            return base.SelectTemplate(item, container);
        }

        /// <summary>
        /// 到着日時入力欄タイプ判定
        /// </summary>
        private bool IsUpdateArrival(VoyagePortItem item, ObservableCollection<VoyagePortItem> items)
        {
            // A row that is not a draft is always locked, whatever its position.
            if (!item.IsDraft)
            {
                return false;
            }

            // When FirstPort returns a port, that port's IsArrived state decides. Otherwise only
            // the row at index 0 is locked; for example, a draft row at index 2 gets Active. A row
            // missing from the list gives IndexOf -1 and is also treated as editable.
            var first = items.FirstPort(item);
            if (first != null)
            {
                return first.IsArrived();
            }

            return items.IndexOf(item) != 0;
        }

        /// <summary>
        /// 到着日時入力欄タイプ判定
        /// </summary>
        private bool IsUpdateArrival(CargoReletPortItem item, ObservableCollection<CargoReletPortItem> items)
        {
            if (!item.IsDraft)
            {
                return false;
            }

            var first = items.FirstPort(item);
            if (first != null)
            {
                return first.IsArrived();
            }

            return items.IndexOf(item) != 0;
        }

        private bool IsUpdateArrival(TimeCharterPortItem item, ObservableCollection<TimeCharterPortItem> items)
        {
            if (!item.IsDraft || item.IsDelete || item.IsTcOut)
            {
                return false;
            }

            // Unlike the voyage and cargo relet overloads, this one has no fallback to the row
            // index: if FirstPort called with true returns null, the cell is locked.
            var first = items.FirstPort(item, true);
            if (first == null)
            {
                return false;
            }

            return first.IsArrived();
        }

        private bool IsActiveArrival(TimeCharterPortItem item, ObservableCollection<TimeCharterPortItem> items)
        {
            if (!item.IsDraft || item.IsDelete || item.IsTcOut)
            {
                return false;
            }

            // Editable only for the row that IsNextPort accepts, and only while the collection's
            // LastPort has not arrived. LastPort is dereferenced directly.
            if (!items.IsNextPort(item))
            {
                return false;
            }

            return items.LastPort().IsArrived() == false;
        }

        /// <summary>
        /// A deleted row counts as TC-out whether or not IsTcOut is set; otherwise the result is
        /// IsTcOut itself.
        /// </summary>
        private bool IsTcOutPortItem(TimeCharterPortItem item)
        {
            if (!item.IsDelete)
            {
                return item.IsTcOut;
            }
            return true;
        }

        private bool IsUpdateArrival(TimeCharterOutPortItem item, ObservableCollection<TimeCharterOutPortItem> items)
        {
            // A TC-out row must be active and not closed. It then also needs a previous port from
            // PrevPort that has IsTcOutDeparted set; without a previous port the cell stays
            // locked.
            if (!item.IsTcOutActive || item.IsTcOutClose)
            {
                return false;
            }
            var prev = items.PrevPort(item);
            if (prev == null)
            {
                return false;
            }
            if (prev.IsTcOutDeparted == false)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 出港日時入力欄タイプ判定
        /// </summary>
        private bool IsUpdateDeparture(VoyagePortItem item, ObservableCollection<VoyagePortItem> items)
        {
            if (!item.IsDraft)
            {
                return false;
            }

            // A draft row at index 0 can always be edited. For any other draft row the result is
            // IsUnLoadActive, so a draft at index 1 whose IsUnLoadActive is false gets Block.
            if (items.IndexOf(item) != 0)
            {
                return item.IsUnLoadActive();
            }

            return true;
        }

        /// <summary>
        /// 出港日時入力欄タイプ判定
        /// </summary>
        private bool IsUpdateDeparture(CargoReletPortItem item, ObservableCollection<CargoReletPortItem> items)
        {
            if (!item.IsDraft)
            {
                return false;
            }

            // Same rule as the voyage overload, except that CanActive decides for rows after the
            // first.
            if (items.IndexOf(item) != 0)
            {
                return item.CanActive();
            }

            return true;
        }

        private bool IsUpdateDeparture(TimeCharterPortItem item, ObservableCollection<TimeCharterPortItem> items)
        {
            if (!item.IsDraft || item.IsDelete || item.IsTcOut)
            {
                return false;
            }

            // The first port is found with IsFirstPort rather than by list index 0.
            if (items.IsFirstPort(item))
            {
                return true;
            }

            return item.IsUnLoadActive();
        }

        private bool IsActiveDeparture(TimeCharterPortItem item, ObservableCollection<TimeCharterPortItem> items)
        {
            if (!item.IsDraft || item.IsDelete || item.IsTcOut)
            {
                return false;
            }

            // For a draft row that passes LastPortNotCancel, Active applies only while
            // IsUnLoadActive is false. When IsUnLoadActive is true, the Update check that follows
            // returns Update instead.
            if (items.LastPortNotCancel(item) == false)
            {
                return false;
            }

            return item.IsUnLoadActive() == false;
        }

        private bool IsUpdateDeparture(TimeCharterOutPortItem item, ObservableCollection<TimeCharterOutPortItem> items)
        {
            if (!item.IsTcOutActive || item.IsTcOutClose)
            {
                return false;
            }
            // Departure opens only after arrival is recorded on the same TC-out row, as long as it
            // is active and not closed.
            return item.IsTcOutArrived;
        }
    }
}
