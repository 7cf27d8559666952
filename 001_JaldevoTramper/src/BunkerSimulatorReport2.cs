/*
 * Builds a printable bunker-simulation report from a voyage view model. The constructor filters
 * the port, price, emission and consumption lines into the data sources of separate bands, and
 * fills the report parameters and header cells from options and personal info. It also picks a
 * departure port and an arrival port once and keeps them in fields. The before-print handlers read
 * each band's current row and compare it with those fields and the filtered sequences to set
 * colors, borders and text. The sequences come from deferred Where queries, so each lookup in a
 * handler runs the filter again.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Lib;
using Jaldevo.Tramper.Properties;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Types;
using PersonalInfo = Jaldevo.Tramper.Types.PersonalInfo;

public partial class BunkerSimulatorReport2 : XtraReport, IReport
{
    public BunkerSimulatorReport2(VoyageBunkerSimulatorVM vm, bool allowEdit = true, bool forShare = false, bool showPrice = true, bool hideBottomBorder = false, bool isConsumerReport = false )
    {
        // The filter is configured here, but its ThresholdIndex is only set below, before the
        // emission lines are bound.
        var emissionFilter = new EmissionFilter();
        emissionFilter.ReportOwner = this;

        InitializeComponent();

        // Kept in a field for IsVisibleBunkerType, which reads it after construction.
        this.bunkerData = vm.VoyageInformation.BunkerSimulatorData;
        dataSource.DataSource = vm;
        var portLines = vm.BunkerSimulator.PortLines.Items;
        // Kept in a field so that FormatPortRows and FormatPortSummaryCells can find the last
        // visible row of each port.
        this.portItems = portLines.Where( IsPortVisible );
        portBand.DataSource = this.portItems;
        // Distinct keeps the order in which ports first appear, so LastOrDefault below means the
        // last such port along the voyage.
        var voyagePorts= portLines.Select( i => i.VoyagePort ).Distinct();
        // For removed A, removed B, C and D, departurePort is B and arrivalPort is D. If no port
        // is removed, departurePort is null and the handlers fall back to the arrival port.
        this.departurePort = voyagePorts.LastOrDefault( i => i.IsRemoved );
        this.arrivalPort = voyagePorts.LastOrDefault( i => !i.IsRemoved );

        var priceLines = vm.BunkerSimulator.PriceLines.Items;
        this.priceItems = priceLines.Where( IsPriceVisible );
        consumptionDetailReport.DataSource = this.priceItems;

        // Set before the emission filter is built and again passed to PortIndexParameter, so the
        // bound rows and the parameter share one threshold.
        emissionFilter.ThresholdIndex = CountBunkerTypes( vm );
        var emissionLines = vm.BunkerSimulator.EmissionLines.Items;
        this.emissionItems = emissionLines.Where( emissionFilter.IsEmissionVisible );
        consumptionBand.DataSource = this.emissionItems;

        var consumptionLines = vm.BunkerSimulator.ConsumptionLines.Items;
        this.consumptionItems = consumptionLines.Where( IsConsumptionVisible );
        consumptionBand2.DataSource = this.consumptionItems;

        consumptionCell.Text = vm.VoyageInformation.Vessel.BunkerList.GetBunker( vm.VoyageInformation.BunkerSimulatorData.Settings.ConsumptionFuel.BunkerType ).Name;
        emissionCell.Text = vm.VoyageInformation.Vessel.BunkerList.GetBunker( vm.VoyageInformation.BunkerSimulatorData.Settings.EmissionFuel.BunkerType ).Name;

        // A snapshot report uses the personal info and fuel name stored with the snapshot, not the
        // live voyage values.
        PersonalInfo personalInfo = vm.IsSnapshot ? vm.Snapshot.PersonalInfo : vm.VoyageInformation.PersonalInfo;
        string fuelName = vm.IsSnapshot ? vm.Snapshot.FuelName : vm.VoyageInformation.FuelName;

        SetReportParameters( ReportContext.PersonalOptions, personalInfo, fuelName );

        var levelText = new StringBuilder();
        // Append(char, count) repeats one character ApplyState.Level times; a level of 3 gives
        // three characters.
        levelText.Append( (char)ConstantProvider.IntConstantProvider( 28 ), ReportContext.ApplyState.Level );
        applyLevelParameter.Value = string.Format( StringTable2.StringResolver( 113049 ), levelText );
        dateRangeParameter.Value = ReportContext.ApplyState.DateRange;
        PortIndexParameter.Value = emissionFilter.ThresholdIndex;
        allowEditParameter.Value = allowEdit;
        forShareParameter.Value = forShare;
        forShareParameter.Visible = vm.CanShare;
        parameter14.Value = vm.Title;
        showPriceParameter.Value = showPrice;
        isFilteredParameter.Value = hideBottomBorder;
        isFilteredParameter.Visible = vm.IsSnapshot;
        notesParameter.Value = isConsumerReport;
        detailFooterLabel7.Visible = vm.IsSnapshot;
        detailFooterLabel8.Visible = vm.IsSnapshot;
    }

    /// <summary>
    /// Each company or footer value comes from personalInfo when it is non-empty and otherwise from
    /// option.PersonalInfo. The text goes both to fuelLabel and, through labelText, to DisplayName.
    /// </summary>
    private void SetReportParameters( PersonalOptions option, PersonalInfo personalInfo, string text )
    {
        var labelText = new LabelText();
        labelText.Text = text;

        fuelLabel.Text = text;
        optionParameter.Value = option.DateFormat;
        timeFormatParameter.Value = option.TimeFormat;
        numberFormatParameter.Value = option.NumberFormat;
        parameter4.Value = option.CurrencyFormat;
        companyNameParameter.Value = string.IsNullOrEmpty( personalInfo.CompanyName ) ? option.PersonalInfo.CompanyName : personalInfo.CompanyName;
        parameter8.Value = string.IsNullOrEmpty( personalInfo.CompanyAddress ) ? option.PersonalInfo.CompanyAddress : personalInfo.CompanyAddress;
        DisplayName = BuildLabelText( ref labelText );
        SetFooterText( string.IsNullOrEmpty( personalInfo.FooterText ) ? option.PersonalInfo.FooterText : personalInfo.FooterText );
    }

    /// <summary>
    /// Counts the BunkerType enum values that the context accepts, given the voyage's bunker list.
    /// The count feeds the emission filter threshold.
    /// </summary>
    private int CountBunkerTypes( VoyageBunkerSimulatorVM vm )
    {
        var context = new BunkerTypeContext();
        context.Report = this;
        context.AllowedTypes = vm.VoyageInformation.Bunkers;
        return EnumLib.GetValues<BunkerType>().Count( context.IsAllowedBunkerType );
    }

    /// <summary>
    /// A row with no bunker type is always shown; otherwise bunkerData decides.
    /// </summary>
    bool IsVisibleBunkerType(BunkerType? bunkerType)
    {
        return bunkerType == null ? true : bunkerData.IsVisibleBunkerType( bunkerType.Value );
    }

    private void FormatPortRows(object sender, CancelEventArgs e)
    {
        var context = new PortLabelContext();
        context.Report = this;
        context.Control = sender as XRControl;
        if ( context.Control == null )
            return;

        var row = portBand.GetCurrentRow();
        context.PortItem = row as VoyageBunkerSimulatorPortViewItem;
        if ( context.PortItem == null )
            return;

        var comparison = new PortComparisonState();
        comparison.Port = context.PortItem.VoyagePort;
        // Only the last visible row of a voyage port gets a bottom border, so the rows of one port
        // render as a single boxed block.
        var isLastOfPort = portItems.LastOrDefault( comparison.MatchesPort ) == context.PortItem;
        var isDeparture = departurePort == comparison.Port;
        var isArrival = arrivalPort == comparison.Port;
        // && binds tighter than ||, so the departure port is highlighted, or the arrival port when
        // no port was removed.
        var highlighted = isDeparture || departurePort == null && isArrival;

        context.Control.BackColor = comparison.Port.IsRemoved ? Color.LightGray : Color.White;
        context.Control.BorderColor = highlighted ? Color.Red : Color.Black;
        context.Control.BorderWidth = highlighted ? 2 : 1;
        // Borders are reassigned on every call because the same control is reused for each row.
        context.Control.Borders = isLastOfPort ? BorderSide.Left | BorderSide.Bottom : BorderSide.Left;

        // Only the apca cell closes its right edge, and only for a departure port that is not also
        // the arrival port.
        if ( isDeparture && !isArrival && context.Control == apca )
        {
            context.Control.Borders = context.Control.Borders | BorderSide.Right;
        }

        ApplyPortLabel( comparison.Port, ref context );
    }

    /// <summary>
    /// Under Default, prohibited takes priority over restricted, and neither flag gives the allowed
    /// image. An unlisted option returns null, so no image is shown.
    /// </summary>
    private ImageSource GetAllowanceImage( PortAllowanceOption option, bool isRestricted, bool isProhibited )
    {
        switch ( option )
        {
            case PortAllowanceOption.Default:
                if ( isProhibited )
                    return new ImageSource( Resources.PortProhibited.ToBitmap() );
                return isRestricted
                    ? new ImageSource( Resources.PortRestricted.ToBitmap() )
                    : new ImageSource( Resources.PortAllowed.ToBitmap() );
            case PortAllowanceOption.Allowed:
                return new ImageSource( Resources.PortAllowed.ToBitmap() );
            case PortAllowanceOption.Restricted:
                return new ImageSource( Resources.PortRestricted.ToBitmap() );
            case PortAllowanceOption.Prohibited:
                return new ImageSource( Resources.PortProhibited.ToBitmap() );
            default:
                return null;
        }
    }

    /// <summary>
    /// This mirrors FormatPortRows but highlights only the arrival port and greys ports marked
    /// IsInactive rather than IsRemoved.
    /// </summary>
    private void FormatPortSummaryCells( object sender, CancelEventArgs e )
    {
        var context = new ConsumptionLabelContext();
        context.Report = this;
        context.Control = sender as XRControl;
        if ( context.Control == null )
            return;

        var row = portBand.GetCurrentRow();
        context.Port = row as VoyageBunkerSimulatorPortViewItem;
        if ( context.Port == null )
            return;

        var predicate = new PortItemPredicate();
        predicate.Port = context.Port.VoyagePort;
        var isLastOfPort = portItems.LastOrDefault( predicate.MatchesPort ) == context.Port;
        var isArrival = arrivalPort == predicate.Port;

        context.Control.BackColor = predicate.Port.IsInactive ? Color.LightGray : Color.White;
        context.Control.BorderColor = isArrival ? Color.Red : Color.Black;
        context.Control.BorderWidth = isArrival ? 2 : 1;
        context.Control.Borders = isLastOfPort ? BorderSide.Left | BorderSide.Bottom : BorderSide.Left;

        ApplyConsumptionLabel( predicate.Port, ref context );
    }

    /// <summary>
    /// Keeps the accessible description equal to the visible text, including when both are cleared
    /// to null.
    /// </summary>
    private void SetControlText( XRControl control, string text )
    {
        control.Text = text;
        control.AccessibleDescription = text;
    }

    private void FormatPriceRows( object sender, CancelEventArgs e )
    {
        var filter = new BunkerPriceFilter();
        var control = sender as XRControl;
        if ( control == null )
            return;

        var row = consumptionDetailReport.GetCurrentRow();
        filter.Price = row as BunkerSimulatorPriceViewItem;
        if ( filter.Price == null )
            return;

        // isFirst and isLast mark the edges of a run of rows that the filter treats as one price
        // group; only the last row gets a bottom border.
        var isFirst = priceItems.FirstOrDefault( filter.HasSamePrice ) == filter.Price;
        var isLast = priceItems.LastOrDefault( filter.HasSamePriceCheck ) == filter.Price;
        control.Borders = isLast ? BorderSide.Left | BorderSide.Bottom : BorderSide.Left;

        // Every cell receives the border, but only priceCell has its text rewritten.
        if ( control != priceCell )
            return;

        // Rows after the first in a group show no price, so the value appears once per group.
        if ( !isFirst )
        {
            SetControlText( control, null );
            return;
        }

        // The text already bound to the cell is kept and copied into its accessible description.
        if ( filter.Price.ViewType != BunkerSimulatorPriceViewType.None )
        {
            SetControlText( control, control.Text );
            return;
        }

        SetControlText( control, StringTable2.StringResolver( 112894 ) );
    }
}
