using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using Jaldevo.Lib;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.TimeCharter;
using Jaldevo.Tramper.ViewModel.TcOut;
using Jaldevo.Types;

public partial class BunkerSimulatorReport
    : DevExpress.XtraReports.UI.XtraReport,
        Jaldevo.App.Report.IReport
{
    /// <summary>
    /// An empty or whitespace caption gives "Port Consumption " with a trailing space. Otherwise
    /// the caption is appended after " - ".
    /// </summary>
    internal static string FormatPortLabel(ref BunkerSimulatorReport.CaptionHolder captionHolder)
    {
        string text = captionHolder.Caption.IsNullOrWhiteSpace() ? string.Empty : " - " + captionHolder.Caption;
        return "Port Consumption " + text;
    }

    private void SetCellBackground(
        TimeCharterOutPortItem childRowItem,
        ref BunkerSimulatorReport.PortBinding binding
    )
    {
        DevExpress.XtraReports.UI.XRControl control = binding.Cell;
        // A departure row is always highlighted. A sea port is highlighted unless it is excluded.
        InstanceHolder0932.SetBackColor(
            control,
            (
                TcOutDepartureResult.IsDeparture(childRowItem)
                || (
                    TcOutPortStatusChecker.IsSeaPort(childRowItem)
                    && !InstanceHolder2532.IsExcluded(childRowItem)
                )
            )
                ? InstanceHolder1022.HighlightBackColor()
                : InstanceHolder0952.DefaultBackColor()
        );
    }

    private void StyleRowBorders(
        TimeCharterOutPortItem childRowItem,
        ref BunkerSimulatorReport.PortBinding binding
    )
    {
        BunkerSimulatorReport.PortViewMatcher dataObject = new BunkerSimulatorReport.PortViewMatcher();
        dataObject.Port = childRowItem;
        // Several view items can share one port. Only the last of them gets the closing border,
        // which keeps the port's block closed once rather than after each item.
        bool isLastViewItem =
            PortViewItems.Where(dataObject.MatchesPortView).LastOrDefault() == binding.PortViewItem;
        bool isFirst = FirstPort == dataObject.Port;
        bool isLast = LastPort == dataObject.Port;
        // The first port is always emphasized. The last port is emphasized only when FirstPort is
        // null, so a single-ended list still gets its one marked row.
        bool emphasized = isFirst
            ? ConstantProvider.IntConstantProvider(1) != 0
            : FirstPort == null && isLast;
        InstanceHolder0752.SetBorderColor(
            binding.Cell,
            emphasized
                ? InstanceHolder2562.EmphasisBorderColor()
                : InstanceHolder2552.NormalBorderColor()
        );
        InstanceHolder2572.SetBorderWidth(
            binding.Cell,
            emphasized
                ? ConstantProvider.IntConstantProvider(2)
                : ConstantProvider.IntConstantProvider(1)
        );
        // Reset to no sides before the conditional additions below. Each addition ORs onto this
        // reset, so the result never depends on what the cell showed for the previous row.
        InstanceHolder0762.SetBorders(
            binding.Cell,
            (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(0)
        );
        if (isLastViewItem)
        {
            DevExpress.XtraReports.UI.XRControl control = binding.Cell;
            InstanceHolder0762.SetBorders(
                control,
                InstanceHolder2582.GetBorders(control)
                    | (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(17)
            );
        }
        // The total cell of the first port gets extra sides only when that port is not also the
        // last. When one port is both first and last, the emphasized border covers it.
        if (isFirst && !isLast && binding.Cell == TotalCell)
        {
            DevExpress.XtraReports.UI.XRControl control = binding.Cell;
            InstanceHolder0762.SetBorders(
                control,
                InstanceHolder2582.GetBorders(control)
                    | (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(3)
            );
        }
    }

    private void FillCellValue(
        TimeCharterOutPortItem childRowItem,
        ref BunkerSimulatorReport.PortBinding binding
    )
    {
        // Matching uses reference equality with OutPorts' first element. An empty OutPorts yields
        // null, so isFirst is then false for every non-null item.
        bool isFirst = OutPorts.FirstOrDefault() == childRowItem;
        // The port comes from PortCell's tag, not from childRowItem. With no IPort in the tag, the
        // cell text is left as it was.
        Jaldevo.Types.IPort port = InstanceHolder0242.GetTag(PortCell) as Jaldevo.Types.IPort;
        if (binding.Cell == PortCell)
        {
            if (port != null)
                InstanceHolder2112.ApplyCellText(
                    this,
                    binding.Cell,
                    PortFormatter.Format(
                        port,
                        ConstantProvider.IntConstantProvider(0) != 0,
                        ConstantProvider.IntConstantProvider(0) != 0
                    )
                );
            return;
        }
        if (binding.Cell == LogoPicture)
        {
            InstanceHolder1362.SetImageSource(LogoPicture, GetPortIcon(childRowItem, ref binding));
            return;
        }
        if (binding.Cell == ValueCell2)
        {
            // A tag that is not a boxed double is skipped, so the conversion runs only on raw
            // values.
            object obj = InstanceHolder0242.GetTag(ValueCell2);
            if (!(obj is double))
                return;
            double value = (double)obj;
            System.Nullable<double> nullable = InstanceHolder2612.ConvertCurrency(
                value,
                InstanceHolder2602.GetCurrency(
                    ApplyStateReader.GetSettings(ReportContextAccessor.GetContext(this))
                )
            );
            InstanceHolder0192.SetText(
                ValueCell2,
                StringFormatter3.Format(InstanceHolder2622.GetTextFormatString(ValueCell2), nullable)
            );
            // The tag is overwritten with the converted value, possibly null. A second pass would
            // see a non-double, or null, and stop at the type check above, so the amount is not
            // converted twice.
            InstanceHolder0262.SetTag(ValueCell2, nullable);
            return;
        }
        if (
            binding.Cell == PriceCell
            || binding.Cell == QuantityCell
            || binding.Cell == AmountCell
        )
        {
            // The first port shows no price, quantity or amount. The later ports show the resolved
            // text only when priced and otherwise keep their existing text.
            if (isFirst)
            {
                InstanceHolder2112.ApplyCellText(this, binding.Cell, null);
                return;
            }
            if (InstanceHolder2632.IsPriced(childRowItem))
                InstanceHolder2112.ApplyCellText(
                    this,
                    binding.Cell,
                    StringTable2.StringResolver(563237)
                );
            return;
        }
        if (binding.Cell != TotalCell)
            return;
        // The total is blanked only for a first port that is also exempt. Every other row keeps
        // its bound text.
        if (isFirst && SingletonHolder4962.IsExempt(childRowItem))
            InstanceHolder2112.ApplyCellText(this, binding.Cell, null);
    }

    private DevExpress.XtraPrinting.Drawing.ImageSource GetPortIcon(
        TimeCharterOutPortItem childRowItem,
        ref BunkerSimulatorReport.PortBinding binding
    )
    {
        BunkerSimulatorReport.PortMatcher dataObject = new BunkerSimulatorReport.PortMatcher();
        dataObject.Port = childRowItem;
        // The icon is drawn only on the first view item of the port, so a port spread over several
        // items shows one icon.
        if (
            PortViewItems.Where(dataObject.MatchesTarget).FirstOrDefault()
            != binding.PortViewItem
        )
            return null;
        PortConsumptionOption consumptionOption = PortConsumptionReader.GetOption(dataObject.Port);
        // Each consumption option maps to a fixed icon. An option not listed here gets no icon.
        switch (consumptionOption)
        {
            case PortConsumptionOption.Auto:
                // Both fill states return an icon, so the final null is reached only if IsFilled
                // changes between the two calls.
                if (PortBunkerChecker.IsFilled(dataObject.Port))
                    return InstanceHolder2172.ToImageSource(
                        InstanceHolder2162.LoadSvg(InstanceHolder2652.BunkerIcon())
                    );
                if (!PortBunkerChecker.IsFilled(dataObject.Port))
                    return InstanceHolder2172.ToImageSource(
                        InstanceHolder2162.LoadSvg(InstanceHolder2662.NoBunkerIcon())
                    );
                return null;
            case PortConsumptionOption.Exclude:
                return InstanceHolder2172.ToImageSource(
                    InstanceHolder2162.LoadSvg(InstanceHolder2662.NoBunkerIcon())
                );
            case PortConsumptionOption.Include:
                return InstanceHolder2172.ToImageSource(
                    InstanceHolder2162.LoadSvg(InstanceHolder2652.BunkerIcon())
                );
            case PortConsumptionOption.Manual:
                return InstanceHolder2172.ToImageSource(
                    InstanceHolder2162.LoadSvg(InstanceHolder2672.TransitIcon())
                );
            default:
                return null;
        }
    }

    private void SetFooterBackground(
        TimeCharterOutPortItem childRowItem,
        ref BunkerSimulatorReport.PortSelectionState state
    )
    {
        // Unlike the detail rows, the footer highlights every sea port, with no departure or
        // exclusion check.
        InstanceHolder0932.SetBackColor(
            state.Cell,
            TcOutPortStatusChecker.IsSeaPort(childRowItem)
                ? InstanceHolder1022.HighlightBackColor()
                : InstanceHolder0952.DefaultBackColor()
        );
    }

    private void StyleFooterBorders(
        TimeCharterOutPortItem childRowItem,
        ref BunkerSimulatorReport.PortSelectionState state
    )
    {
        BunkerSimulatorReport.PortFinder dataObject = new BunkerSimulatorReport.PortFinder();
        dataObject.Port = childRowItem;
        // The footer closes its border on the port's last view item, mirroring the detail rows.
        bool isLastViewItem =
            PortViewItems.Where(dataObject.MatchesPortItem).LastOrDefault() == state.PortViewItem;
        // In the footer only the last port is emphasized, unlike the detail rows where the first
        // port takes precedence.
        bool isLast = LastPort == dataObject.Port;
        InstanceHolder0752.SetBorderColor(
            state.Cell,
            isLast
                ? InstanceHolder2562.EmphasisBorderColor()
                : InstanceHolder2552.NormalBorderColor()
        );
        InstanceHolder2572.SetBorderWidth(
            state.Cell,
            isLast
                ? ConstantProvider.IntConstantProvider(2)
                : ConstantProvider.IntConstantProvider(1)
        );
        InstanceHolder0762.SetBorders(
            state.Cell,
            (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(0)
        );
        if (isLastViewItem)
        {
            DevExpress.XtraReports.UI.XRControl control = state.Cell;
            InstanceHolder0762.SetBorders(
                control,
                InstanceHolder2582.GetBorders(control)
                    | (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(17)
            );
        }
    }

    private void FillFooterCell(
        TimeCharterOutPortItem childRowItem,
        ref BunkerSimulatorReport.PortSelectionState state
    )
    {
        bool isFirst = OutPorts.FirstOrDefault() == childRowItem;
        if (
            state.Cell == ArrivalCell
            || state.Cell == DepartureCell
            || state.Cell == ConsumptionCell
        )
        {
            // The first exempt port is blanked. Other ports get the resolved text only when they
            // have consumption and otherwise keep their text.
            if (isFirst && SingletonHolder4962.IsExempt(childRowItem))
            {
                InstanceHolder2112.ApplyCellText(this, state.Cell, null);
                return;
            }
            if (InstanceHolder2692.HasConsumption(childRowItem))
                InstanceHolder2112.ApplyCellText(
                    this,
                    state.Cell,
                    StringTable2.StringResolver(563286)
                );
            return;
        }
        // The cost is blanked for the first port whatever its exemption.
        if (state.Cell == CostCell)
        {
            if (isFirst)
                InstanceHolder2112.ApplyCellText(this, state.Cell, null);
            return;
        }
        if (state.Cell != NoteCell)
            return;
        if (isFirst && SingletonHolder4962.IsExempt(childRowItem))
            InstanceHolder2112.ApplyCellText(this, state.Cell, null);
    }

    /// <summary>
    /// Rows are grouped by the key read through EtsItemKeyReader. A row gets an extra border side
    /// only when the next row's key differs, so the line marks the break between groups.
    /// </summary>
    private void StyleSubtotalRow(ref BunkerSimulatorReport.RowContext context)
    {
        object nextRow = null;
        object currentRow = InstanceHolder0282.GetCurrentRow(DetailBand);
        // Clear the borders first so a row reused from an earlier record does not keep a break it
        // no longer needs.
        InstanceHolder0762.SetBorders(
            context.TableRow,
            (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(0)
        );
        // When no rows remain there is no next row to compare with, so the last row keeps the
        // cleared borders.
        if (InstanceHolder2342.GetRemainingRows(DetailBand) == 0)
            return;
        nextRow = InstanceHolder2332.GetNextRow(DetailBand);
        Jaldevo.Tramper.ViewModel.Ets.EuEtsViewItem currentItem =
            currentRow as Jaldevo.Tramper.ViewModel.Ets.EuEtsViewItem;
        // Rows that are not EuEtsViewItem, on either side, never get a break.
        if (currentItem == null)
            return;
        Jaldevo.Tramper.ViewModel.Ets.EuEtsViewItem nextItem =
            nextRow as Jaldevo.Tramper.ViewModel.Ets.EuEtsViewItem;
        if (nextItem == null)
            return;
        // Same key as the next row means the group continues, so the borders stay cleared.
        if (EtsItemKeyReader.GetKey(currentItem) == EtsItemKeyReader.GetKey(nextItem))
        {
            InstanceHolder0762.SetBorders(
                context.TableRow,
                (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(0)
            );
            return;
        }
        // OR onto the current borders so any sides already set stay in place.
        DevExpress.XtraReports.UI.XRTableRow row = context.TableRow;
        InstanceHolder0762.SetBorders(
            row,
            InstanceHolder2582.GetBorders(row)
                | (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(2)
        );
    }

    [System.Serializable]
    internal sealed class PortProjections
    {
        public static System.Func<
            Jaldevo.Tramper.ViewModel.TcOut.TimeCharterOutBunkerSimulatorPortViewItem,
            TimeCharterOutPortItem
        > SelectPortItem;

        public static System.Func<TimeCharterOutPortItem, bool> CanFill;

        public static System.Func<TimeCharterOutPortItem, bool> IsSelectedPort;

        public static System.Func<TimeCharterOutPortItem, bool> HasBunkerOrder;

        public static System.Func<TimeCharterOutPortItem, bool> IsAnchored;

        public static readonly BunkerSimulatorReport.PortProjections Default =
            new BunkerSimulatorReport.PortProjections();

        public PortProjections() { }

        internal TimeCharterOutPortItem ToPortItem(
            Jaldevo.Tramper.ViewModel.TcOut.TimeCharterOutBunkerSimulatorPortViewItem item
        )
        {
            return TcOutItemAccessor.GetPort(item);
        }

        /// <summary>
        /// IsInPortSet and HasBunkers currently run the same departure check, as do IsSeaPort and
        /// IsSeaPortAlt, so changing one of a pair does not change the other.
        /// </summary>
        internal bool IsInPortSet(TimeCharterOutPortItem a)
        {
            return TcOutDepartureResult.IsDeparture(a);
        }

        internal bool HasBunkers(TimeCharterOutPortItem a)
        {
            return TcOutDepartureResult.IsDeparture(a);
        }

        internal bool IsSeaPort(TimeCharterOutPortItem a)
        {
            return TcOutPortStatusChecker.IsSeaPort(a);
        }

        internal bool IsSeaPortAlt(TimeCharterOutPortItem a)
        {
            return TcOutPortStatusChecker.IsSeaPort(a);
        }
    }

    internal sealed class BunkerFilter
    {
        public BunkerSimulatorReport
            OwnerReport;

        public Jaldevo.Tramper.ViewModel.TcOut.TimeCharterOutBunkerSimulatorVM
            ViewModel;

        public BunkerFilter() { }

        internal bool MatchesPort(
            Jaldevo.Tramper.ViewModel.TcOut.TimeCharterOutBunkerSimulatorPortViewItem item
        )
        {
            return MatchesBunkerType(InstanceHolder2712.GetBunkerType(item));
        }

        internal bool MatchesPrice(
            Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorPriceViewItem item
        )
        {
            return MatchesBunkerType(InstanceHolder2732.GetBunkerType(item));
        }

        internal bool MatchesConsumption(
            Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorConsumptionViewItem item
        )
        {
            return MatchesBunkerType(
                new Jaldevo.Types.BunkerType?(InstanceHolder2752.GetBunkerType(item))
            );
        }

        /// <summary>
        /// A missing bunker type never matches. A present one matches when it is among the
        /// supported types in the report's bunker settings.
        /// </summary>
        internal bool MatchesBunkerType(Jaldevo.Types.BunkerType? bunkerType)
        {
            return bunkerType.HasValue
                ? InstanceHolder2742.Contains(
                    InstanceHolder2062.GetSupportedBunkerTypes(OwnerReport.bunkerSettings),
                    bunkerType.Value
                )
                : ConstantProvider.IntConstantProvider(0) != 0;
        }

        /// <summary>
        /// Counts the enum values that are both supported by the settings and present in the view
        /// model's bunker types. For example, 3 supported and 2 in the view model, of which 1
        /// overlaps, gives 1.
        /// </summary>
        internal int CountBunkerTypes()
        {
            BunkerSimulatorReport.BunkerTypeFilter filter = new BunkerSimulatorReport.BunkerTypeFilter();
            filter.AllowedTypes = InstanceHolder2772.ToTypeList(
                SimulatorBunkerReader.GetBunkerTypes(ViewModel)
            );
            filter.Owner = this;
            return System.Linq.Enumerable.Count(
                (System.Collections.Generic.IEnumerable<Jaldevo.Types.BunkerType>)EnumLib.GetValues<Jaldevo.Types.BunkerType>(),
                new System.Func<Jaldevo.Types.BunkerType, bool>(filter.IsAllowedType)
            );
        }

        /// <summary>
        /// The type names are joined with a control character as the separator, and the result is
        /// formatted to a string.
        /// </summary>
        internal string BuildTypeSummary()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            InstanceHolder2802.AppendJoined(
                sb,
                (char)ConstantProvider.IntConstantProvider(28),
                InstanceHolder390.GetBunkerTypeNames(
                    ApplyStateReader.GetSettings(ReportContextAccessor.GetContext(OwnerReport))
                )
            );
            return StringFormatter3.Format("{0}", sb);
        }
    }

    internal sealed class EmissionFilter
    {
        public int MaxIndex;

        public BunkerSimulatorReport.BunkerFilter
            Owner;

        public EmissionFilter() { }

        /// <summary>
        /// With MaxIndex zero or less nothing matches. Otherwise an emission with no bunker type
        /// always matches, and one with a type goes through the supported-type check.
        /// </summary>
        internal bool MatchesEmission(
            Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorEmissionViewItem item
        )
        {
            int num = MaxIndex;
            if (num <= ConstantProvider.IntConstantProvider(0))
                return ConstantProvider.IntConstantProvider(0) != 0;
            Jaldevo.Types.BunkerType? bunkerType = InstanceHolder2812.GetBunkerType(item);
            if (bunkerType.HasValue)
                return Owner.MatchesBunkerType(InstanceHolder2812.GetBunkerType(item));
            return ConstantProvider.IntConstantProvider(1) != 0;
        }
    }

    internal sealed class BunkerTypeFilter
    {
        public System.Collections.Generic.IEnumerable<Jaldevo.Types.BunkerType>
            AllowedTypes;

        public BunkerSimulatorReport.BunkerFilter
            Owner;

        public BunkerTypeFilter() { }

        /// <summary>
        /// Both conditions must hold: the type is supported by the settings and is listed in
        /// AllowedTypes. A null AllowedTypes would throw only once the first check passes.
        /// </summary>
        internal bool IsAllowedType(Jaldevo.Types.BunkerType item)
        {
            if (
                InstanceHolder2742.Contains(
                    InstanceHolder2062.GetSupportedBunkerTypes(Owner.OwnerReport.bunkerSettings),
                    item
                )
            )
                return System.Linq.Enumerable.Contains(AllowedTypes, item);
            return ConstantProvider.IntConstantProvider(0) != 0;
        }
    }

    internal sealed class PortViewMatcher
    {
        public TimeCharterOutPortItem Port;

        public PortViewMatcher() { }

        internal bool MatchesPortView(
            Jaldevo.Tramper.ViewModel.TcOut.TimeCharterOutBunkerSimulatorPortViewItem
                item
        )
        {
            return TcOutItemAccessor.GetPort(item) == Port;
        }
    }

    internal sealed class PortMatcher
    {
        public TimeCharterOutPortItem Port;

        public PortMatcher() { }

        internal bool MatchesTarget(
            Jaldevo.Tramper.ViewModel.TcOut.TimeCharterOutBunkerSimulatorPortViewItem
                item
        )
        {
            return TcOutItemAccessor.GetPort(item) == Port;
        }
    }

    internal sealed class PortFinder
    {
        public TimeCharterOutPortItem Port;

        public PortFinder() { }

        internal bool MatchesPortItem(
            Jaldevo.Tramper.ViewModel.TcOut.TimeCharterOutBunkerSimulatorPortViewItem
                item
        )
        {
            return TcOutItemAccessor.GetPort(item) == Port;
        }
    }

    internal sealed class PriceBinding
    {
        public DevExpress.XtraReports.UI.XRControl Control;

        public BunkerSimulatorReport
            OwnerReport;

        public Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorPriceViewItem Price;

        public PriceBinding() { }

        /// <summary>
        /// Only the last view item with the same price type gets the closing borders. All others
        /// are cleared, so each price-type group ends with one line.
        /// </summary>
        internal void ApplyBorder(BunkerPriceItem a)
        {
            InstanceHolder0762.SetBorders(
                Control,
                System.Linq.Enumerable.LastOrDefault(
                    OwnerReport.priceViewItems,
                    new System.Func<Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorPriceViewItem, bool>(MatchesPriceView)
                ) == Price
                    ? (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(17)
                    : (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(0)
            );
        }

        internal bool MatchesPriceView(
            Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorPriceViewItem item
        )
        {
            return InstanceHolder2832.GetPriceType(item) == InstanceHolder2832.GetPriceType(Price);
        }

        /// <summary>
        /// Only shipSubCell1 is handled. It shows text on the first item of each price type, and
        /// the repeated items in the group are blanked.
        /// </summary>
        internal void FormatPriceCell(BunkerPriceItem a)
        {
            if (Control != OwnerReport.shipSubCell1)
                return;
            if (
                System.Linq.Enumerable.FirstOrDefault(
                    OwnerReport.priceViewItems,
                    new System.Func<Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorPriceViewItem, bool>(MatchesPriceItem)
                ) != Price
            )
            {
                InstanceHolder2112.ApplyCellText(OwnerReport, Control, null);
                return;
            }
            // The default price type gets the fixed resolved label. Other types reapply the cell's
            // current text through ApplyCellText.
            if (
                InstanceHolder2832.GetPriceType(Price)
                == default(Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorPriceViewType)
            )
            {
                InstanceHolder2112.ApplyCellText(
                    OwnerReport,
                    Control,
                    StringTable2.StringResolver(27839)
                );
                return;
            }
            InstanceHolder2112.ApplyCellText(OwnerReport, Control, InstanceHolder0252.GetText(Control));
        }

        internal bool MatchesPriceItem(
            Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorPriceViewItem item
        )
        {
            return InstanceHolder2832.GetPriceType(item) == InstanceHolder2832.GetPriceType(Price);
        }
    }
}
