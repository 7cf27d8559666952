public partial class BunkerSimulatorReport : DevExpress.XtraReports.UI.XtraReport, Jaldevo.App.Report.IReport
{
    /// <summary>
    /// Per-cell state for an emission row: the cell being formatted, the owning report and the
    /// row's view item.
    /// </summary>
    internal sealed class EmissionBinding
    {
        public DevExpress.XtraReports.UI.XRControl Cell;
        public BunkerSimulatorReport Report;
        public Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorEmissionViewItem ViewItem;
        public EmissionBinding()
        {
        }
        internal void ApplyCellBorders(Jaldevo.Tramper.Types.Bunker.BunkerEmissionItem a)
        {
            // Borders are reset first because the same cell control is reused for every row;
            // without it borders from a previous row would carry over.
            InstanceHolder0762.bnfk(Cell, (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(0));
            // LastOrDefault with MatchesViewItem finds the last row sharing this row's bnvs key;
            // only that row gets the closing border, so each group is marked once at its end.
            var lastItem = System.Linq.Enumerable.LastOrDefault<Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorEmissionViewItem>(Report.emissionViewItems, MatchesViewItem);
            // Reference comparison, not equality, so an equal but distinct item earlier in the
            // group does not also get the border.
            if (object.ReferenceEquals(lastItem, ViewItem))
            {
                InstanceHolder0762.bnfk(Cell, (DevExpress.XtraPrinting.BorderSide)((int)InstanceHolder2582.bnts(Cell) | ConstantProvider.IntConstantProvider(17)));
            }
            var bunkerType = InstanceHolder2812.bnvm(ViewItem);
            // voyageSubCell1 is excluded so it keeps only the group-end border even when a fuel
            // type is set.
            if (!NullableChecker.aznp(ref bunkerType) && Cell != Report.voyageSubCell1)
            {
                InstanceHolder0762.bnfk(Cell, InstanceHolder2582.bnts(Cell) | (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(2));
            }
        }
        /// <summary>
        /// Same key test as MatchesSelectedItem; both compare bnvs of the candidate and of this
        /// row.
        /// </summary>
        internal bool MatchesViewItem(Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorEmissionViewItem item) => InstanceHolder2842.bnvs(item) == InstanceHolder2842.bnvs(ViewItem);
        internal void ApplyEmissionBorders(Jaldevo.Tramper.Types.Bunker.BunkerEmissionItem a)
        {
            if (Cell == Report.voyageSubCell1)
            {
                // Only the first row of a group keeps its voyageSubCell1 text; later rows of the
                // same group clear it, so the value prints once per group.
                var firstItem = System.Linq.Enumerable.FirstOrDefault<Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorEmissionViewItem>(Report.emissionViewItems, MatchesSelectedItem);
                if (!object.ReferenceEquals(firstItem, ViewItem))
                {
                    InstanceHolder2112.bnqc(Report, Cell, null);
                }
            }
            else if (Cell == Report.voyageSubCell2)
            {
                var bunkerType = InstanceHolder2812.bnvm(ViewItem);
                // With no fuel type the cell's text is left as bound.
                if (NullableChecker.aznp(ref bunkerType))
                {
                    return;
                }
                // Rows whose bnvs kind is not 2 get one caption, kind 2 rows another.
                if ((int)InstanceHolder2842.bnvs(ViewItem) != ConstantProvider.IntConstantProvider(2))
                {
                    InstanceHolder2112.bnqc(Report, Cell, StringTable2.StringResolver(27884));
                    return;
                }
                InstanceHolder2112.bnqc(Report, Cell, StringTable2.StringResolver(28434));
            }
            else if (Cell == Report.voyageSubCell3 || Cell == Report.voyageSubCell4)
            {
                var bunkerType = InstanceHolder2812.bnvm(ViewItem);
                // voyageSubCell3 and voyageSubCell4 are cleared when a fuel type is set and kept
                // otherwise.
                if (!NullableChecker.aznp(ref bunkerType))
                {
                    InstanceHolder2112.bnqc(Report, Cell, null);
                }
            }
        }
        internal bool MatchesSelectedItem(Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorEmissionViewItem item) => InstanceHolder2842.bnvs(item) == InstanceHolder2842.bnvs(ViewItem);
    }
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
        /// are not the last of their bnvu group.
        /// </summary>
        internal void ApplyBorderIfLast() => InstanceHolder0762.bnfk(Cell, (DevExpress.XtraPrinting.BorderSide)(object.ReferenceEquals(System.Linq.Enumerable.LastOrDefault<Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorConsumptionViewItem>(Report.consumptionViewItems, MatchesItem), ViewItem) ? ConstantProvider.IntConstantProvider(17) : ConstantProvider.IntConstantProvider(0)));
        internal bool MatchesItem(Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorConsumptionViewItem item) => InstanceHolder2852.bnvu(item) == InstanceHolder2852.bnvu(ViewItem);
    }
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct CaptionHolder
    {
        public string Caption;
    }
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
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto)]
    internal struct RowContext
    {
        public BunkerSimulatorReport Report;
        public DevExpress.XtraReports.UI.XRTableRow TableRow;
    }
}
