/*
 * Shows a grid of BunkerSimulatorEmissionViewItem rows inside an expander, limits the rows to the
 * bunker types marked in use in the DataContext section, colours and blanks cells by row kind, and
 * raises events when a factor cell changes or the expander opens or closes. Owners wrap data
 * changes in BeginUpdate and EndUpdate, and call Refresh to re-run the row filter. BeginUpdate and
 * Refresh also store the grid's visible row count in VisibleRowCount. SetFocus and the Shift+Tab
 * key handler use that stored count to pick a target row.
 */
using Jaldevo.App.Controls;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Types;
using System;
using DevExpress.Xpf.Grid;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Bunker
{
    public partial class BunkerEmissionControl : UserControl
    {
        /// <summary>
        /// The row filter reads BunkerItems through this cast, so the DataContext must be a
        /// BunkerSimulatorEmissionViewSection before the grid filters any rows.
        /// </summary>
        private BunkerSimulatorEmissionViewSection Data => (BunkerSimulatorEmissionViewSection)DataContext;

        /// <summary>
        /// Raised only from TvItems_CellValueChanged for the factor column, passing on the grid's
        /// CellValueChangedEventArgs.
        /// </summary>
        public event EventHandler FactorChanged;
        public event EventHandler ExpanderExpanded;
        public event EventHandler ExpanderCollapsed;
        public event KeyEventHandler FocusChanged;

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }
        /// <summary>
        /// Read by ChangeColumnStatus and SetCellBackground: when true, factor cells can still take
        /// focus but can't be edited, and they get the calculated brush.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(BunkerEmissionControl), new PropertyMetadata(false));

        public bool IsExpanded
        {
            get { return (bool)GetValue(IsExpandedProperty); }
            set { SetValue(IsExpandedProperty, value); }
        }
        public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register("IsExpanded", typeof(bool), typeof(BunkerEmissionControl), new PropertyMetadata(false));

        public bool AllowExpander
        {
            get { return (bool)GetValue(AllowExpanderProperty); }
            set { SetValue(AllowExpanderProperty, value); }
        }
        public static readonly DependencyProperty AllowExpanderProperty = DependencyProperty.Register("AllowExpander", typeof(bool), typeof(BunkerEmissionControl), new PropertyMetadata(false));

        private readonly Brush headerBrush;
        private readonly Brush blockedBrush;
        private readonly Brush calculatedBrush;

        /// <summary>
        /// While false, GItems_CustomRowFilter shows every row. ShowAllEmission clears it only for
        /// a single RefreshData call.
        /// </summary>
        private bool allowRowFilter;
        /// <summary>
        /// Holds the count from the last BeginUpdate or Refresh call only, so it can lag behind the
        /// grid after other changes.
        /// </summary>
        public int VisibleRowCount = 0;

        public BunkerEmissionControl()
        {
            InitializeComponent();

            // Looked up once here, so later changes to these application resources don't reach
            // this control. FindResource throws if a key is absent.
            headerBrush = (Brush) Application.Current.FindResource("SimulatorDataGridHeaderBackgroundBrush");
            blockedBrush = (Brush) Application.Current.FindResource("SimulatorDataGridBlockedBackgroundBrush");
            calculatedBrush = (Brush) Application.Current.FindResource("SimulatorDataGridCalculatedBackgroundBrush");
            allowRowFilter = true;
        }

        public void Expand()
        {
            // Does nothing while keyboard focus is anywhere inside the control.
            if (ucBunkerEmission.IsKeyboardFocusWithin == false)
            {
                expander.IsExpanded = true;
            }
        }

        public void BeginUpdate()
        {
            // Must be matched by EndUpdate. The count is stored after BeginDataUpdate but before
            // any changes the caller makes.
            gItems.BeginDataUpdate();

            UpdateVisibleRowCount();
        }

        public void ShowAllEmission()
        {
            // The finally block restores filtering even if RefreshData throws, so later refreshes
            // filter again.
            allowRowFilter = false;
            try
            {
                gItems.RefreshData();
            }
            finally { allowRowFilter = true; }
        }
        
        public void EndUpdate()
        {
            gItems.EndDataUpdate();
        }

        private void UpdateVisibleRowCount()
        {
            VisibleRowCount = gItems.VisibleRowCount;
        }


        public void Refresh()
        {
            gItems.RefreshData();
            
            UpdateVisibleRowCount();
        }


        private void GItems_CurrentItemChanged(object sender, CurrentItemChangedEventArgs e)
        {
            ChangeColumnStatus();
        }

        private void GItems_CurrentColumnChanged(object sender, CurrentColumnChangedEventArgs e)
        {
            ChangeColumnStatus();
        }

        private void ChangeColumnStatus()
        {
            // The factor column takes focus only for rows that have a bunker type and aren't Plan
            // rows, and it is editable only if IsReadOnly is also false. For example, a Plan row
            // with a bunker type is neither focusable nor editable.
            if (gItems.CurrentItem is BunkerSimulatorEmissionViewItem data)
            {
                var type = data.BunkerType;
                var isFactorText = type != null && data.ViewType != BunkerSimulatorEmissionViewType.Plan;
                gcFactor.AllowFocus = isFactorText;
                gcFactor.AllowEditing = isFactorText && !IsReadOnly ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            }
        }

        private void GItems_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            // Rows of other types are left to the grid's own filtering.
            if (!(gItems.GetRowByListIndex(e.ListSourceRowIndex) is BunkerSimulatorEmissionViewItem row)) return;

            if (!allowRowFilter)
            {
                e.Visible = true;
                return;
            }

            // This query runs lazily, once for each Any or Contains call, so it reflects
            // BunkerUsage at filter time. For example, if two types are in use, only rows of those
            // two types show. Rows without a type show if at least one type is in use.
            var visibleBunkerItems = Data.BunkerItems.Where(v => v.BunkerUsage).Select(v => v.BunkerType);

            var rowBunkerType = row.BunkerType;

            if (rowBunkerType == null)
                e.Visible = visibleBunkerItems.Any();
            else
                e.Visible = visibleBunkerItems.Contains(rowBunkerType.Value);

            // Setting Handled makes the grid use e.Visible instead of its own filter.
            e.Handled = true;
        }

        private void GItems_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (!(e.Row is BunkerSimulatorEmissionViewItem row)) return;

            if (e.Column == gcBunkerType)
            {
                var rowBunkerType = row.BunkerType;
                if (rowBunkerType != null) return;
                // Rows without a bunker type are summary rows. They show the Plan or Resume
                // resource text here and blank consumption and factor cells.
                e.DisplayText = row.ViewType == BunkerSimulatorEmissionViewType.Plan ? Resource.Plan : Resource.Resume;
            }
            else if (e.Column == gcConsumption)
            {
                var rowBunkerType = row.BunkerType;
                if (rowBunkerType == null) e.DisplayText = null;
            }
            else if (e.Column == gcFactor)
            {
                var rowBunkerType = row.BunkerType;
                if (rowBunkerType == null) e.DisplayText = null;
            }
        }
  

        private void TvItems_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            if (!(gItems.GetRow(e.RowHandle) is BunkerSimulatorEmissionViewItem row)) return;

            if (e.Property == TextBlock.BackgroundProperty)
            {
                SetCellBackground(e, row);
            }
            else if (e.Property == TextBlock.ForegroundProperty)
            {
                SetCellForeground(e);
            }
        }

        private void SetCellBackground(CustomCellAppearanceEventArgs e, BunkerSimulatorEmissionViewItem row)
        {
            // Background rules: the view type column gets the header brush. Consumption cells use
            // the calculated brush for typed rows and the blocked brush otherwise. Factor cells
            // are blocked without a type, use the calculated brush when read-only or on Plan rows,
            // and keep the default when editable, matching ChangeColumnStatus. Emission cells are
            // always calculated.
            if (e.Column == gcViewType)
            {
                e.Result = headerBrush;
            }
            else if (e.Column == gcBunkerType)
            {
            }
            else if (e.Column == gcConsumption)
            {
                e.Result = row.BunkerType != null ? calculatedBrush : blockedBrush;
            }
            else if (e.Column == gcFactor)
            {
                if (row.BunkerType == null)
                {
                    e.Result = blockedBrush;
                }
                else
                {
                    if (IsReadOnly || row.ViewType == BunkerSimulatorEmissionViewType.Plan)
                    {
                        e.Result = calculatedBrush;
                    }
                    else
                    {
                        e.Result = null;
                    }
                }
            }
            else if (e.Column == gcEmission)
            {
                e.Result = calculatedBrush;
            }

            e.Handled = true;
        }

        private void SetCellForeground(CustomCellAppearanceEventArgs e)
        {
            if (e.Column == gcConsumption || e.Column == gcFactor || e.Column == gcEmission)
            {
                // The "as double?" cast yields null for non-double values, and a null comparison
                // is false. So -0.5 shows in red, while null or 0 keep the default foreground.
                var value = gItems.GetCellValue(e.RowHandle, (GridColumn)e.Column) as double?;

                e.Result = value < 0 ? Brushes.Red : null;
            }

            e.Handled = true;
        }

        private void TvItems_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == gcFactor)
            {
                FactorChanged?.Invoke(this, e);
            }
        }
        public void SetFocus(KeyEventArgs e = null)
        {
            // When a key is pressed from external form.
            if (e != null)
            {
                Key key = e.Key;
                if (key == Key.Tab)
                {
                    tvItems.GoToRow(0);
                }
                else if (key == Key.Right)
                {
                    if (e.KeyboardDevice.Modifiers == ModifierKeys.Control && VisibleRowCount > 0)
                    {
                        // This uses integer division. For example, with VisibleRowCount 10 the
                        // target is 10/5*2-2 = 2, and with 15 it is 4.
                        tvItems.GoToRow(VisibleRowCount / 5 * 2 - 2);
                    }
                    else
                    {
                        tvItems.GoToRow(0);
                    }
                }
                // Marks the caller's key as handled so it stops routing once focus moves here.
                e.Handled = true;
            }

            // Whether or not a key was passed, focus always ends on the factor column of the table
            // view.
            gItems.CurrentColumn = gcFactor;
            tvItems.Focus();
        }

        private void Expander_Expanded(object sender, RoutedEventArgs e)
        {
            ExpanderExpanded?.Invoke(this, e);
        }

        private void Expander_Collapsed(object sender, RoutedEventArgs e)
        {
            ExpanderCollapsed?.Invoke(this, e);
        }
        private void TbEmission_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (ucBunkerEmission.IsKeyboardFocusWithin == false)
            {
                // Clicking the emission header toggles the expander, but only when keyboard focus
                // isn't inside the control.
                expander.IsExpanded = (expander.IsExpanded == false);
            }
        }


        private void TvItems_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Up)
            {
                // Up on the first visible row refocuses the factor cell of that same row and
                // consumes the key.
                if (tvItems.FocusedRowHandle == gItems.GetRowHandleByVisibleIndex(0))
                {
                    tvItems.FocusGridCell(gcFactor, tvItems.FocusedRowHandle);
                    e.Handled = true;
                }
            }
            else if (e.Key == Key.Down)
            {
                // This uses the grid's live row count, not the stored VisibleRowCount. Down with
                // no focused row, or on the last visible row, is consumed the same way as Up.
                if (tvItems.FocusedRowHandle == GridControl.InvalidRowHandle || tvItems.FocusedRowHandle == gItems.GetRowHandleByVisibleIndex(gItems.VisibleRowCount - 1))
                {
                    tvItems.FocusGridCell(gcFactor, tvItems.FocusedRowHandle);
                    e.Handled = true;
                }
            }
            else if (e.Key == Key.Tab)
            {
                // Only Shift alone matches here, so Ctrl+Shift+Tab takes the plain Tab branch to
                // row 0. Shift+Tab targets the same row that Ctrl+Right targets in SetFocus.
                if (Keyboard.Modifiers == ModifierKeys.Shift)
                {
                    if (VisibleRowCount > 0)
                    {
                        tvItems.GoToRow(VisibleRowCount / 5 * 2 - 2);
                    }
                    else
                        tvItems.GoToRow(0);
                    e.Handled = true;

                    gItems.CurrentColumn = gcFactor;
                }
                else
                {
                    tvItems.GoToRow(0);
                    e.Handled = true;

                    gItems.CurrentColumn = gcFactor;
                }
            }
            // Runs for every previewed key, whether or not it was handled above.
            tvItems.Focus();
        }
    }
}
