/*
 * Lets the user pick sheets from a grid, up to a maximum count, with the picks numbered in grid
 * order. Items is the displayed list. SelectedSheets holds the picks and is rebuilt in Items order
 * whenever picks are added or rows are dragged. Row check boxes, a check-all box, and drag and
 * drop all change SelectedSheets and then refresh the grid. The unbound-column handler reads
 * SelectedSheets to draw each row's check state and number. OK needs at least one pick.
 */
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Grid;
using DevExpress.Xpf.Grid.DragDrop;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace Jaldevo.Tramper.Dialogs
{
    public partial class SelectSheetsDialog : BaseWindow
    {
        /// <summary>
        /// Upper bound on SelectedSheets.Count; the shorter constructors pass the number of sheets,
        /// so by default every sheet may be picked.
        /// </summary>
        private readonly int maxSelectCount;

        public List<ISheetVM> Items { get; set; } = new List<ISheetVM>();

        /// <summary>
        /// Replaced by a new list in ArrangeSelectedSheets, so callers should read this property
        /// after the dialog closes instead of keeping the list they passed in.
        /// </summary>
        public List<ISheetVM> SelectedSheets { get; private set; } = new List<ISheetVM>();

        public SelectSheetsDialog(IEnumerable<ISheetVM> sheets, WindowPosition windowPosition)
            : this(sheets, null, windowPosition)
        { }

        public SelectSheetsDialog(IEnumerable<ISheetVM> sheets, IEnumerable<ISheetVM> selectedSheets, WindowPosition windowPosition)
            : this(sheets, selectedSheets, sheets.Count(), windowPosition)
        { }

        public SelectSheetsDialog(IEnumerable<ISheetVM> sheets, IEnumerable<ISheetVM> selectedSheets, int maxSelectCount, WindowPosition windowPosition)
        {
            Items.AddRange(sheets);

            if (selectedSheets != null)
            {
                SelectedSheets.AddRange(selectedSheets);
            }

            this.maxSelectCount = maxSelectCount;

            InitializeComponent();

            this.SetWindowPosition(windowPosition);
            // The window is its own data context, so its markup binds to Items and SelectedSheets.
            this.SetDataContext(this);
        }
        #region Events

        private void WSelectSheets_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.Close();
            }
        }

        private void BtnOk_Click(object sender, RoutedEventArgs e)
        {
            // An empty selection shows an error and leaves the dialog open, because DialogResult
            // is not set.
            if (SelectedSheets.Count == 0)
            {
                this.ShowError("DCE00015");
            }
            else
            {
                this.DialogResult = true;
            }
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void CheckEdit_EditValueChanging(object sender, EditValueChangingEventArgs e)
        {
            bool isChecked = (bool)e.NewValue;
            // The check box's DataContext is the grid cell data, and its Row is the sheet shown in
            // that row.
            ISheetVM item = (ISheetVM)((EditGridCellData)((CheckEdit)sender).DataContext).Row;

            if (isChecked && !SelectedSheets.Contains(item))
            {
                // Rejects a new pick once Count reaches the limit; with maxSelectCount 3 and 3
                // picked, 3 > 2 is true, so a fourth pick is cancelled and the box stays
                // unchecked.
                if (SelectedSheets.Count > maxSelectCount - 1)
                {
                    this.ShowError("SSCE00001", maxSelectCount);
                    e.Handled = true;
                    e.IsCancel = true;
                    return;
                }
                else
                {
                    SelectedSheets.Add(item);
                    this.ArrangeSelectedSheets();
                }
            }
            else if (isChecked == false && SelectedSheets.Contains(item))
            {
                // No reordering is needed here, because removing an item keeps the others in Items
                // order.
                SelectedSheets.Remove(item);
            }

            gcGridControl.RefreshData();
        }

        private void ArrangeSelectedSheets()
        {
            // Keeps only the selected sheets, in Items order, so the numbers follow the grid rows
            // rather than the click order.
            SelectedSheets = Items.Where(item => SelectedSheets.Contains(item)).ToList();
        }

        // numbering index
        private void GcGridControl_CustomUnboundColumnData(object sender, GridColumnDataEventArgs e)
        {
            ISheetVM item = Items[e.ListSourceRowIndex];

            if (e.Column == gcIndex)
            {
                // Numbers start at 1; unselected rows get null, so their cell is blank.
                e.Value = SelectedSheets.Contains(item) ? SelectedSheets.IndexOf(item) + 1 : (int?)null;
            }

            if (e.Column == gcCheck)
            {
                e.Value = SelectedSheets.Contains(item);
            }
        }

        private void CheckEdit_Unchecked(object sender, RoutedEventArgs e)
        {
            SelectedSheets.Clear();
            gcGridControl.RefreshData();
        }

        private void CheckEdit_Checked(object sender, RoutedEventArgs e)
        {
            int checkStandBy = 0;
            int checkCurrent = Items.Count - SelectedSheets.Count;
            int index = 0;

            // Adds only as many sheets as the limit allows; with 10 items, 2 picked and a limit of
            // 5, this is min(3, 8) = 3, and the first three unpicked items are added.
            checkStandBy = Math.Min(maxSelectCount - SelectedSheets.Count, checkCurrent);

            if (checkStandBy > 0)
            {
                while (index < Items.Count)
                {
                    if (SelectedSheets.Contains(Items[index]) == false)
                    {
                        SelectedSheets.Add(Items[index]);
                        checkStandBy--;

                        if (checkStandBy == 0)
                        {
                            break;
                        }
                    }

                    index++;
                }

                this.ArrangeSelectedSheets();
            }

            gcGridControl.RefreshData();
        }

        private void GridDragDropManager_CustomDraggingInfo(object sender, CustomDraggingInfoEventArgs e)
        {
            ISheetVM source = e.DraggingRowData as ISheetVM;

            if (source != null)
            {
                // The drag carries the row's sheet wrapped by LinqUtils.SelectItem, and dropping
                // is always allowed.
                e.Data.Data = LinqUtils.SelectItem(source);
                e.Data.DropAllowed = true;
            }
        }

        private void GridDragDropManager_Dropped(object sender, GridDroppedEventArgs e)
        {
            // After a row moves, the numbering is rebuilt from the new Items order.
            this.ArrangeSelectedSheets();
            gcGridControl.RefreshData();
        }

        #endregion Events
    }
}
