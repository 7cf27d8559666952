/*
 * Styles and fills the cells of a bunker simulator report for each time-charter-out port row: back
 * colors, border color, width and sides, cell text and port icons. The choice depends on where the
 * port sits (first or last port, first or last view item for that port) and on its port
 * consumption option. Row and footer methods take the row item plus a by-ref struct that carries
 * the target cell and the port view item being printed, and the border methods reset Borders
 * before adding sides. Nested helper classes capture a port, report, view model or price item so
 * their methods can serve as LINQ predicates over PortViewItems, priceViewItems and the bunker
 * type enum. Bunker type filters combine bunkerSettings visibility with the types the simulator
 * view model reports.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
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
    /// A blank or whitespace caption gives "Port Consumption " with a trailing space; caption "X"
    /// gives "Port Consumption  - X" with two spaces, because the prefix already ends in a space.
    /// </summary>
    internal static string FormatPortLabel(ref BunkerSimulatorReport.CaptionHolder captionHolder)
    {
        string text = captionHolder.Caption.IsNullOrWhiteSpace() ? string.Empty : " - " + captionHolder.Caption;
        return "Port Consumption " + text;
    }

    /// <summary>
    /// Highlights a departure row whatever its option, and a sea port row only when its consumption
    /// option is not Exclude; every other row gets the default back color.
    /// </summary>
    private void SetCellBackground(
        TimeCharterOutPortItem childRowItem,
        ref BunkerSimulatorReport.PortBinding binding
    )
    {
        DevExpress.XtraReports.UI.XRControl control = binding.Cell;
        control.BackColor = (
                TcOutDepartureResult.IsDeparture(childRowItem)
                || (
                    TcOutPortStatusChecker.IsSeaPort(childRowItem)
                    && childRowItem.PortConsumptionOption != PortConsumptionOption.Exclude
                )
            )
                ? InstanceHolder1022.HighlightBackColor()
                : InstanceHolder0952.DefaultBackColor();
    }

    private void StyleRowBorders(
        TimeCharterOutPortItem childRowItem,
        ref BunkerSimulatorReport.PortBinding binding
    )
    {
        // The matcher captures the row's port so MatchesPortView can be a Where predicate, because
        // several port view items can map to the same port. Only the last of them gets the closing
        // border sides.
        BunkerSimulatorReport.PortViewMatcher dataObject = new BunkerSimulatorReport.PortViewMatcher();
        dataObject.Port = childRowItem;
        bool isLastViewItem =
            PortViewItems.Where(dataObject.MatchesPortView).LastOrDefault() == binding.PortViewItem;
        bool isFirst = FirstPort == dataObject.Port;
        bool isLast = LastPort == dataObject.Port;
        // Emphasis falls on the first port, or on the last port when FirstPort is null. For
        // example, with FirstPort null and the row equal to LastPort, the cell gets the emphasis
        // color and width 2.
        bool emphasized = isFirst
            ? ConstantProvider.IntConstantProvider(1) != 0
            : FirstPort == null && isLast;
        binding.Cell.BorderColor = emphasized
                ? InstanceHolder2562.EmphasisBorderColor()
                : InstanceHolder2552.NormalBorderColor();
        binding.Cell.BorderWidth = emphasized
                ? ConstantProvider.IntConstantProvider(2)
                : ConstantProvider.IntConstantProvider(1);
        // Borders are cleared on each call so sides added for an earlier row do not stay on this
        // cell.
        binding.Cell.Borders = (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(0);
        if (isLastViewItem)
        {
            DevExpress.XtraReports.UI.XRControl control = binding.Cell;
            control.Borders = control.Borders
                    | (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(17);
        }
        // TotalCell gets extra sides only on the first port, and only when that port is not also
        // the last one.
        if (isFirst && !isLast && binding.Cell == TotalCell)
        {
            DevExpress.XtraReports.UI.XRControl control = binding.Cell;
            control.Borders = control.Borders
                    | (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(3);
        }
    }

    private void FillCellValue(
        TimeCharterOutPortItem childRowItem,
        ref BunkerSimulatorReport.PortBinding binding
    )
    {
        // "First" here means the first entry of OutPorts, not the FirstPort property used for the
        // borders.
        bool isFirst = OutPorts.FirstOrDefault() == childRowItem;
        // The port comes from PortCell's Tag, not from the row item. If the Tag holds no IPort,
        // the cell keeps its current text.
        Jaldevo.Types.IPort port = PortCell.Tag as Jaldevo.Types.IPort;
        if (binding.Cell == PortCell)
        {
            if (port != null)
                binding.Cell.Text = PortFormatter.Format(
                        port,
                        ConstantProvider.IntConstantProvider(0) != 0,
                        ConstantProvider.IntConstantProvider(0) != 0
                    );
            return;
        }
        if (binding.Cell == LogoPicture)
        {
            LogoPicture.ImageSource = GetPortIcon(childRowItem, ref binding);
            return;
        }
        // The Tag holds the raw double. It is converted with the exchange rate of the report
        // context, formatted with the cell's own TextFormatString, and then the Tag is replaced
        // with the converted value. A Tag that is not a double leaves the cell untouched.
        if (binding.Cell == ValueCell2)
        {
            object obj = ValueCell2.Tag;
            if (!(obj is double))
                return;
            double value = (double)obj;
            System.Nullable<double> nullable = ExchangeRateConverter.ConvertCurrency(
                value,
                ReportContextAccessor.GetContext(this).ApplyState.ExchangeRate
            );
            ValueCell2.Text = string.Format(CultureInfo.CurrentCulture, ValueCell2.TextFormatString, nullable);
            ValueCell2.Tag = nullable;
            return;
        }
        if (
            binding.Cell == PriceCell
            || binding.Cell == QuantityCell
            || binding.Cell == AmountCell
        )
        {
            // The first port gets no price, quantity or amount text. For other ports a priced port
            // gets the resource string, and an unpriced one keeps its text.
            if (isFirst)
            {
                binding.Cell.Text = null;
                return;
            }
            if (PortBunkerPriceChecker.IsPriced(childRowItem))
                binding.Cell.Text = StringTable2.StringResolver(563237);
            return;
        }
        if (binding.Cell != TotalCell)
            return;
        // The total is blanked only for the first port when that port is excluded from
        // consumption.
        if (isFirst && (childRowItem.PortConsumptionOption == PortConsumptionOption.Exclude))
            binding.Cell.Text = null;
    }

    private DevExpress.XtraPrinting.Drawing.ImageSource GetPortIcon(
        TimeCharterOutPortItem childRowItem,
        ref BunkerSimulatorReport.PortBinding binding
    )
    {
        BunkerSimulatorReport.PortMatcher dataObject = new BunkerSimulatorReport.PortMatcher();
        dataObject.Port = childRowItem;
        // Only the first view item that belongs to the port gets an icon, so a port spread over
        // several view rows shows a single icon.
        if (
            PortViewItems.Where(dataObject.MatchesTarget).FirstOrDefault()
            != binding.PortViewItem
        )
            return null;
        PortConsumptionOption consumptionOption = PortConsumptionReader.GetOption(dataObject.Port);
        // Auto picks the icon by whether bunkers are filled at the port. Exclude and Include map
        // straight to the no-bunker and bunker icons, Manual shows the transit icon, and any other
        // value gives no image.
        switch (consumptionOption)
        {
            case PortConsumptionOption.Auto:
                if (PortBunkerChecker.IsFilled(dataObject.Port))
                    return ReportImageSourceFactory.ToImageSource(
                        ImageConvert.ToImage(InstanceHolder2652.BunkerIcon())
                    );
                if (!PortBunkerChecker.IsFilled(dataObject.Port))
                    return ReportImageSourceFactory.ToImageSource(
                        ImageConvert.ToImage(InstanceHolder2662.NoBunkerIcon())
                    );
                return null;
            case PortConsumptionOption.Exclude:
                return ReportImageSourceFactory.ToImageSource(
                    ImageConvert.ToImage(InstanceHolder2662.NoBunkerIcon())
                );
            case PortConsumptionOption.Include:
                return ReportImageSourceFactory.ToImageSource(
                    ImageConvert.ToImage(InstanceHolder2652.BunkerIcon())
                );
            case PortConsumptionOption.Manual:
                return ReportImageSourceFactory.ToImageSource(
                    ImageConvert.ToImage(InstanceHolder2672.TransitIcon())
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
        // The footer is highlighted only by the sea port test; unlike the row cells, departure
        // status and the consumption option play no part.
        state.Cell.BackColor = TcOutPortStatusChecker.IsSeaPort(childRowItem)
                ? InstanceHolder1022.HighlightBackColor()
                : InstanceHolder0952.DefaultBackColor();
    }

    private void StyleFooterBorders(
        TimeCharterOutPortItem childRowItem,
        ref BunkerSimulatorReport.PortSelectionState state
    )
    {
        // Same matching pattern as the row borders: only the last view item for this port gets the
        // closing sides.
        BunkerSimulatorReport.PortFinder dataObject = new BunkerSimulatorReport.PortFinder();
        dataObject.Port = childRowItem;
        bool isLastViewItem =
            PortViewItems.Where(dataObject.MatchesPortItem).LastOrDefault() == state.PortViewItem;
        bool isLast = LastPort == dataObject.Port;
        // In the footer, emphasis marks only the last port, whereas the row cells emphasize the
        // first port.
        state.Cell.BorderColor = isLast
                ? InstanceHolder2562.EmphasisBorderColor()
                : InstanceHolder2552.NormalBorderColor();
        state.Cell.BorderWidth = isLast
                ? ConstantProvider.IntConstantProvider(2)
                : ConstantProvider.IntConstantProvider(1);
        state.Cell.Borders = (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(0);
        if (isLastViewItem)
        {
            DevExpress.XtraReports.UI.XRControl control = state.Cell;
            control.Borders = control.Borders
                    | (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(17);
        }
    }

    private void FillFooterCell(
        TimeCharterOutPortItem childRowItem,
        ref BunkerSimulatorReport.PortSelectionState state
    )
    {
        bool isFirst = OutPorts.FirstOrDefault() == childRowItem;
        // Arrival, departure and consumption cells are blanked for an excluded first port.
        // Otherwise they get the resource string when the port has consumption, and keep their
        // text when it has none.
        if (
            state.Cell == ArrivalCell
            || state.Cell == DepartureCell
            || state.Cell == ConsumptionCell
        )
        {
            if (isFirst && (childRowItem.PortConsumptionOption == PortConsumptionOption.Exclude))
            {
                state.Cell.Text = null;
                return;
            }
            if (PortBunkerConsumptionChecker.HasConsumption(childRowItem))
                state.Cell.Text = StringTable2.StringResolver(563286);
            return;
        }
        if (state.Cell == CostCell)
        {
            // Cost is blanked for the first port whatever its consumption option.
            if (isFirst)
                state.Cell.Text = null;
            return;
        }
        if (state.Cell != NoteCell)
            return;
        // The note cell follows the same rule as TotalCell in the row: blank only for an excluded
        // first port.
        if (isFirst && (childRowItem.PortConsumptionOption == PortConsumptionOption.Exclude))
            state.Cell.Text = null;
    }

    /// <summary>
    /// Rows are grouped by the row's EtsItemKey. A row gets an extra border side
    /// only when the next row's key differs, so the line marks the break between groups.
    /// </summary>
    private void StyleSubtotalRow(ref BunkerSimulatorReport.RowContext context)
    {
        object nextRow = null;
        // The current row is read before the next row is fetched, so the comparison is always
        // current against following.
        object currentRow = DetailBand.GetCurrentRow();
        // The border is cleared first, so every early return below leaves the row without
        // separator sides.
        context.TableRow.Borders = (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(0);
        // With no rows in the band there is nothing to compare, and the row stays without borders.
        if (DetailBand.RowCount == 0)
            return;
        nextRow = DetailBand.GetNextRow();
        Jaldevo.Tramper.ViewModel.Ets.EuEtsViewItem currentItem =
            currentRow as Jaldevo.Tramper.ViewModel.Ets.EuEtsViewItem;
        if (currentItem == null)
            return;
        // A following row that is not an EuEtsViewItem, including none at all, leaves the row
        // unmarked.
        Jaldevo.Tramper.ViewModel.Ets.EuEtsViewItem nextItem =
            nextRow as Jaldevo.Tramper.ViewModel.Ets.EuEtsViewItem;
        if (nextItem == null)
            return;
        // Rows are compared by their Port value: equal ports mean the same group and no separator.
        if (currentItem.Port == nextItem.Port)
        {
            context.TableRow.Borders = (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(0);
            return;
        }
        DevExpress.XtraReports.UI.XRTableRow row = context.TableRow;
        // The ports differ, so the extra side marks the end of this group.
        row.Borders = row.Borders
                | (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(2);
    }

    /// <summary>
    /// Wraps port checks as instance methods so they can be bound as delegates. Default is one
    /// shared instance for that use.
    /// </summary>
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
            // Maps a port view item back to its time-charter-out port item through
            // TcOutItemAccessor.
            return TcOutItemAccessor.GetPort(item);
        }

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

    /// <summary>
    /// OwnerReport provides the bunkerSettings used for visibility, and ViewModel provides the
    /// bunker types the simulator actually has.
    /// </summary>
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
            return MatchesBunkerType(item.BunkerType);
        }

        internal bool MatchesPrice(
            Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorPriceViewItem item
        )
        {
            return MatchesBunkerType(item.Type);
        }

        internal bool MatchesConsumption(
            Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorConsumptionViewItem item
        )
        {
            // A consumption item without a bunker type is turned into the enum's default value, so
            // it matches whenever that default type is visible. A null passed to MatchesBunkerType
            // would not match.
            return MatchesBunkerType(
                new Jaldevo.Types.BunkerType?(item.BunkerType.GetValueOrDefault())
            );
        }

        internal bool MatchesBunkerType(Jaldevo.Types.BunkerType? bunkerType)
        {
            // A null type never matches. The list of visible types is rebuilt from all enum values
            // on every call.
            return bunkerType.HasValue
                ? EnumLib.GetValues<BunkerType>().Where(OwnerReport.bunkerSettings.IsVisibleBunkerType).Contains(bunkerType.Value)
                : ConstantProvider.IntConstantProvider(0) != 0;
        }

        /// <summary>
        /// Counts the enum values that are both visible in bunkerSettings and present in the view
        /// model's types. For example, three visible types, two of which the view model lists, give
        /// 2.
        /// </summary>
        internal int CountBunkerTypes()
        {
            BunkerSimulatorReport.BunkerTypeFilter filter = new BunkerSimulatorReport.BunkerTypeFilter();
            filter.AllowedTypes = SimulatorBunkerReader.GetBunkerTypes(ViewModel).ToList();
            filter.Owner = this;
            return System.Linq.Enumerable.Count(
                (System.Collections.Generic.IEnumerable<Jaldevo.Types.BunkerType>)EnumLib.GetValues<Jaldevo.Types.BunkerType>(),
                new System.Func<Jaldevo.Types.BunkerType, bool>(filter.IsAllowedType)
            );
        }

        internal string BuildTypeSummary()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Repeats one character Level times, so Level 0 yields an empty string. StringBuilder
            // throws ArgumentOutOfRangeException for a negative count.
            sb.Append((char)ConstantProvider.IntConstantProvider(28), ReportContextAccessor.GetContext(OwnerReport).ApplyState.Level);
            return string.Format(CultureInfo.CurrentCulture, "{0}", sb);
        }
    }

    /// <summary>
    /// MaxIndex must be set above zero, or no emission item matches at all.
    /// </summary>
    internal sealed class EmissionFilter
    {
        public int MaxIndex;

        public BunkerSimulatorReport.BunkerFilter
            Owner;

        public EmissionFilter() { }

        internal bool MatchesEmission(
            Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorEmissionViewItem item
        )
        {
            int num = MaxIndex;
            if (num <= ConstantProvider.IntConstantProvider(0))
                return ConstantProvider.IntConstantProvider(0) != 0;
            Jaldevo.Types.BunkerType? bunkerType = item.BunkerType;
            // A typed emission passes only if the owning BunkerFilter accepts its type. An untyped
            // emission passes once MaxIndex is positive.
            if (bunkerType.HasValue)
                return Owner.MatchesBunkerType(item.BunkerType);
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
        /// A type is allowed only if bunkerSettings shows it and AllowedTypes contains it.
        /// AllowedTypes must be assigned before the first call.
        /// </summary>
        internal bool IsAllowedType(Jaldevo.Types.BunkerType item)
        {
            if (
                EnumLib.GetValues<BunkerType>().Where(Owner.OwnerReport.bunkerSettings.IsVisibleBunkerType).Contains(item)
            )
                return System.Linq.Enumerable.Contains(AllowedTypes, item);
            return ConstantProvider.IntConstantProvider(0) != 0;
        }
    }

    internal sealed class PortViewMatcher
    {
        /// <summary>
        /// Set before the matcher is used. MatchesPortView compares each view item's port to this
        /// value with ==.
        /// </summary>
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
        /// <summary>
        /// Set before use. GetPortIcon reads the port back from here for the consumption option and
        /// the filled test.
        /// </summary>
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
        /// <summary>
        /// Set before use. Used only by the footer border logic to find the last view item for a
        /// port.
        /// </summary>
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
        /// <summary>
        /// The report control being styled. FormatPriceCell acts only when this is the report's
        /// shipSubCell1.
        /// </summary>
        public DevExpress.XtraReports.UI.XRControl Control;

        public BunkerSimulatorReport
            OwnerReport;

        public Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorPriceViewItem Price;

        public PriceBinding() { }

        internal void ApplyBorder(BunkerPriceItem a)
        {
            // Only the last price view item of the same ViewType gets border sides; all others
            // have their sides cleared. This marks the end of each price group.
            Control.Borders = System.Linq.Enumerable.LastOrDefault(
                    OwnerReport.priceViewItems,
                    new System.Func<Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorPriceViewItem, bool>(MatchesPriceView)
                ) == Price
                    ? (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(17)
                    : (DevExpress.XtraPrinting.BorderSide)ConstantProvider.IntConstantProvider(0);
        }

        internal bool MatchesPriceView(
            Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorPriceViewItem item
        )
        {
            return item.ViewType == Price.ViewType;
        }

        internal void FormatPriceCell(BunkerPriceItem a)
        {
            if (Control != OwnerReport.shipSubCell1)
                return;
            // Text is kept only on the first price item of its ViewType, so each group shows its
            // label once.
            if (
                System.Linq.Enumerable.FirstOrDefault(
                    OwnerReport.priceViewItems,
                    new System.Func<Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorPriceViewItem, bool>(MatchesPriceItem)
                ) != Price
            )
            {
                Control.Text = null;
                return;
            }
            // The default ViewType gets a fixed resource string in place of its bound text.
            if (
                Price.ViewType
                == default(Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorPriceViewType)
            )
            {
                Control.Text = StringTable2.StringResolver(27839);
                return;
            }
            Control.Text = Control.Text;
        }

        internal bool MatchesPriceItem(
            Jaldevo.Tramper.ViewModel.Bunker.BunkerSimulatorPriceViewItem item
        )
        {
            return item.ViewType == Price.ViewType;
        }
    }
}
