/*
 * Code-behind for a WPF user control with two DevExpress grids, both fed by a VesselCiiVM taken
 * from DataContext: a records grid and a comparison grid. In the comparison grid, list rows 0 and
 * 1 are the two chosen years, read and written through the view model's evaluation items. The rows
 * after them are shown as results: blocked year cells, a rating pair, and numbers coloured against
 * 2.0. Editing a record opens a dialog on a clone, and a clone of the confirmed result goes back
 * through EditItem.
 */
using Jaldevo.Tramper.Controls.Vessel.Chart;
using Jaldevo.Tramper.Types.Cii;
using Jaldevo.Tramper.ViewModel.Vessel;
using Jaldevo.Tramper.Windows.Vessel;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;

namespace Jaldevo.Tramper.Controls.Vessel
{
    /// <summary>
    /// VesselCiiControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class VesselCiiControl : UserControl
    {
        /// <summary>
        /// Raised by the hyperlink handler with this control as sender, so the host decides what
        /// modifying the vessel detail means.
        /// </summary>
        public event EventHandler ModifyVesselDetailClick;

        /// <summary>
        /// Registered without metadata, so IsReadOnly defaults to false and editing by double-click
        /// is allowed until a host sets it.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(VesselCiiControl));

        public bool IsReadOnly
        {
            get => (bool)GetValue(IsReadOnlyProperty);
            set => SetValue(IsReadOnlyProperty, value);
        }

        /// <summary>
        /// Null whenever DataContext is not a VesselCiiVM; only the constructor's handler guards
        /// against that, and the other handlers dereference it directly.
        /// </summary>
        private VesselCiiVM ViewModel => DataContext as VesselCiiVM;

        /// <summary>
        /// These brushes are looked up once, at construction, in application resources;
        /// FindResource throws if a key is missing, so the control cannot be built without them.
        /// </summary>
        private readonly Brush calculatedBrush = (Brush)Application.Current.FindResource("CalculatedBrush");
        private readonly Brush gridHeaderBrush = (Brush)Application.Current.FindResource("GridHeaderBrush");
        private readonly Brush blockedBrush = (Brush)Application.Current.FindResource("BlockedBrush");
        private readonly Brush positiveForegroundBrush = (Brush)Application.Current.FindResource("PositiveForegroundBrush");

        public VesselCiiControl()
        {
            InitializeComponent();
            // A value entered in the records grid (days, distance, VLSFO) works the records out again.
            tvItems.CellValueChanged += (sender, e) => ViewModel?.UpdateValue();
        }

        #region 상세내역

        /// <summary>
        /// Overrides every background in the records grid: the focused selected row keeps the
        /// grid's own highlight only while the grid has keyboard focus, the year column looks like
        /// a header, and all other cells use the calculated brush.
        /// </summary>
        private void TvItems_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (e.Property == TextBlock.BackgroundProperty)
            {
                if (e.RowSelectionState == SelectionState.Focused && e.Selected && gItems.IsKeyboardFocusWithin)
                {
                    // A null result falls back to the default selection background instead of
                    // hiding the selection behind the calculated brush.
                    e.Result = null;
                }
                else if (e.Column == gcYear)
                {
                    e.Result = gridHeaderBrush;
                }
                else
                {
                    e.Result = calculatedBrush;
                }

                e.Handled = true;
            }
        }

        private void BtnReload_Click(object sender, RoutedEventArgs e)
        {
            Window.GetWindow(this).RunWithProgress(() =>
            {
                ViewModel.ReloadItems();
            }, null);
        }

        private void BtnEdit_Click(object sender, RoutedEventArgs e)
        {
            // The edit button sits inside a cell template, so the record is reached through the
            // cell data's Row rather than through the grid's current item.
            if (sender is SimpleButton button
                && button.DataContext is EditGridCellData dataContext
                && dataContext.Row is VesselCiiRecordItem item)
            {
                ShowEditWindow(item);
            }
        }

        #endregion

        #region 기간 별 비교

