/*
 * Picks cell templates for DevExpress grid cells in port and time-charter tables. Each selector
 * reads the row behind an EditGridCellData and chooses one of two templates it was given: Block,
 * or Edit/Active. The choice depends on the row's type (VoyagePortItem, CargoReletPortItem or
 * TimeCharterPortItem), its flags, its row handle and, for some selectors, the whole bound
 * collection. The row types are tried in that order. Anything not handled, such as a non-grid
 * item, missing row data or an unlisted row type, goes to the base DataTemplateSelector. The
 * selectors keep no state between calls, so the result depends only on the cell passed in.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Grid;
using Jaldevo.Tramper.Types.CargoRelet;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.Types.Voyage;

namespace Jaldevo.Tramper.TemplateSelector {
    /// <summary>
    /// 根據單元格數據上下文的類型返回相應的模板。
    /// </summary>
    public class PortIdleTemplateSelector : DataTemplateSelector {
        /// <summary>
        /// Template assigned from markup. The getter hands back whatever was set, or null if
        /// nothing was.
        /// </summary>
        public DataTemplate Block {
            get { return _block; }
            set { _block = value; }
        }
        public DataTemplate Edit {
            get { return _edit; }
            set { _edit = value; }
        }
        /// <summary>
        /// Returns Block for a non-sea-work row that has no Cp2IdTemp or sits at handle 0 or below;
        /// otherwise returns Edit. A sea-work voyage row gets Edit even at handle 0. A non-sea row
        /// at handle 3 with Cp2IdTemp set also gets Edit.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject? container) {
            var cell = item as EditGridCellData;
            if (cell != null) {
                var recordData = cell.RowData;
                if (recordData != null) {
                    var row = recordData.Row as VoyagePortItem;
                    if (row != null) {
                        if (!row.isCargoWorkBySea) {
                            // Handle 0 is the first data row, so that row is blocked here whenever
                            // it is not sea work.
                            if (row.Cp2IdTemp == null || recordData.RowHandle.Value <= 0) {
                                return Block;
                            }
                        }
                        return Edit;
                    }
                    var row2 = recordData.Row as CargoReletPortItem;
                    if (row2 != null) {
                        if (!row2.isCargoWorkBySea) {
                            // Same rule as the voyage branch, but it checks CrpCp2IdTemp instead
                            // of Cp2IdTemp.
                            if (row2.CrpCp2IdTemp == null || recordData.RowHandle.Value <= 0) {
                                return Block;
                            }
                        }
                        return Edit;
                    }
                    var row3 = recordData.Row as TimeCharterPortItem;
                    if (row3 != null) {
                        // Shore work, floating work, or a handle of 0 or below wins over every
                        // other flag. For example, a sea-work row at handle 0 still gets Block.
                        if (row3.isCargoWorkByShore || row3.isCargoWorkByFloating || !(recordData.RowHandle.Value > 0)) {
                            return Block;
                        }
                        // A row that reaches this point needs either sea work or speed consumption
                        // to be editable. A row at handle 2 with only isSpeedConsumption set gets
                        // Edit.
                        if (!row3.isCargoWorkBySea && !row3.isSpeedConsumption) {
                            return Block;
                        }
                        return Edit;
                    }
                }
            }

            // The item is not a grid cell, has no row data, or holds a row of another type, so the
            // base selector decides.
            return base.SelectTemplate(item, container);
        }
        /// <summary>
        /// Initialised with null! only to satisfy nullable analysis. Until markup assigns it,
        /// selection can return null.
        /// </summary>
        private DataTemplate _block = null!;
        private DataTemplate _edit = null!;
    }

    /// <summary>
    /// 根據單元格數據上下文的類型返回相應的模板。
    /// </summary>
    public class PortTemplateSelector : DataTemplateSelector {
        public DataTemplate Block {
            get { return _block; }
            set { _block = value; }
        }
        public DataTemplate Edit {
            get { return _edit; }
            set { _edit = value; }
        }
        /// <summary>
        /// For voyage and cargo-relet rows, this reverses part of PortIdleTemplateSelector: sea
        /// work gives Block, and every other row gives Edit whatever its handle or id. Time-charter
        /// rows are also blocked for shore or floating work.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject? container) {
            var cell = item as EditGridCellData;
            if (cell != null) {
                var recordData = cell.RowData;
                if (recordData != null) {
                    var row = recordData.Row as VoyagePortItem;
                    if (row != null) {
                        return row.isCargoWorkBySea ? Block : Edit;
                    }
                    var row2 = recordData.Row as CargoReletPortItem;
                    if (row2 != null) {
                        return row2.isCargoWorkBySea ? Block : Edit;
                    }
                    var row3 = recordData.Row as TimeCharterPortItem;
                    if (row3 != null) {
                        // Any one of the three cargo-work flags blocks a time-charter row. Edit is
                        // left only when all three are false.
                        if (row3.isCargoWorkBySea) {
                            return Block;
                        }
                        if (row3.isCargoWorkByShore) {
                            return Block;
                        }
                        if (row3.isCargoWorkByFloating) {
                            return Block;
                        }
                        return Edit;
                    }
                }
            }
            return base.SelectTemplate(item, container);
        }
        private DataTemplate _block = null!;
        private DataTemplate _edit = null!;
    }

    /// <summary>
    /// 根據單元格數據上下文的類型返回相應的模板。
    /// </summary>
    public class PortWorkTemplateSelector : DataTemplateSelector {
        public DataTemplate Block {
            get { return _block; }
            set { _block = value; }
        }
        public DataTemplate Edit {
            get { return _edit; }
            set { _edit = value; }
        }
        /// <summary>
        /// Handles only voyage and cargo-relet rows. Time-charter rows fall to the base selector.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject? container) {
            var cell = item as EditGridCellData;
            if (cell != null) {
                var recordData = cell.RowData;
                if (recordData != null) {
                    var row = recordData.Row as VoyagePortItem;
                    if (row != null) {
                        // Sea work always gives Block. Otherwise the row is blocked only when it
                        // has an id and isPassByPort is true. For example, a non-sea row with
                        // Cp2IdTemp set and isPassByPort false gets Edit.
                        if (!row.isCargoWorkBySea) {
                            if (row.Cp2IdTemp == null || !row.isPassByPort) {
                                return Edit;
                            }
                        }
                        return Block;
                    }
                    var row2 = recordData.Row as CargoReletPortItem;
                    if (row2 != null) {
                        if (!row2.isCargoWorkBySea) {
                            if (row2.CrpCp2IdTemp == null || !row2.isPassByPort) {
                                return Edit;
                            }
                        }
                        return Block;
                    }
                }
            }
            return base.SelectTemplate(item, container);
        }
        private DataTemplate _block = null!;
        private DataTemplate _edit = null!;
    }

    /// <summary>
    /// 根據單元格數據上下文的類型返回相應的模板。
    /// </summary>
    public class RotationTypeTemplateSelector : DataTemplateSelector {
        public DataTemplate Block {
            get { return _block; }
            set { _block = value; }
        }
        public DataTemplate Edit {
            get { return _edit; }
            set { _edit = value; }
        }
        /// <summary>
        /// Needs the cell's view to be a TableView, because the time-charter branch reads the
        /// grid's ItemsSource through it. If the view is of another kind, even voyage and
        /// cargo-relet rows go to the base selector.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject? container) {
            var cell = item as EditGridCellData;
            if (cell != null) {
                var recordData = cell.RowData;
                if (recordData != null) {
                    var view = cell.View as TableView;
                    if (view != null) {
                        var row = recordData.Row as VoyagePortItem;
                        if (row != null) {
                            // Only handle exactly 0 is blocked here, not negative handles. The
                            // last port, as judged by VoyagePortItemLogic.IsLastPortData, and
                            // sea-work rows are blocked too.
                            if (recordData.RowHandle.Value == 0 || VoyagePortItemLogic.IsLastPortData(row) || row.isCargoWorkBySea) {
                                return Block;
                            }
                            return Edit;
                        }
                        var row2 = recordData.Row as CargoReletPortItem;
                        if (row2 != null) {
                            // Same three-way rule as the voyage branch, using
                            // CargoReletPortItemLogic for the last-port test.
                            if (recordData.RowHandle.Value == 0 || CargoReletPortItemLogic.IsLastPortData(row2) || row2.isCargoWorkBySea) {
                                return Block;
                            }
                            return Edit;
                        }
                        var row3 = recordData.Row as TimeCharterPortItem;
                        if (row3 != null) {
                            // Time-charter rows look at the whole bound collection. If ItemsSource
                            // is not an ObservableCollection<TimeCharterPortItem>, the cast gives
                            // null and the base selector is used.
                            var rowCollection = view.DataControl.ItemsSource as ObservableCollection<TimeCharterPortItem>;
                            if (rowCollection != null) {
                                // Blocked only when IsLastRoutingPoint is true for this row.
                                // Handle and cargo-work flags play no part for time-charter rows
                                // here.
                                if (rowCollection.IsLastRoutingPoint(row3)) {
                                    return Block;
                                }
                                return Edit;
                            }
                        }
                    }
                }
            }

            return base.SelectTemplate(item, container);
        }
        private DataTemplate _block = null!;
        private DataTemplate _edit = null!;
    }

    /// <summary>
    /// 根據單元格數據上下文的類型返回相應的模板。
    /// </summary>
    public class RoutingPointTemplateSelector : DataTemplateSelector {
        public DataTemplate Block {
            get { return _block; }
            set { _block = value; }
        }
        public DataTemplate Active {
            get { return _active; }
            set { _active = value; }
        }
        /// <summary>
        /// Chooses purely on whether the row's own child list is empty. A count of 0 gives Block,
        /// and one or more items gives Active.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject? container) {
            var cell = item as EditGridCellData;
            if (cell != null) {
                var recordData = cell.RowData;
                if (recordData != null) {
                    var row = recordData.Row as VoyagePortItem;
                    if (row != null) {
                        // Count() is the LINQ extension, so the list is enumerated to get its
                        // size. The test is true only for an empty sequence.
                        if (row.VoyagePortList.Count() <= 0) {
                            return Block;
                        }
                        return Active;
                    }
                    var row2 = recordData.Row as CargoReletPortItem;
                    if (row2 != null) {
                        if ( row2.CargoReletPortList.Count() <= 0) {
                            return Block;
                        }
                        return Active;
                    }
                    var row3 = recordData.Row as TimeCharterPortItem;
                    if (row3 != null) {
                        if ( row3.TimeCharterPortItemList.Count() <= 0) {
                            return Block;
                        }
                        return Active;
                    }
                }
            }

            return base.SelectTemplate(item, container);
        }
        private DataTemplate _block = null!;
        private DataTemplate _active = null!;
    }

    /// <summary>
    /// 根據單元格數據上下文的類型返回相應的模板。
    /// </summary>
    public class SeaTemplateSelector : DataTemplateSelector {
        public DataTemplate Block {
            get { return _block; }
            set { _block = value; }
        }
        public DataTemplate Edit {
            get { return _edit; }
            set { _edit = value; }
        }
        /// <summary>
        /// The simplest rule in this group, the same for all three row types: sea work gives Block,
        /// and anything else gives Edit.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject? container) {
            var cell = item as EditGridCellData;
            if (cell != null) {
                var recordData = cell.RowData;
                if (recordData != null) {
                    var row = recordData.Row as VoyagePortItem;
                    if (row != null) {
                        return row.isCargoWorkBySea ? Block : Edit;
                    }
                    var row2 = recordData.Row as CargoReletPortItem;
                    if (row2 != null) {
                        return row2.isCargoWorkBySea ? Block : Edit;
                    }
                    var row3 = recordData.Row as TimeCharterPortItem;
                    if (row3 != null) {
                        return row3.isCargoWorkBySea ? Block : Edit;
                    }
                }
            }
            return base.SelectTemplate(item, container);
        }
        private DataTemplate _block = null!;
        private DataTemplate _edit = null!;
    }

    /// <summary>
    /// 根據單元格數據上下文的類型返回相應的模板。
    /// </summary>
    public class ShoreCraneTemplateSelector : DataTemplateSelector {
        public DataTemplate Block {
            get { return _block; }
            set { _block = value; }
        }
        public DataTemplate Active {
            get { return _active; }
            set { _active = value; }
        }
        /// <summary>
        /// Only voyage rows are handled. Cargo-relet and time-charter rows go to the base selector.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject? container) {
            var cell = item as EditGridCellData;
            if (cell != null) {
                var recordData = cell.RowData;
                if (recordData != null) {
                    var row = recordData.Row as VoyagePortItem;
                    if (row != null) {
                        // This is the negation of the inner test in PortWorkTemplateSelector,
                        // without its sea-work check. A row with Cp2IdTemp set and isPassByPort
                        // true is blocked, and every other voyage row is active.
                        if (row.Cp2IdTemp != null && row.isPassByPort) {
                            return Block;
                        }
                        return Active;
                    }
                }
            }

            return base.SelectTemplate(item, container);
        }
        private DataTemplate _block = null!;
        private DataTemplate _active = null!;
    }

    /// <summary>
    /// 根據單元格數據上下文的類型返回相應的模板。
    /// </summary>
    public class SpeedConsumptionOptionTemplateSelector : DataTemplateSelector {
        public DataTemplate Block {
            get { return _block; }
            set { _block = value; }
        }
        public DataTemplate Active {
            get { return _active; }
            set { _active = value; }
        }
        /// <summary>
        /// Cargo-relet rows have no branch here and fall to the base selector.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject? container) {
            var cell = item as EditGridCellData;
            if (cell != null) {
                var recordData = cell.RowData;
                if (recordData != null) {
                    var row = recordData.Row as VoyagePortItem;
                    if (row != null) {
                        // A voyage row is active only when it has Cp2IdTemp and a positive handle.
                        // The first row (handle 0) is therefore always blocked.
                        if (row.Cp2IdTemp == null || recordData.RowHandle.Value <= 0) {
                            return Block;
                        }
                        return Active;
                    }
                    var row2 = recordData.Row as TimeCharterPortItem;
                    if (row2 != null) {
                        // Any of these four conditions blocks the row: shore work, floating work,
                        // speed consumption off, or a handle of 0 or below. Active needs
                        // isSpeedConsumption true at a positive handle with neither shore nor
                        // floating work.
                        if (row2.isCargoWorkByShore || row2.isCargoWorkByFloating || !row2.isSpeedConsumption || !(recordData.RowHandle.Value > 0)) {
                            return Block;
                        }
                        return Active;
                    }
                }
            }

            return base.SelectTemplate(item, container);
        }
        private DataTemplate _block = null!;
        private DataTemplate _active = null!;
    }

    /// <summary>
    /// 根據單元格數據上下文的類型返回相應的模板。
    /// </summary>
    public class SpeedTemplateSelector : DataTemplateSelector {
        public DataTemplate Block {
            get { return _block; }
            set { _block = value; }
        }
        public DataTemplate Edit {
            get { return _edit; }
            set { _edit = value; }
        }
        /// <summary>
        /// Each branch needs both a TableView and an ObservableCollection of the matching row type
        /// as ItemsSource. A voyage row bound to some other collection type falls through the later
        /// type checks to the base selector.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject? container) {
            var cell = item as EditGridCellData;
            if (cell != null) {
                var recordData = cell.RowData;
                if (recordData != null) {
                    var view = cell.View as TableView;
                    if (view != null) {
                        var row = recordData.Row as VoyagePortItem;
                        if (row != null) {
                            var rowCollection = view.DataControl.ItemsSource as ObservableCollection<VoyagePortItem>;
                            if (rowCollection != null) {
                                // Edit needs both an id on the row and a non-null result from
                                // GetPreviousHaveRotationTypePortItem over the bound collection.
                                // If either is missing, the row gets Block.
                                if (row.Cp2IdTemp != null && rowCollection.GetPreviousHaveRotationTypePortItem(row) != null) {
                                    return Edit;
                                }
                                return Block;
                            }
                        }
                        var row2 = recordData.Row as CargoReletPortItem;
                        if (row2 != null) {
                            var rowCollection2 = view.DataControl.ItemsSource as ObservableCollection<CargoReletPortItem>;
                            if (rowCollection2 != null) {
                                // Mirrors the voyage branch, using CrpCp2IdTemp and the
                                // cargo-relet collection.
                                if (row2.CrpCp2IdTemp != null && rowCollection2.GetPreviousHaveRotationTypePortItem(row2) != null) {
                                    return Edit;
                                }
                                return Block;
                            }
                        }
                        var row3 = recordData.Row as TimeCharterPortItem;
                        if (row3 != null) {
                            var rowCollection3 = view.DataControl.ItemsSource as ObservableCollection<TimeCharterPortItem>;
                            if (rowCollection3 != null) {
                                // No id check here. Edit depends only on whether the item returned
                                // by GetPreviousHaveRotationTypePortItem is itself an element of
                                // the bound collection.
                                if (rowCollection3.Contains(rowCollection3.GetPreviousHaveRotationTypePortItem(row3))) {
                                    return Edit;
                                }
                                return Block;
                            }
                        }
                    }
                }
            }

            return base.SelectTemplate(item, container);
        }
        private DataTemplate _block = null!;
        private DataTemplate _edit = null!;
    }

    /// <summary>
    /// Ignores the row type and chooses by row position alone.
    /// </summary>
    public class TimeCharterAddCommResultTemplateSelector : DataTemplateSelector {
        public DataTemplate Block {
            get { return _block; }
            set { _block = value; }
        }
        public DataTemplate Active {
            get { return _active; }
            set { _active = value; }
        }
        public override DataTemplate SelectTemplate(object item, DependencyObject? container) {
            var cell = item as EditGridCellData;
            if (cell != null) {
                var recordData = cell.RowData;
                if (recordData != null) {
                    // Only the row at handle 2 gets Active. Handles 0, 1, 3 and any others,
                    // negative ones included, get Block.
                    if (recordData.RowHandle.Value == 2) {
                        return Active;
                    }
                    return Block;
                }
            }

            return base.SelectTemplate(item, container);
        }
        private DataTemplate _block = null!;
        private DataTemplate _active = null!;
    }

    /// <summary>
    /// Same position-only rule as TimeCharterAddCommResultTemplateSelector, but applied to a
    /// different handle.
    /// </summary>
    public class TimeCharterBrokerageResultTemplateSelector : DataTemplateSelector {
        public DataTemplate Block {
            get { return _block; }
            set { _block = value; }
        }
        public DataTemplate Active {
            get { return _active; }
            set { _active = value; }
        }
        public override DataTemplate SelectTemplate(object item, DependencyObject? container) {
            var cell = item as EditGridCellData;
            if (cell != null) {
                var recordData = cell.RowData;
                if (recordData != null) {
                    // Only handle 1 gets Active. Every other handle, including 0, gets Block.
                    if (recordData.RowHandle.Value == 1) {
                        return Active;
                    }
                    return Block;
                }
            }

            // Reached only when the item is not an EditGridCellData or it carries no row data.
            return base.SelectTemplate(item, container);
        }
        private DataTemplate _block = null!;
        private DataTemplate _active = null!;
    }
}
