/*
 * Code-behind for a DevExpress grid of bunker consumption rows whose DataContext is a
 * BunkerSimulatorConsumptionViewSection. Grid events drive the behaviour: the row filter hides
 * rows whose bunker type has no visible bunker in the section, ROB rows get blank,
 * blocked-coloured per-day cells, label and total columns get fixed backgrounds, and adjacent rows
 * of the same consumption type merge their type cell. Callers can wrap batch changes in
 * BeginUpdate and EndUpdate, and call Refresh or ShowAllConsumption to rerun the filter.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using DevExpress.Xpf.Grid;
using Jaldevo.App;
using Jaldevo.App.Controls;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Bunker;

namespace Jaldevo.Tramper.Controls.Bunker
{
    /// <summary>
    /// Interaction logic for BunkerConsumptionControl.xaml
    /// </summary>
    public partial class BunkerConsumptionControl : UserControl
    {
        /// <summary>
        /// Background for ROB per-day cells, read once before InitializeComponent; the as-cast
        /// leaves it null if the resource is not a Brush.
        /// </summary>
        private readonly Brush blockedBrush;

        /// <summary>
        /// Read by GConsumption_CustomRowFilter; ShowAllConsumption turns it off only while its
        /// refresh runs.
        /// </summary>
        private bool allowRowFilter = true;

        public BunkerConsumptionControl()
        {
            blockedBrush = Application.Current.Resources["TramperFigurePane"] as Brush;

            InitializeComponent();
        }
        // ----------------------------------------------------------------------
        #region Properties

        private BunkerSimulatorConsumptionViewSection Data
        {
            // A direct cast, so any other DataContext type throws here.
            get { return (BunkerSimulatorConsumptionViewSection)DataContext; }
        }

        #endregion Properties

        // ----------------------------------------------------------------------
        /// <summary>
        /// Returns or sets whether corresponding controls are in read-only state.
        /// </summary>
        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        /// <summary>
        /// Identifies the IsReadOnly dependency property.
        /// </summary>
        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register(
                "IsReadOnly",       // name
                typeof(bool),       // type
                typeof(BunkerConsumptionControl), // owner
                new PropertyMetadata(false)); // default

        // ----------------------------------------------------------------------
        /// <summary>
        /// Suspends grid updates until EndUpdate is called.
        /// </summary>
        public void BeginUpdate()
        {
            // Must be matched by EndUpdate, or the grid stays suspended.
            gConsumption.BeginDataUpdate();
        }

        /// <summary>
        /// Show all the consumptions
        /// </summary>
        public void ShowAllConsumption()
        {
            // While false, the row filter keeps whatever Visible value the grid passed in, but
            // still marks the event handled.
            allowRowFilter = false;

            try
            {
                gConsumption.RefreshData();
            }
            finally
            {
                // Restored in finally so later refreshes filter again even if RefreshData throws.
                allowRowFilter = true;
            }
        }

        /// <summary>
        /// Resumes grid updates suspended by BeginUpdate.
        /// </summary>
        public void EndUpdate()
        {
            gConsumption.EndDataUpdate();
        }

        // ----------------------------------------------------------------------
        /// <summary>
        /// Refreshes data.
        /// </summary>
        public void Refresh()
        {
            // Reruns the row filter with filtering on, so visibility follows the current IsVisible
            // flags in Data.Bunkers.
            gConsumption.RefreshData();
        }

        // ----------------------------------------------------------------------
        private void GConsumption_CustomColumnDisplayText(
            object sender, CustomColumnDisplayTextEventArgs e)
        {
            var item = gConsumption.GetRow(e.RowHandle) as BunkerSimulatorConsumptionViewItem;
            // Rows that are not consumption view items keep the grid's own text.
            if (item == null)
                return;

            // ROB rows show no text in either per-day column; every other column and consumption
            // type keeps its normal text.
            if (e.Column == gcCpDay &&
                item.ConsumptionType == ConsumptionType.ROB)
            {
                e.DisplayText = string.Empty;
            }

            if (e.Column == gcActualDay &&
                item.ConsumptionType == ConsumptionType.ROB)
            {
                e.DisplayText = string.Empty;
            }
        }

        private void GConsumption_CustomRowFilter(
            object sender, RowFilterEventArgs e)
        {
            // The event gives a list source index rather than a row handle. If the row is not a
            // view item, Handled stays unset and the grid's own filter decides.
            var viewItem = gConsumption.GetRowByListIndex(e.ListSourceRowIndex) as BunkerSimulatorConsumptionViewItem;
            if (viewItem == null) return;

            if (allowRowFilter)
            {
                // The row is visible when any visible bunker shares its type. For example, with
                // bunker A visible and B hidden, every row of type B is hidden.
                e.Visible = Data.Bunkers.Any(item => item.IsVisible &&
                    item.BunkerType == viewItem.BunkerType);
            }

            // Set in both branches so the grid takes e.Visible as final.
            e.Handled = true;
        }

        private void TvConsumption_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
        {
            var item = gConsumption.GetRow(e.RowHandle) as BunkerSimulatorConsumptionViewItem;
            if (item == null)
                return;

            // Only background requests are customised; every other property falls through.
            if (e.Property != TextBlock.BackgroundProperty)
                return;

            if (e.Column == gcConsumptionType)
            {
                // The resource is passed uncast, as an object.
                SetCellProperty(e, Application.Current.Resources["ConsumptionLabelPane"]);
            }

            if (e.Column == gcBunkerType)
            {
                SetCellProperty(e, Application.Current.Resources["ConsumptionLabelPane"]);
            }

            if (e.Column == gcCpDay || e.Column == gcActualDay)
            {
                // Matches the blank text set in GConsumption_CustomColumnDisplayText.
                if (item.ConsumptionType == ConsumptionType.ROB)
                {
                    SetCellProperty(e, blockedBrush);
                }
                else
                {
                    SetCellProperty(e, Application.Current.Resources["TramperTotalPane"] as Brush);
                }
            }

            // Total columns get the total background whatever the consumption type.
            if (e.Column == gcCpTotal || e.Column == gcActualTotal)
            {
                SetCellProperty(e, Application.Current.Resources["TramperTotalPane"] as Brush);
            }
        }

        private void SetCellProperty(CustomCellAppearanceEventArgs e, object propertyValue)
        {
            e.Result = propertyValue;
            // Tells the grid to use e.Result instead of its default appearance.
            e.Handled = true;
        }

        private void TvConsumption_CellMerge(object sender, CellMergeEventArgs e)
        {
            // Only the consumption type column merges.
            if (e.Column != gcConsumptionType) return;

            var rowItem1 = gConsumption.GetRow(e.RowHandle1) as BunkerSimulatorConsumptionViewItem;
            var rowItem2 = gConsumption.GetRow(e.RowHandle2) as BunkerSimulatorConsumptionViewItem;

            if (rowItem1 == null
                || rowItem2 == null)
            {
                // Handled stays unset, so the grid's default merge rule applies.
                return;
            }

            // Adjacent rows with equal consumption types show one merged type cell.
            e.Merge = (rowItem1.ConsumptionType == rowItem2.ConsumptionType);
            e.Handled = true;
        }
    }
}