        /// <summary>
        /// Supplies unbound columns from the view model's evaluation items by list index. The year
        /// column is read and written; bunker columns, identified by a BunkerType in their Tag, are
        /// only read and show the consumption for that type.
        /// </summary>
        private void GComparison_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            if (e.Column == gcComparisonYear)
            {
                if (e.IsGetData)
                {
                    // Indexes the list directly, so this assumes the year column is only asked for
                    // rows that exist in EvaluationItems.
                    var ciiRecordItem = ViewModel.EvaluationItems[e.ListSourceRowIndex];
                    e.Value = ciiRecordItem?.Year;
                }
                else if (e.IsSetData)
                {
                    ViewModel.SetEvaluationYear(e.ListSourceRowIndex, (int)e.Value);
                }
            }
            else if (e.Column.Tag is BunkerType bunkerType)
            {
                // ElementAtOrDefault gives null past the end of the list, so rows without an
                // evaluation item leave the cell empty.
                var ciiRecordItem = ViewModel.EvaluationItems.ElementAtOrDefault(e.ListSourceRowIndex);

                if (ciiRecordItem != null && e.IsGetData)
                {
                    var consumptionItem = ciiRecordItem.ConsumptionItems.GetItem(bunkerType);
                    e.Value = consumptionItem?.Consumption;
                }
            }
        }

        /// <summary>
        /// Only the two year rows may focus the year column, which stops the editor from opening on
        /// result rows.
        /// </summary>
        private void GComparison_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            gcComparisonYear.AllowFocus = IsValidComparisonYear(tvComparison.FocusedRowHandle);
        }

        /// <summary>
        /// Year rows show the stored year. Other rows show a dot in the year column, the rating
        /// column shows the ratings of items 0 and 1 as "first / second", and any double is
        /// formatted to two decimals with a marker when above 2.0.
        /// </summary>
        private void GComparison_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (IsValidComparisonYear(e.RowHandle))
            {
                if (e.Column == gcComparisonYear)
                {
                    e.DisplayText = $"{ViewModel.GetEvaluationYear(e.ListSourceIndex)}";
                }
            }
            else if (e.Column == gcComparisonYear)
            {
                e.DisplayText = "●";
            }
            else if (e.Column == gcComparisonCiiRatingType)
            {
                var ciiRecordItem = ViewModel.EvaluationItems.ElementAtOrDefault(0);
                var consumptionItem = ViewModel.EvaluationItems.ElementAtOrDefault(1);

                var ciiRatingType = ciiRecordItem?.GetCiiRatingType();
                // If either item has no rating the default text is left as it is.
                if (!ciiRatingType.HasValue)
                {
                    return;
                }

                var ciiRatingType1 = ciiRatingType.Value;

                var ciiRatingType2 = consumptionItem?.GetCiiRatingType();
                if (!ciiRatingType2.HasValue)
                {
                    return;
                }

                var ciiRatingType3 = ciiRatingType2.Value;

                e.DisplayText = $"{ciiRatingType1} / {ciiRatingType3}";
            }
            else if (e.Value is double value)
            {
                var warningText = value > 2.0 ? "◁" : null;

                // NaN shows as blank; for example 2.35 shows "2.35 ◁" and 1.80 shows "1.80 " with
                // a trailing space.
                e.DisplayText = double.IsNaN(value) ? null : $"{value:N2} {warningText}";
            }
        }

        /// <summary>
        /// Maps a row handle to its list index, so the rule holds whatever order the grid displays
        /// its rows in.
        /// </summary>
        private bool IsValidComparisonYear(int rowHandle)
        {
            var listIndex = gComparison.GetListIndexByRowHandle(rowHandle);

            return listIndex == 0 || listIndex == 1;
        }

        private void TvComparison_CustomCellAppearance(object sender, DevExpress.Xpf.Grid.CustomCellAppearanceEventArgs e)
        {
            if (!(e.Column is GridColumn))
            {
                return;
            }

            if (e.Property == TextBlock.BackgroundProperty)
            {
                CellBackground(ref e);
            }
            else if (e.Property == TextBlock.ForegroundProperty)
            {
                CellForeground(ref e);
            }
        }

        /// <summary>
        /// Year cells are blocked on result rows; other cells are blocked when the handle has no
        /// row object and drawn as calculated otherwise.
        /// </summary>
        private void CellBackground(ref CustomCellAppearanceEventArgs e)
        {
            var column = e.Column as GridColumn;

            if (column == gcComparisonYear)
            {
                e.Result = IsValidComparisonYear(e.RowHandle) ? null : blockedBrush;
            }
            else
            {
                e.Result = gComparison.GetRow(e.RowHandle) is null ? blockedBrush : calculatedBrush;
            }
            e.Handled = true;
        }

        /// <summary>
        /// Colours only the result rows. The rating column compares the two ratings as enum values:
        /// a greater first value gets the positive brush and a smaller one red. Numeric cells above
        /// 2.0 are positive and below are red. A cell equal to either, or with no value, gets no
        /// brush but is still marked handled.
        /// </summary>
        private void CellForeground(ref CustomCellAppearanceEventArgs e)
        {
            var column = e.Column as GridColumn;
            var isValidYear = IsValidComparisonYear(e.RowHandle);

            if (!isValidYear)
            {
                if (column == gcComparisonCiiRatingType)
                {
                    var ciiRecordItem = ViewModel.EvaluationItems.ElementAtOrDefault(0);
                    var consumptionItem = ViewModel.EvaluationItems.ElementAtOrDefault(1);

                    var ciiRatingType = ciiRecordItem?.GetCiiRatingType();
                    var ciiRatingType2 = ciiRatingType.HasValue ? consumptionItem?.GetCiiRatingType() : null;

                    if (ciiRatingType.HasValue && ciiRatingType2.HasValue)
                    {
                        var ciiRatingType1 = ciiRatingType.Value;
                        var ciiRatingType3 = ciiRatingType2.Value;

                        if (ciiRatingType1 > ciiRatingType3)
                        {
                            e.Result = positiveForegroundBrush;
                        }
                        else if (ciiRatingType1 < ciiRatingType3)
                        {
                            e.Result = Brushes.Red;
                        }
                    }
                }
                else if (column != gcComparisonYear)
                {
                    var value = gComparison.GetCellValue(e.RowHandle, column) as double?;

                    const double CiiThreshHold = 2.0;

                    // A null value compares false both ways, so it falls through with no brush.
                    if (value > CiiThreshHold)
                    {
                        e.Result = positiveForegroundBrush;
                    }
                    else if (value < CiiThreshHold)
                    {
                        e.Result = Brushes.Red;
                    }
                }
            }

            e.Handled = true;
        }

        /// <summary>
        /// Cancels the year drop-down on any row other than the two year rows, matching the focus
        /// rule from CurrentItemChanged.
        /// </summary>
        private void CbeComparisonYear_PopupOpening(object sender, OpenPopupEventArgs e)
        {
            if (sender is ComboBoxEdit control && control.DataContext is EditGridCellData cellData)
            {
                e.Cancel = IsValidComparisonYear(cellData.RowData.RowHandle.Value) == false;
                e.Handled = true;
            }
        }

        /// <summary>
        /// After a year is picked, focus moves one handle down from list row 0 and one handle up
        /// from list row 1, stepping to the other year row when the two are adjacent.
        /// </summary>
        private void CbeComparisonYear_PopupClosed(object sender, ClosePopupEventArgs e)
        {
            if (sender is ComboBoxEdit control && control.DataContext is EditGridCellData cellData)
            {
                var listIndex = gComparison.GetListIndexByRowHandle(cellData.RowData.RowHandle.Value);

                if (listIndex == 0)
                {
                    tvComparison.FocusedRowHandle = tvComparison.FocusedRowHandle + 1;
                }
                else if (listIndex == 1)
                {
                    tvComparison.FocusedRowHandle = tvComparison.FocusedRowHandle - 1;
                }

            }
        }

        #endregion

        /// <summary>
        /// The dialog gets a clone, so cancelling leaves the grid row untouched. The confirmed
        /// RecordItem is cloned again before EditItem, so the view model does not share the
        /// dialog's object.
        /// </summary>
        private void ShowEditWindow(VesselCiiRecordItem item)
        {
            var window = new VesselCiiItemWindow(
                (VesselCiiRecordItem)item.Clone(),
                ViewModel.CiiPeriodItems.ToList(),
                ViewModel.VesselId,
                Window.GetWindow(this).AsOwner(WindowStartupLocation.CenterOwner));

            var dialogResult = window.ShowDialog();

            if (dialogResult == true)
            {
                // The focused handle is saved and restored in finally, so focus returns to the
                // same handle position whether EditItem returns or throws.
                var handle = tvItems.FocusedRowHandle;

                try
                {
                    ViewModel.EditItem((VesselCiiRecordItem)window.RecordItem.Clone());
                }
                finally
                {
                    tvItems.FocusedRowHandle = handle;
                }
            }
        }

        #region ETC

        private void TvItems_RowDoubleClick(object sender, DevExpress.Xpf.Grid.RowDoubleClickEventArgs e)
        {
            // Double-click editing respects IsReadOnly; the handler opens the editor only for a
            // record item in the current row.
            if (IsReadOnly == false)
            {
                if (gItems.CurrentItem is VesselCiiRecordItem item)
                {
                    ShowEditWindow(item);
                }
            }
        }

        /// <summary>
        /// Wraps the export chart's image at the requested size in a printing ImageSource, for
        /// callers that put the chart into a report.
        /// </summary>
        public DevExpress.XtraPrinting.Drawing.ImageSource GetChartImage(Size size)
        {
            return new DevExpress.XtraPrinting.Drawing.ImageSource(ucExportChart.GetImage(size));
        }

        private void ModifyVesselDetailHyperlink_Click(object sender, RoutedEventArgs e)
        {
            ModifyVesselDetailClick?.Invoke(this, e);
        }
        #endregion

        /// <summary>
        /// The records grid has no unbound column: the VLSFO column is bound to the record's
        /// <see cref="VesselCiiRecordItem.Vlsfo" />, which the grid reads and writes itself.
        /// </summary>
        private void GItems_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
        }
    }
}
