public partial class BunkerSimulatorReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{
    /// <summary>
    /// Ties one report cell to the emission row being printed, so the border and text rules below
    /// can compare that row with the report's full emissionViewItems list. Cell, Report and
    /// ViewItem must all be set before either Apply method runs.
    /// </summary>
    internal sealed class EmissionBinding
    {
        public DevExpress.XtraReports.UI.XRControl Cell;
        public BunkerSimulatorReport Report;
        public Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorEmissionViewItem ViewItem;
        public EmissionBinding()
        {
        }
        /// <summary>
        /// Rebuilds the cell's borders from nothing on every call. It clears them first, then adds
        /// the closing border only for the last row of its ViewType group. It then adds one more
        /// side when aznp reports false for the bunker type, except in voyageSubCell1. The
        /// parameter a is not read.
        /// </summary>
        internal void ApplyCellBorders(Jaldevo.Tramper.Types.Bunker.BunkerEmissionItem a)
        {
            Cell.Borders = (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(0);
            // LastOrDefault with MatchesViewItem finds the last row sharing this row's ViewType;
            // only that row gets the closing border, so each group is marked once at its end.
            var lastItem = System.Linq.Enumerable.LastOrDefault<Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorEmissionViewItem>(Report.emissionViewItems, MatchesViewItem);
            // The check is by reference, so a different object with equal values does not count as
            // the last row. With an empty list, LastOrDefault returns null and a non-null ViewItem
            // gets no closing border.
            if (object.ReferenceEquals(lastItem, ViewItem))
            {
                Cell.Borders = (DevExpress.XtraPrinting.BorderSide)((int)Cell.Borders | ConstantProvider.IntConstantProvider(17));
            }
            var bunkerType = ViewItem.BunkerType;
            // voyageSubCell1 is excluded, so that column never gets this extra side.
            if (!NullableChecker.aznp(ref bunkerType) && Cell != Report.voyageSubCell1)
            {
                Cell.Borders = Cell.Borders | (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(2);
            }
        }
        /// <summary>
        /// Same key test as MatchesSelectedItem; both compare the ViewType of the candidate and of this
        /// row.
        /// </summary>
        internal bool MatchesViewItem(Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorEmissionViewItem item) => (int)item.ViewType == (int)ViewItem.ViewType;
        /// <summary>
        /// Sets the text column by column so that repeated values show only once per group.
        /// voyageSubCell1 keeps its text only on the first row of its ViewType group.
        /// voyageSubCell2 gets one of two captions. voyageSubCell3 and voyageSubCell4 are blanked
        /// when aznp reports false. Any other cell is left as it is.
        /// </summary>
        internal void ApplyEmissionBorders(Jaldevo.Tramper.Types.Bunker.BunkerEmissionItem a)
        {
            if (Cell == Report.voyageSubCell1)
            {
                var firstItem = System.Linq.Enumerable.FirstOrDefault<Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorEmissionViewItem>(Report.emissionViewItems, MatchesSelectedItem);
                if (!object.ReferenceEquals(firstItem, ViewItem))
                {
                    Cell.Text = null;
                }
            }
            else if (Cell == Report.voyageSubCell2)
            {
                var bunkerType = ViewItem.BunkerType;
                if (NullableChecker.aznp(ref bunkerType))
                {
                    // The early return leaves voyageSubCell2 with whatever text it already had.
                    return;
                }
                // Rows whose ViewType is not 2 get one caption, kind 2 rows another.
                if ((int)ViewItem.ViewType != ConstantProvider.IntConstantProvider(2))
                {
                    Cell.Text = StringTable2.StringResolver(27884);
                    return;
                }
                Cell.Text = StringTable2.StringResolver(28434);
            }
            else if (Cell == Report.voyageSubCell3 || Cell == Report.voyageSubCell4)
            {
                // This test is the opposite of the one in voyageSubCell2, so for any row either
                // column 2 gets a caption or columns 3 and 4 are blanked.
                var bunkerType = ViewItem.BunkerType;
                if (!NullableChecker.aznp(ref bunkerType))
                {
                    Cell.Text = null;
                }
            }
        }
        internal bool MatchesSelectedItem(Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorEmissionViewItem item) => (int)item.ViewType == (int)ViewItem.ViewType;
    }
    /// <summary>
    /// Follows the same pattern as EmissionBinding for consumption rows, but groups rows by
    /// BunkerType instead of ViewType.
    /// </summary>
    internal sealed class ConsumptionBinding
    {
        public DevExpress.XtraReports.UI.XRControl Cell;
        public BunkerSimulatorReport Report;
        public Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorConsumptionViewItem ViewItem;
        public ConsumptionBinding()
        {
        }
        /// <summary>
        /// The border is assigned outright rather than combined, so it is also cleared on rows that
        /// are not the last of their bunker type group.
        /// </summary>
        internal void ApplyBorderIfLast() => Cell.Borders = (DevExpress.XtraPrinting.BorderSide)(object.ReferenceEquals(System.Linq.Enumerable.LastOrDefault<Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorConsumptionViewItem>(Report.consumptionViewItems, MatchesItem), ViewItem) ? ConstantProvider.IntConstantProvider(17) : ConstantProvider.IntConstantProvider(0));
        /// <summary>
        /// Rows with equal BunkerType form one group, and LastOrDefault over this test picks which
        /// row closes it.
        /// </summary>
        internal bool MatchesItem(Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorConsumptionViewItem item) => item.BunkerType == ViewItem.BunkerType;
    }
    /// <summary>
    /// LayoutKind.Auto lets the runtime choose the field order, so no code may rely on this
    /// struct's memory layout.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct CaptionHolder
    {
        public string Caption;
    }
    /// <summary>
    /// Holds the same three values as PortSelectionState: a cell, the owning report and a port row.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct PortBinding
    {
        public DevExpress.XtraReports.UI.XRControl Cell;
        public BunkerSimulatorReport Report;
        public Jaldevo.Tramper.ViewModel.TcOut.TimeCharterOutBunkerSimulatorPortViewItem PortViewItem;
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct PortSelectionState
    {
        public DevExpress.XtraReports.UI.XRControl Cell;
        public BunkerSimulatorReport Report;
        public Jaldevo.Tramper.ViewModel.TcOut.TimeCharterOutBunkerSimulatorPortViewItem PortViewItem;
    }
    /// <summary>
    /// Pairs the owning report with one table row.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct RowContext
    {
        public BunkerSimulatorReport Report;
        public DevExpress.XtraReports.UI.XRTableRow TableRow;
    }
}
