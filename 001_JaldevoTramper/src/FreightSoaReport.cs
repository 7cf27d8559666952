/*
 * Fills a DevExpress banded report bound through an object data source to a FreightSoaOutputVM,
 * with header, shipment, output, remarks and balance bands. Most of the content comes from
 * BeforePrint handlers that read the current row of the outputs or shipments band. For each output
 * row, OnOutputRowBeforePrint clears the ten reused main-row cells and then picks a row writer by
 * the output's runtime type. Each writer places values through WriteCell and SetCell, and a value
 * can span several columns because the cells after its first one are hidden. The sub row is filled
 * only for port and detention-date outputs and is hidden for all others. PageMargins follows
 * margin edits, and Clone copies it into a new report along with Settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.DataAccess.ObjectBinding;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Data;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Balancing.FreightSoa;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.ViewModel.Balancing.FreightSoa;
using Jaldevo.Types;

public class FreightSoaReport : XtraReport, ICustomSettingReport, IReport
{
    /// <summary>
    /// View model passed to every new report and to clones; the handlers read ListNo and the output
    /// collection from it.
    /// </summary>
    readonly FreightSoaOutputVM model;

    /// <summary>
    /// Resolved again through the provider on every access; no value is stored.
    /// </summary>
    private OptionSettings OptionManager => OptionManagerProvider.Get();
    public string Company { get; set; }
    /// <summary>
    /// The ten cells of the main row and of the sub row, in column order. A column number passed to
    /// SetCell is an index into one of these lists.
    /// </summary>
    readonly List<XRTableCell> moneyCells, volumeCells;

    /// <summary>
    /// Number formats and currency text that the row writers pass on to SetNumber and ToString.
    /// </summary>
    readonly string moneyFormat, volumeFormat, volumeFormat2, currency;

    /// <summary>
    /// Tracks the report margins as OnMarginsChanged edits them. Clone copies it into the new
    /// report.
    /// </summary>
    public System.Drawing.Printing.Margins PageMargins { get; private set; }
    public CustomReportSettings Settings { get; set; }

    public FreightSoaReport(FreightSoaOutputVM model)
    {
        this.model = model;
        InitializeComponent();
        // The cell fields are created inside InitializeComponent, so these lists can only be built
        // after it runs.
        moneyCells = new List<XRTableCell> { mainCell0, mainCell1, mainCell2, mainCell3, mainCell4, mainCell5, mainCell6, mainCell7, mainCell8, mainCell9 };
        volumeCells = new List<XRTableCell> { subCell0, subCell1, subCell2, subCell3, subCell4, subCell5, subCell6, subCell7, subCell8, subCell9 };
    }

    private void ApplyOptions(PersonalOptions option)
    {
        // A null or empty ListNo falls back to a resource string.
        DisplayName = string.IsNullOrEmpty(model.FreightSoa.ListNo) ? StringTable2.StringResolver(261852) : model.FreightSoa.ListNo;
        Company = SelfHolder220.GetCompanyName(option).Trim();
    }

    private void OnPortBeforePrint(object sender, CancelEventArgs e)
    {
        // Controls wired to this handler must carry an IPort in Tag; any other Tag leaves the text
        // unchanged.
        if (sender is XRControl control && control.Tag is IPort port)
            control.Text = PortFormatter.Format(port, false, false);
    }

    /// <summary>
    /// Prints the output-type label only on the first row of each run of equal types. For the types
    /// A, A, B the rows show A, blank, B. For the first row, index - 1 is -1, so ElementAtOrDefault
    /// returns null and the label is printed.
    /// </summary>
    private void OnOutputTypeBeforePrint(object sender, CancelEventArgs e)
    {
        if (!(sender is XRControl control))
            return;
        if (!(outputsReport.GetCurrentRow() is FreightSoaOutput output))
            return;

        int index = model.FreightSoaOutputCollection.IndexOf(output);
        var previous = model.FreightSoaOutputCollection.ElementAtOrDefault(index - 1);
        if (previous?.OutputType == output.OutputType)
        {
            control.Text = null;
            return;
        }

        // Uses the enum name by default; the two lump-sum types are replaced by resource strings.
        string labelText = output.OutputType.ToString();
        if (output.OutputType == FreightSoaOutputType.LumpSumFreight)
            labelText = StringTable2.StringResolver(253960);
        else if (output.OutputType == FreightSoaOutputType.LumSumPortDisbursement)
            labelText = StringTable2.StringResolver(254014);
        control.Text = labelText;
    }

    /// <summary>
    /// The same cell objects are reused for every data row. Resetting each one to a visible, empty,
    /// single-column cell undoes any spans and text left by the previous row.
    /// </summary>
    private void ClearCells(List<XRTableCell> cells)
    {
        for (int n = 0; n < cells.Count; n++)
            SetCell(cells, n, 1, null, null, 0, (TextAlignment)ConstantProvider.IntConstantProvider(33), false);
    }

    /// <summary>
    /// Puts value into cells[index] and hides cells index+1 through index+count-1, so that cell
    /// stretches across them. For index 1 and count 5, cell 1 gets the value and cells 2 to 5 are
    /// hidden. Indexes past the end of the list are skipped, so a span never throws. A double goes
    /// through SetNumber with the given format or a default resource format; any other value is
    /// shown with ToString, and null shows empty text.
    /// </summary>
    private void SetCell(List<XRTableCell> cells, int index, int count, object value, string format = null, int indent = 0, TextAlignment alignment = TextAlignment.MiddleLeft, bool isBold = false)
    {
        for (int n = index; n < index + count; n++)
        {
            var cell = cells.ElementAtOrDefault(n);
            if (cell == null)
                continue;

            if (n != index)
            {
                // the following cells of a span are hidden so that the first one stretches over them
                cell.Visible = false;
                continue;
            }

            cell.Visible = true;
            cell.Padding = GetPadding();
            cell.TextAlignment = alignment;
            // A new Font is built from the table font on every call, so bold text from an earlier
            // row never carries over.
            cell.Font = new Font(Table.Font, isBold ? FontStyle.Bold : FontStyle.Regular);

            if (value is double number)
                InstanceHolder1862.SetNumber(cell, number, format ?? StringTable2.StringResolver(250701));
            else
                cell.Text = value?.ToString();
        }

        // Starts from a copy of the table padding. Only column 0 gets an indented left padding:
        // level 0 gives 5, and each extra level adds a fixed step.
        PaddingInfo GetPadding()
        {
            var padding = new PaddingInfo(Table.Padding);
            if (index == 0)
                padding.Left = indent * ConstantProvider.IntConstantProvider(7) + 5;
            return padding;
        }
    }

    /// <summary>
    /// Type checks run in order and the first match returns. If one output class derives from
    /// another, the more specific check must come first.
    /// </summary>
    private void OnOutputRowBeforePrint(object sender, CancelEventArgs e)
    {
        var output = outputsReport.GetCurrentRow() as FreightSoaOutput;
        if (output == null)
            return;

        // Must run before any writer, so that spans and text from the previous row do not remain.
        ClearCells(moneyCells);

        if (output is FreightSoaFreightOutput freight)
        {
            WriteFreightRow(freight);
            return;
        }
        if (output is FreightSoaPortOutput port)
        {
            WritePortRow(port);
            return;
        }
        if (output is FreightSoaVatOutput vat)
        {
            WriteVatRow(vat);
            return;
        }
        if (output is FreightSoaAddCommOutput addComm)
        {
            WriteAddCommRow(addComm);
            return;
        }
        if (output is FreightSoaBrokerageOutput brokerage)
        {
            WriteBrokerageRow(brokerage);
            return;
        }
        if (output is FreightSoaShipmentReservationTitleOutput shipmentTitle)
        {
            WriteShipmentTitleRow(shipmentTitle);
            return;
        }
        if (output is FreightSoaReservationOutput reservation)
        {
            WriteReservationRow(reservation);
            return;
        }
        if (output is FreightSoaLaytimeOutput laytime)
        {
            WriteLaytimeRow(laytime);
            return;
        }
        if (output is FreightSoaDetentionOutput detention)
        {
            WriteDetentionRow(detention);
            return;
        }
        if (output is FreightSoaDetentionDateOutput detentionDate)
        {
            WriteDetentionDateRow(detentionDate);
            return;
        }
        if (output is FreightSoaOtherOutput other)
        {
            WriteOtherRow(other);
            return;
        }
        if (output is FreightSoaPaymentOutput payment)
        {
            WritePaymentRow(payment);
            return;
        }
        if (output is FreightSoaTitleOutput title)
        {
            WriteTitleRow(title);
            return;
        }
        // An output that matches none of the types keeps the cleared row.
        if (output is FreightSoaAccountOutput account)
            WriteAccountRow(account);

        void WriteCell(int column, int count, object value, string format = null, TextAlignment alignment = TextAlignment.MiddleLeft, bool isBold = false)
        {
            // Indentation by output.Level applies only to the first column.
            int indent = column == 0 ? output.Level : 0;
            SetCell(moneyCells, column, count, value, format, indent, alignment, isBold);
        }

        // Returns a resource placeholder for null or empty text.
        string ValueOrDash(string value)
        {
            if (!string.IsNullOrEmpty(value))
                return value;
            return StringTable2.StringResolver(348397);
        }

        // Typed wrapper so FormatPort can be passed as a method group to Select over descriptors.
        string FormatPortName(IPortDescriptor descriptor)
        {
            return FormatPort(descriptor);
        }

        // Freight layout: description in column 0, rate and unit across columns 1–2, a label in
        // column 3, currency in column 4 and amount in column 5, all bold.
        void WriteFreightRow(FreightSoaFreightOutput item)
        {
            WriteCell(0, 1, ValueOrDash(item.Description), null, (TextAlignment)ConstantProvider.IntConstantProvider(33), true);
            WriteCell(1, 2, string.Format(StringTable2.StringResolver(118290), item.Rate.ToString(volumeFormat), item.Unit), null, (TextAlignment)ConstantProvider.IntConstantProvider(89), true);
            WriteCell(3, 1, StringTable2.StringResolver(118722), null, (TextAlignment)ConstantProvider.IntConstantProvider(32), true);
            WriteCell(4, 1, currency, null, (TextAlignment)ConstantProvider.IntConstantProvider(33), true);
            WriteCell(5, 1, item.Amount, moneyFormat, (TextAlignment)ConstantProvider.IntConstantProvider(33), true);
        }

        void WritePortRow(FreightSoaPortOutput item)
        {
            WriteCell(0, 1, StringTable2.StringResolver(118390), null, (TextAlignment)ConstantProvider.IntConstantProvider(33), false);
            WriteCell(1, 5, FormatPort(item.Port), null, (TextAlignment)ConstantProvider.IntConstantProvider(33), false);
        }

        // If IsAmount is set, a label goes in column 0 and the value across columns 1–5. Otherwise
        // only a percent-style text is written across columns 1–6, and column 0 stays empty from
        // ClearCells.
        void WriteVatRow(FreightSoaVatOutput item)
        {
            double value = item.Value;
            if (item.IsAmount)
            {
                WriteCell(0, 1, StringTable2.StringResolver(118430), null, (TextAlignment)ConstantProvider.IntConstantProvider(33), false);
                WriteCell(1, 5, value, volumeFormat2, (TextAlignment)ConstantProvider.IntConstantProvider(89), false);
                return;
            }
            WriteCell(1, 6, string.Concat(value.ToString(volumeFormat2), StringTable2.StringResolver(118415)), null, (TextAlignment)ConstantProvider.IntConstantProvider(89), false);
        }

        // The label spans columns 0–2. A percentage rate fills columns 3–5 and returns before
        // currency is written. PerUnit writes currency in column 4 and rate with amount across
        // columns 5–6. LumpSum writes the rate in column 5. Any other rate type leaves column 5
        // empty.
        void WriteAddCommRow(FreightSoaAddCommOutput item)
        {
            WriteCell(0, 3, StringTable2.StringResolver(118501), null, (TextAlignment)ConstantProvider.IntConstantProvider(33), false);
            var rateType = item.Commission.RateType;
            if (rateType == CommissionRateType.Percentage)
            {
                WriteCell(3, 3, item.Commission.Rate, volumeFormat2, (TextAlignment)ConstantProvider.IntConstantProvider(89), false);
                return;
            }
            WriteCell(4, 1, currency, null, (TextAlignment)ConstantProvider.IntConstantProvider(33), false);
            double? rate = item.Commission.Rate;
            if (item.Commission.RateType == CommissionRateType.PerUnit)
            {
                WriteCell(5, 2, string.Format(StringTable2.StringResolver(135076), rate?.ToString(moneyFormat), item.Amount), null, (TextAlignment)ConstantProvider.IntConstantProvider(89), false);
                return;
            }
            if (item.Commission.RateType == CommissionRateType.LumpSum)
                WriteCell(5, 1, rate, moneyFormat, (TextAlignment)ConstantProvider.IntConstantProvider(89), false);
        }

        void WriteBrokerageRow(FreightSoaBrokerageOutput item)
        {
            // The broker name is written only when HasBroker is set; the rate columns follow the
            // same layout as the additional commission row.
            if (item.HasBroker)
                WriteCell(0, 3, AccountNameFormatter.Format(item.Brokerage.Broker, true), null, (TextAlignment)ConstantProvider.IntConstantProvider(33), false);
            var rateType = item.Brokerage.RateType;
            if (rateType == CommissionRateType.Percentage)
            {
                WriteCell(3, 3, item.Brokerage.Rate, volumeFormat2, (TextAlignment)ConstantProvider.IntConstantProvider(89), false);
                return;
            }
            WriteCell(4, 1, currency, null, (TextAlignment)ConstantProvider.IntConstantProvider(33), false);
            double? rate = item.Brokerage.Rate;
            if (item.Brokerage.RateType == CommissionRateType.PerUnit)
            {
                WriteCell(5, 2, string.Format(StringTable2.StringResolver(134760), rate?.ToString(moneyFormat), item.Amount), null, (TextAlignment)ConstantProvider.IntConstantProvider(89), false);
                return;
            }
            if (item.Brokerage.RateType == CommissionRateType.LumpSum)
                WriteCell(5, 1, rate, moneyFormat, (TextAlignment)ConstantProvider.IntConstantProvider(89), false);
        }

        void WriteShipmentTitleRow(FreightSoaShipmentReservationTitleOutput item)
        {
            // The cargo name falls back to the dash placeholder. The load port goes in columns 1–2
            // and the discharge port in columns 3–5, each only when it is set.
            WriteCell(0, 1, ValueOrDash(CargoNameResolver.Resolve(item.Shipment.Cargo)), null, (TextAlignment)ConstantProvider.IntConstantProvider(33), true);
            IPort loadPort = item.Shipment.LoadPort;
            if (loadPort != null)
                WriteCell(1, 2, string.Concat(StringTable2.StringResolver(162907), FormatPort(loadPort)), null, (TextAlignment)ConstantProvider.IntConstantProvider(33), false);
            IPort dischargePort = item.Shipment.DischargePort;
            if (dischargePort != null)
                WriteCell(3, 3, string.Concat(StringTable2.StringResolver(162881), FormatPort(dischargePort)), null, (TextAlignment)ConstantProvider.IntConstantProvider(33), false);
        }

        void WriteReservationRow(FreightSoaReservationOutput item)
        {
            string text;
            // Non-percentage rates show a fixed resource text. A null percentage rate leaves only
            // the suffix, because string.Concat treats null as empty.
            if (item.Reservation.RateType != CommissionRateType.Percentage)
                text = StringTable2.StringResolver(158296);
            else
                text = item.Reservation.Rate?.ToString(volumeFormat2);
            WriteCell(0, 7, string.Concat(text, StringTable2.StringResolver(158362)), null, (TextAlignment)ConstantProvider.IntConstantProvider(33), false);
        }

        void WriteLaytimeRow(FreightSoaLaytimeOutput item)
        {
            // Duplicates are removed after formatting, so two descriptors that format to the same
            // text appear once.
            IEnumerable<string> ports = item.Ports.Select(FormatPortName);
            WriteCell(0, 4, string.Concat(StringTable2.StringResolver(159085), string.Join(StringTable2.StringResolver(159129), ports.Distinct())), null, (TextAlignment)ConstantProvider.IntConstantProvider(33), false);
            WriteCell(4, 1, currency, null, (TextAlignment)ConstantProvider.IntConstantProvider(33), false);
            WriteCell(5, 1, item.Amount, moneyFormat, (TextAlignment)ConstantProvider.IntConstantProvider(89), false);
        }

        void WriteDetentionRow(FreightSoaDetentionOutput item)
        {
            // Without a description, a resource prefix is used; otherwise the description is
            // followed by a separator.
            string prefix = string.IsNullOrEmpty(item.Detention.Description)
                ? StringTable2.StringResolver(151623)
                : string.Concat(item.Detention.Description, StringTable2.StringResolver(151586));
            WriteCell(0, 3, string.Concat(prefix, StringTable2.StringResolver(149533), FormatPort(item.Detention.Port)), null, (TextAlignment)ConstantProvider.IntConstantProvider(33), false);
            WriteCell(3, 2, item.Detention.Days, volumeFormat2, (TextAlignment)ConstantProvider.IntConstantProvider(89), false);
            double dailyRate = item.DailyRate;
            WriteCell(5, 2, string.Concat(dailyRate.ToString(moneyFormat), StringTable2.StringResolver(149545)), null, (TextAlignment)ConstantProvider.IntConstantProvider(89), false);
        }

        void WriteDetentionDateRow(FreightSoaDetentionDateOutput item)
        {
            WriteCell(0, 1, StringTable2.StringResolver(149569), null, (TextAlignment)ConstantProvider.IntConstantProvider(33), false);
            // The main row shows the period start; the end is shown on the sub row by
            // WriteDetentionDateSubRow. A missing start leaves only the label.
            DateTime? from = item.Period.From;
            if (!from.HasValue)
                return;
            WriteCell(1, 5, InstanceHolder2992.FormatDate(from.Value, item.Period.UtcOffset, true, true, false), null, (TextAlignment)ConstantProvider.IntConstantProvider(33), false);
        }

        void WriteOtherRow(FreightSoaOtherOutput item)
        {
            WriteCell(0, 1, item.Other.Description, null, (TextAlignment)ConstantProvider.IntConstantProvider(33), false);
            WriteCell(1, 1, currency, null, (TextAlignment)ConstantProvider.IntConstantProvider(33), false);
            WriteCell(2, 1, item.Other.Price, moneyFormat, (TextAlignment)ConstantProvider.IntConstantProvider(89), false);
            WriteCell(5, 1, item.Other.Amount, volumeFormat2, (TextAlignment)ConstantProvider.IntConstantProvider(89), false);
        }

        void WritePaymentRow(FreightSoaPaymentOutput item)
        {
            // The reference is wrapped in two resource strings only when it is set. A null result
            // adds nothing to the description.
            string reference = string.IsNullOrEmpty(item.Payment.Reference)
                ? null
                : string.Concat(StringTable2.StringResolver(149721), item.Payment.Reference, StringTable2.StringResolver(150286));
            WriteCell(0, 5, string.Concat(item.Payment.Description, reference), null, (TextAlignment)ConstantProvider.IntConstantProvider(33), false);
            DateTime? date = item.Payment.Date;
            if (!date.HasValue)
                return;
            // The payment date is formatted with a zero offset, unlike the detention dates, which
            // use the period's own offset.
            WriteCell(5, 1, InstanceHolder2992.FormatDate(date.Value, TimeSpan.Zero, false, false, false), null, (TextAlignment)ConstantProvider.IntConstantProvider(89), false);
        }

        void WriteTitleRow(FreightSoaTitleOutput item)
        {
            WriteCell(0, 6, item.Title, null, (TextAlignment)ConstantProvider.IntConstantProvider(33), item.IsBold);
        }

        void WriteAccountRow(FreightSoaAccountOutput item)
        {
            WriteCell(0, 6, AccountNameFormatter.Format(item.Account, true), null, (TextAlignment)ConstantProvider.IntConstantProvider(33), false);
        }
    }

    /// <summary>
    /// IPort is checked before IPortDescriptor, so an object that implements both is formatted as a
    /// port. Null and any other type give a resource fallback.
    /// </summary>
    private string FormatPort(object value)
    {
        if (value is IPort port)
            return PortFormatter.Format(port, false, false);
        if (value is IPortDescriptor descriptor)
            return PortDescriptorFormatter.Format(descriptor, false, false);
        return StringTable2.StringResolver(250797);
    }

    private void OnOutputSubRowBeforePrint(object sender, CancelEventArgs e)
    {
        if (!(sender is XRTableRow row))
            return;
        var output = outputsReport.GetCurrentRow() as FreightSoaOutput;
        if (output == null)
            return;

        // The sub row object is reused, so it is made visible and cleared on every row and then
        // hidden again below, unless it is a port or detention-date output.
        row.Visible = true;
        ClearCells(volumeCells);

        if (output is FreightSoaPortOutput port)
        {
            WritePortSubRow(port);
            return;
        }
        if (output is FreightSoaDetentionDateOutput detentionDate)
        {
            WriteDetentionDateSubRow(detentionDate);
            return;
        }
        row.Visible = false;

        // Sub cells always use the same alignment and are never bold; only column 0 is indented.
        void WriteSubCell(int column, int count = 1, string text = null)
        {
            int indent = column == 0 ? output.Level : 0;
            SetCell(volumeCells, column, count, text, null, indent, (TextAlignment)ConstantProvider.IntConstantProvider(33), false);
        }

        void WritePortSubRow(FreightSoaPortOutput item)
        {
            WriteSubCell(0, 1, StringTable2.StringResolver(345666));
            WriteSubCell(1, 5, FormatPort(item.PortDescriptor));
        }

        void WriteDetentionDateSubRow(FreightSoaDetentionDateOutput item)
        {
            WriteSubCell(0, 1, StringTable2.StringResolver(374876));
            DateTime? to = item.Period.To;
            if (!to.HasValue)
                return;
            WriteSubCell(1, 5, InstanceHolder2992.FormatDate(to.Value, item.Period.UtcOffset, true, true, false));
        }
    }

    private void OnShipmentRowBeforePrint(object sender, CancelEventArgs e)
    {
        if (!(sender is XRTableRow row))
            return;
        if (shipmentsReport.GetCurrentRow() is FreightSoaShipment shipment)
            row.Visible = !string.IsNullOrEmpty(CargoNameResolver.Resolve(shipment.Cargo));
    }

    private void OnShipmentCargoBeforePrint(object sender, CancelEventArgs e)
    {
        if (!(sender is XRControl control))
            return;
        var shipment = shipmentsReport.GetCurrentRow() as FreightSoaShipment;
        if (shipment == null)
            return;
        if (model.FreightSoa.Shipments.FirstOrDefault(s => !string.IsNullOrEmpty(CargoNameResolver.Resolve(shipment.Cargo))) != shipment)
            control.Text = null;
    }

    private void OnShipmentRateBeforePrint(object sender, CancelEventArgs e)
    {
        // Formats the cell only when its Tag holds a double; otherwise the bound text is left as
        // it is.
        if (sender is XRTableCell cell && cell.Tag is double rate)
            InstanceHolder1862.SetNumber(cell, rate, volumeFormat);
    }

    private void OnShipmentQuantityBeforePrint(object sender, CancelEventArgs e)
    {
        if (!(sender is XRControl control))
            return;
        if (!(shipmentsReport.GetCurrentRow() is FreightSoaShipment shipment))
            return;
        double? quantity = CargoValueResolver.Resolve(shipment.Cargo);
        // Blanks the cell when the cargo has no quantity value.
        if (!quantity.HasValue)
            control.Text = null;
    }

    private void OnMarginsChanged(object sender, MarginsChangeEventArgs e)
    {
        // Replaces only the changed side and keeps the other three sides from the current
        // PageMargins.
        switch (e.Side)
        {
            case MarginSide.Left:
                PageMargins = new System.Drawing.Printing.Margins((int)e.Value, PageMargins.Right, PageMargins.Top, PageMargins.Bottom);
                break;
            case MarginSide.Top:
                PageMargins = new System.Drawing.Printing.Margins(PageMargins.Left, PageMargins.Right, (int)e.Value, PageMargins.Bottom);
                break;
            case MarginSide.Right:
                PageMargins = new System.Drawing.Printing.Margins(PageMargins.Left, (int)e.Value, PageMargins.Top, PageMargins.Bottom);
                break;
            case MarginSide.Bottom:
                PageMargins = new System.Drawing.Printing.Margins(PageMargins.Left, PageMargins.Right, PageMargins.Top, (int)e.Value);
                break;
        }
        // The report gets its own copy, so later changes to either object do not affect the other.
        Margins = (System.Drawing.Printing.Margins)PageMargins.Clone();
    }

    /// <summary>
    /// Settings must be assigned before this is called. Header heights are fixed, and each footer
    /// is collapsed to zero height when it is switched off. ApplyCustomSettings runs last, after
    /// the heights are set.
    /// </summary>
    public void BuildSettings()
    {
        Settings.Header.Apply(reportHeaderLogo, reportHeaderLabel, pageHeaderLogo, pageHeaderLabel);
        Settings.Footer.Apply(reportFooterLogo, reportFooterLabel, pageFooterLogo, pageFooterLabel);
        reportHeader.HeightF = ConstantProvider.FloatValue(3);
        pageHeader.HeightF = ConstantProvider.FloatValue(3);
        reportFooter.HeightF = Settings.ShowReportFooter ? ConstantProvider.IntConstantProvider(43) : 0;
        pageFooter.HeightF = Settings.ShowPageFooter ? ConstantProvider.IntConstantProvider(43) : 0;
        this.ApplyCustomSettings();
    }

    public XtraReport Clone()
    {
        // The clone shares the same model but receives its own copies of the margins and settings.
        var clone = new FreightSoaReport(model);
        clone.Margins = (System.Drawing.Printing.Margins)PageMargins.Clone();
        clone.Settings = (CustomReportSettings)Settings.Clone();
        return clone;
    }

    protected override void Dispose(bool disposing)
    {
        // Disposes the designer container, which holds the object data source, and then the base
        // report.
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    #region Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.topMarginBand = new TopMarginBand();
        this.bottomMarginBand = new BottomMarginBand();
        this.Detail = new DetailBand();
        this.descriptionLabel = new XRLabel();
        this.headerReport = new DetailReportBand();
        this.headerDetail = new DetailBand();
        this.voyageTable = new XRTable();
        this.voyageRow1 = new XRTableRow();
        this.voyageLabel1 = new XRTableCell();
        this.voyageValue1 = new XRTableCell();
        this.voyageRow2 = new XRTableRow();
        this.voyageLabel2 = new XRTableCell();
        this.voyageValue2 = new XRTableCell();
        this.voyageRow3 = new XRTableRow();
        this.voyageLabel3 = new XRTableCell();
        this.voyageValue3 = new XRTableCell();
        this.voyageRow4 = new XRTableRow();
        this.voyageLabel4 = new XRTableCell();
        this.voyageValue4 = new XRTableCell();
        this.partiesTable = new XRTable();
        this.partiesRow1 = new XRTableRow();
        this.partiesLabel1 = new XRTableCell();
        this.partiesValue1 = new XRTableCell();
        this.partiesRow2 = new XRTableRow();
        this.partiesLabel2 = new XRTableCell();
        this.partiesValue2 = new XRTableCell();
        this.partiesRow3 = new XRTableRow();
        this.partiesLabel3 = new XRTableCell();
        this.partiesValue3 = new XRTableCell();
        this.partiesRow4 = new XRTableRow();
        this.partiesLabel4 = new XRTableCell();
        this.partiesValue4 = new XRTableCell();
        this.partiesRow5 = new XRTableRow();
        this.partiesLabel5 = new XRTableCell();
        this.partiesValue5 = new XRTableCell();
        this.shipmentsReport = new DetailReportBand();
        this.shipmentsDetail = new DetailBand();
        this.shipmentsTable = new XRTable();
        this.shipmentRow = new XRTableRow();
        this.shipmentCargoCell = new XRTableCell();
        this.shipmentDetailCell = new XRTableCell();
        this.shipmentRateCell = new XRTableCell();
        this.shipmentQuantityCell = new XRTableCell();
        this.objectDataSource = new ObjectDataSource(this.components);
        this.outputsReport = new DetailReportBand();
        this.outputsDetail = new DetailBand();
        this.Table = new XRTable();
        this.mainRow = new XRTableRow();
        this.mainCell0 = new XRTableCell();
        this.mainCell1 = new XRTableCell();
        this.mainCell2 = new XRTableCell();
        this.mainCell3 = new XRTableCell();
        this.mainCell4 = new XRTableCell();
        this.mainCell5 = new XRTableCell();
        this.mainCell6 = new XRTableCell();
        this.mainCell7 = new XRTableCell();
        this.mainCell8 = new XRTableCell();
        this.mainCell9 = new XRTableCell();
        this.subRow = new XRTableRow();
        this.subCell0 = new XRTableCell();
        this.subCell1 = new XRTableCell();
        this.subCell2 = new XRTableCell();
        this.subCell3 = new XRTableCell();
        this.subCell4 = new XRTableCell();
        this.subCell5 = new XRTableCell();
        this.subCell6 = new XRTableCell();
        this.subCell7 = new XRTableCell();
        this.subCell8 = new XRTableCell();
        this.subCell9 = new XRTableCell();
        this.outputsHeader = new ReportHeaderBand();
        this.headerTable = new XRTable();
        this.headerRow = new XRTableRow();
        this.headerCell1 = new XRTableCell();
        this.headerCell2 = new XRTableCell();
        this.headerCell3 = new XRTableCell();
        this.headerCell4 = new XRTableCell();
        this.remarksReport = new DetailReportBand();
        this.remarksDetail = new DetailBand();
        this.remarksTable = new XRTable();
        this.remarksTitleRow = new XRTableRow();
        this.remarksTitleCell = new XRTableCell();
        this.remarksRow = new XRTableRow();
        this.remarksCell = new XRTableCell();
        this.balanceTable = new XRTable();
        this.balanceRow1 = new XRTableRow();
        this.balanceCell1A = new XRTableCell();
        this.balanceCell1B = new XRTableCell();
        this.balanceCell1C = new XRTableCell();
        this.balanceRow2 = new XRTableRow();
        this.balanceCell2A = new XRTableCell();
        this.balanceCell2B = new XRTableCell();
        this.balanceCell2C = new XRTableCell();
        this.balanceRow3 = new XRTableRow();
        this.balanceCell3A = new XRTableCell();
        this.balanceCell3B = new XRTableCell();
        this.balanceCell3C = new XRTableCell();
        this.balanceReport = new DetailReportBand();
        this.balanceDetail = new DetailBand();
        this.reportHeader = new ReportHeaderBand();
        this.reportHeaderLabel = new XRLabel();
        this.reportHeaderLogo = new XRPictureBox();
        this.pageHeader = new PageHeaderBand();
        this.pageHeaderLabel = new XRLabel();
        this.pageHeaderLogo = new XRPictureBox();
        this.reportFooter = new ReportFooterBand();
        this.reportFooterLabel = new XRLabel();
        this.reportFooterLogo = new XRPictureBox();
        this.pageFooter = new PageFooterBand();
        this.pageFooterLabel = new XRLabel();
        this.pageFooterLogo = new XRPictureBox();
        this.voyageRow5 = new XRTableRow();
        this.voyageLabel5 = new XRTableCell();
        this.voyageValue5 = new XRTableCell();
        ((ISupportInitialize)(this.voyageTable)).BeginInit();
        ((ISupportInitialize)(this.partiesTable)).BeginInit();
        ((ISupportInitialize)(this.shipmentsTable)).BeginInit();
        ((ISupportInitialize)(this.objectDataSource)).BeginInit();
        ((ISupportInitialize)(this.Table)).BeginInit();
        ((ISupportInitialize)(this.headerTable)).BeginInit();
        ((ISupportInitialize)(this.remarksTable)).BeginInit();
        ((ISupportInitialize)(this.balanceTable)).BeginInit();
        ((ISupportInitialize)(this)).BeginInit();
        // 
        // topMarginBand
        // 
        this.topMarginBand.HeightF = ConstantProvider.FloatValue(0);
        this.topMarginBand.Name = StringTable2.StringResolver(249345);
        // 
        // bottomMarginBand
        // 
        this.bottomMarginBand.HeightF = ConstantProvider.FloatValue(0);
        this.bottomMarginBand.Name = StringTable2.StringResolver(249407);
        // 
        // Detail
        // 
        this.Detail.Controls.AddRange(new XRControl[] {
        this.descriptionLabel});
        this.Detail.HeightF = ConstantProvider.FloatValue(15);
        this.Detail.Name = StringTable2.StringResolver(249378);
        // 
        // descriptionLabel
        // 
        this.descriptionLabel.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding(StringTable2.StringResolver(249387), StringTable2.StringResolver(246182), StringTable2.StringResolver(246189))});
        this.descriptionLabel.Font = new DXFont(StringTable2.StringResolver(246261), ConstantProvider.FloatValue(258), DXFontStyle.Bold | DXFontStyle.Underline);
        this.descriptionLabel.LocationFloat = new PointFloat(ConstantProvider.FloatValue(3), ConstantProvider.FloatValue(3));
        this.descriptionLabel.Name = StringTable2.StringResolver(245819);
        this.descriptionLabel.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatValue(4));
        this.descriptionLabel.SizeF = new SizeF(ConstantProvider.FloatValue(5), ConstantProvider.FloatValue(15));
        this.descriptionLabel.StylePriority.UseFont = false;
        this.descriptionLabel.StylePriority.UseTextAlignment = false;
        this.descriptionLabel.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.descriptionLabel.TextTrimming = StringTrimming.EllipsisCharacter;
        this.descriptionLabel.WordWrap = false;
        // 
        // headerReport
        // 
        this.headerReport.Bands.AddRange(new Band[] {
        this.headerDetail,
        this.shipmentsReport});
        this.headerReport.Level = 0;
        this.headerReport.Name = StringTable2.StringResolver(245835);
        // 
        // headerDetail
        // 
        this.headerDetail.Controls.AddRange(new XRControl[] {
        this.voyageTable,
        this.partiesTable});
        this.headerDetail.HeightF = ConstantProvider.FloatValue(1685);
        this.headerDetail.Name = StringTable2.StringResolver(245915);
        // 
        // voyageTable
        // 
        this.voyageTable.LocationFloat = new PointFloat(ConstantProvider.FloatValue(1686), ConstantProvider.FloatValue(3));
        this.voyageTable.Name = StringTable2.StringResolver(276301);
        this.voyageTable.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatValue(8));
        this.voyageTable.Rows.AddRange(new XRTableRow[] {
        this.voyageRow1,
        this.voyageRow2,
        this.voyageRow3,
        this.voyageRow4,
        this.voyageRow5});
        this.voyageTable.SizeF = new SizeF(ConstantProvider.FloatValue(1687), ConstantProvider.FloatValue(1685));
        // 
        // voyageRow1
        // 
        this.voyageRow1.Cells.AddRange(new XRTableCell[] {
        this.voyageLabel1,
        this.voyageValue1});
        this.voyageRow1.Name = StringTable2.StringResolver(276207);
        this.voyageRow1.Weight = ConstantProvider.ScaledValueProvider(1487);
        // 
        // voyageLabel1
        // 
        this.voyageLabel1.Name = StringTable2.StringResolver(272640);
        this.voyageLabel1.Text = StringTable2.StringResolver(272760);
        this.voyageLabel1.TextTrimming = StringTrimming.EllipsisCharacter;
        this.voyageLabel1.Weight = ConstantProvider.ScaledValueProvider(1488);
        this.voyageLabel1.WordWrap = false;
        // 
        // voyageValue1
        // 
        this.voyageValue1.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding(StringTable2.StringResolver(249387), StringTable2.StringResolver(246182), StringTable2.StringResolver(272748))});
        this.voyageValue1.Name = StringTable2.StringResolver(272793);
        this.voyageValue1.Text = StringTable2.StringResolver(272793);
        this.voyageValue1.TextTrimming = StringTrimming.EllipsisCharacter;
        this.voyageValue1.Weight = ConstantProvider.ScaledValueProvider(1489);
        this.voyageValue1.WordWrap = false;
        // 
        // voyageRow2
        // 
        this.voyageRow2.Cells.AddRange(new XRTableCell[] {
        this.voyageLabel2,
        this.voyageValue2});
        this.voyageRow2.Name = StringTable2.StringResolver(272858);
        this.voyageRow2.Weight = ConstantProvider.ScaledValueProvider(1490);
        // 
        // voyageLabel2
        // 
        this.voyageLabel2.Name = StringTable2.StringResolver(272846);
        this.voyageLabel2.Text = StringTable2.StringResolver(272879);
        this.voyageLabel2.TextTrimming = StringTrimming.EllipsisCharacter;
        this.voyageLabel2.Weight = ConstantProvider.ScaledValueProvider(1488);
        this.voyageLabel2.WordWrap = false;
        // 
        // voyageValue2
        // 
        this.voyageValue2.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding(StringTable2.StringResolver(249387), StringTable2.StringResolver(246182), StringTable2.StringResolver(272475))});
        this.voyageValue2.Name = StringTable2.StringResolver(302182);
        this.voyageValue2.Text = StringTable2.StringResolver(302182);
        this.voyageValue2.TextTrimming = StringTrimming.EllipsisCharacter;
        this.voyageValue2.Weight = ConstantProvider.ScaledValueProvider(1489);
        this.voyageValue2.WordWrap = false;
        // 
        // voyageRow3
        // 
        this.voyageRow3.Cells.AddRange(new XRTableCell[] {
        this.voyageLabel3,
        this.voyageValue3});
        this.voyageRow3.Name = StringTable2.StringResolver(302219);
        this.voyageRow3.Weight = ConstantProvider.ScaledValueProvider(1491);
        // 
        // voyageLabel3
        // 
        this.voyageLabel3.Name = StringTable2.StringResolver(302303);
        this.voyageLabel3.Text = StringTable2.StringResolver(302305);
        this.voyageLabel3.TextTrimming = StringTrimming.EllipsisCharacter;
        this.voyageLabel3.Weight = ConstantProvider.ScaledValueProvider(1488);
        this.voyageLabel3.WordWrap = false;
        // 
        // voyageValue3
        // 
        this.voyageValue3.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding(StringTable2.StringResolver(249387), StringTable2.StringResolver(246182), StringTable2.StringResolver(302863))});
        this.voyageValue3.Name = StringTable2.StringResolver(302916);
        this.voyageValue3.Text = StringTable2.StringResolver(302916);
        this.voyageValue3.TextTrimming = StringTrimming.EllipsisCharacter;
        this.voyageValue3.Weight = ConstantProvider.ScaledValueProvider(1489);
        this.voyageValue3.WordWrap = false;
        // 
        // voyageRow4
        // 
        this.voyageRow4.Cells.AddRange(new XRTableCell[] {
        this.voyageLabel4,
        this.voyageValue4});
        this.voyageRow4.Name = StringTable2.StringResolver(298406);
        this.voyageRow4.Weight = ConstantProvider.ScaledValueProvider(1491);
        // 
        // voyageLabel4
        // 
        this.voyageLabel4.Multiline = true;
        this.voyageLabel4.Name = StringTable2.StringResolver(298006);
        this.voyageLabel4.Text = StringTable2.StringResolver(297988);
        this.voyageLabel4.Weight = ConstantProvider.ScaledValueProvider(1488);
        // 
        // voyageValue4
        // 
        this.voyageValue4.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding(StringTable2.StringResolver(249387), StringTable2.StringResolver(246182), StringTable2.StringResolver(298025))});
        this.voyageValue4.Name = StringTable2.StringResolver(298155);
        this.voyageValue4.Text = StringTable2.StringResolver(298155);
        this.voyageValue4.TextTrimming = StringTrimming.EllipsisCharacter;
        this.voyageValue4.Weight = ConstantProvider.ScaledValueProvider(1489);
        this.voyageValue4.WordWrap = false;
        // 
        // partiesTable
        // 
        this.partiesTable.BorderColor = InstanceHolder2552.Get();
        this.partiesTable.LocationFloat = new PointFloat(ConstantProvider.FloatValue(3), ConstantProvider.FloatValue(3));
        this.partiesTable.Name = StringTable2.StringResolver(298982);
        this.partiesTable.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatValue(8));
        this.partiesTable.Rows.AddRange(new XRTableRow[] {
        this.partiesRow1,
        this.partiesRow2,
        this.partiesRow3,
        this.partiesRow4,
        this.partiesRow5});
        this.partiesTable.SizeF = new SizeF(ConstantProvider.FloatValue(1686), ConstantProvider.FloatValue(1685));
        this.partiesTable.StylePriority.UseBorderColor = false;
        // 
        // partiesRow1
        // 
        this.partiesRow1.Cells.AddRange(new XRTableCell[] {
        this.partiesLabel1,
        this.partiesValue1});
        this.partiesRow1.Name = StringTable2.StringResolver(325926);
        this.partiesRow1.Weight = ConstantProvider.ScaledValueProvider(1492);
        // 
        // partiesLabel1
        // 
        this.partiesLabel1.Font = new DXFont(StringTable2.StringResolver(246261), ConstantProvider.FloatValue(9), DXFontStyle.Bold);
        this.partiesLabel1.Multiline = true;
        this.partiesLabel1.Name = StringTable2.StringResolver(327030);
        this.partiesLabel1.StylePriority.UseFont = false;
        this.partiesLabel1.Text = StringTable2.StringResolver(327041);
        this.partiesLabel1.Weight = ConstantProvider.ScaledValueProvider(1493);
        // 
        // partiesValue1
        // 
        this.partiesValue1.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding(StringTable2.StringResolver(249387), StringTable2.StringResolver(246182), StringTable2.StringResolver(327120))});
        this.partiesValue1.Name = StringTable2.StringResolver(327456);
        this.partiesValue1.TextTrimming = StringTrimming.EllipsisCharacter;
        this.partiesValue1.Weight = ConstantProvider.ScaledValueProvider(1494);
        this.partiesValue1.WordWrap = false;
        // 
        // partiesRow2
        // 
        this.partiesRow2.Cells.AddRange(new XRTableCell[] {
        this.partiesLabel2,
        this.partiesValue2});
        this.partiesRow2.Name = StringTable2.StringResolver(327511);
        this.partiesRow2.Weight = ConstantProvider.ScaledValueProvider(1495);
        // 
        // partiesLabel2
        // 
        this.partiesLabel2.Multiline = true;
        this.partiesLabel2.Name = StringTable2.StringResolver(327515);
        this.partiesLabel2.Weight = ConstantProvider.ScaledValueProvider(1493);
        // 
        // partiesValue2
        // 
        this.partiesValue2.Name = StringTable2.StringResolver(327502);
        this.partiesValue2.TextTrimming = StringTrimming.EllipsisCharacter;
        this.partiesValue2.Weight = ConstantProvider.ScaledValueProvider(1494);
        this.partiesValue2.WordWrap = false;
        // 
        // partiesRow3
        // 
        this.partiesRow3.Cells.AddRange(new XRTableCell[] {
        this.partiesLabel3,
        this.partiesValue3});
        this.partiesRow3.Name = StringTable2.StringResolver(327549);
        this.partiesRow3.Weight = ConstantProvider.ScaledValueProvider(1496);
        // 
        // partiesLabel3
        // 
        this.partiesLabel3.Multiline = true;
        this.partiesLabel3.Name = StringTable2.StringResolver(327521);
        this.partiesLabel3.Text = StringTable2.StringResolver(327582);
        this.partiesLabel3.Weight = ConstantProvider.ScaledValueProvider(1493);
        // 
        // partiesValue3
        // 
        this.partiesValue3.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding(StringTable2.StringResolver(249387), StringTable2.StringResolver(246182), StringTable2.StringResolver(327592))});
        this.partiesValue3.Name = StringTable2.StringResolver(327171);
        this.partiesValue3.Text = StringTable2.StringResolver(327171);
        this.partiesValue3.TextTrimming = StringTrimming.EllipsisCharacter;
        this.partiesValue3.Weight = ConstantProvider.ScaledValueProvider(1494);
        this.partiesValue3.WordWrap = false;
        // 
        // partiesRow4
        // 
        this.partiesRow4.Cells.AddRange(new XRTableCell[] {
        this.partiesLabel4,
        this.partiesValue4});
        this.partiesRow4.Name = StringTable2.StringResolver(327237);
        this.partiesRow4.Weight = ConstantProvider.ScaledValueProvider(1492);
        // 
        // partiesLabel4
        // 
        this.partiesLabel4.Multiline = true;
        this.partiesLabel4.Name = StringTable2.StringResolver(327344);
        this.partiesLabel4.Text = StringTable2.StringResolver(325501);
        this.partiesLabel4.Weight = ConstantProvider.ScaledValueProvider(1493);
        // 
        // partiesValue4
        // 
        this.partiesValue4.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding(StringTable2.StringResolver(249387), StringTable2.StringResolver(246182), StringTable2.StringResolver(325544))});
        this.partiesValue4.Name = StringTable2.StringResolver(325606);
        this.partiesValue4.Text = StringTable2.StringResolver(325606);
        this.partiesValue4.TextTrimming = StringTrimming.EllipsisCharacter;
        this.partiesValue4.Weight = ConstantProvider.ScaledValueProvider(1494);
        this.partiesValue4.WordWrap = false;
        // 
        // partiesRow5
        // 
        this.partiesRow5.Cells.AddRange(new XRTableCell[] {
        this.partiesLabel5,
        this.partiesValue5});
        this.partiesRow5.Name = StringTable2.StringResolver(325200);
        this.partiesRow5.Weight = ConstantProvider.ScaledValueProvider(1492);
        // 
        // partiesLabel5
        // 
        this.partiesLabel5.Multiline = true;
        this.partiesLabel5.Name = StringTable2.StringResolver(325237);
        this.partiesLabel5.Text = StringTable2.StringResolver(323185);
        this.partiesLabel5.Weight = ConstantProvider.ScaledValueProvider(1493);
        // 
        // partiesValue5
        // 
        this.partiesValue5.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding(StringTable2.StringResolver(249387), StringTable2.StringResolver(246182), StringTable2.StringResolver(323277))});
        this.partiesValue5.Name = StringTable2.StringResolver(317581);
        this.partiesValue5.Text = StringTable2.StringResolver(317581);
        this.partiesValue5.TextTrimming = StringTrimming.EllipsisCharacter;
        this.partiesValue5.Weight = ConstantProvider.ScaledValueProvider(1494);
        this.partiesValue5.WordWrap = false;
        // 
        // shipmentsReport
        // 
        this.shipmentsReport.Bands.AddRange(new Band[] {
        this.shipmentsDetail});
        this.shipmentsReport.DataMember = StringTable2.StringResolver(318282);
        this.shipmentsReport.DataSource = this.objectDataSource;
        this.shipmentsReport.Level = 0;
        this.shipmentsReport.Name = StringTable2.StringResolver(318356);
        // 
        // shipmentsDetail
        // 
        this.shipmentsDetail.Controls.AddRange(new XRControl[] {
        this.shipmentsTable});
        this.shipmentsDetail.HeightF = ConstantProvider.FloatValue(940);
        this.shipmentsDetail.Name = StringTable2.StringResolver(318454);
        // 
        // shipmentsTable
        // 
        this.shipmentsTable.BorderColor = InstanceHolder2552.Get();
        this.shipmentsTable.LocationFloat = new PointFloat(ConstantProvider.FloatValue(3), ConstantProvider.FloatValue(3));
        this.shipmentsTable.Name = StringTable2.StringResolver(318445);
        this.shipmentsTable.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatValue(8));
        this.shipmentsTable.Rows.AddRange(new XRTableRow[] {
        this.shipmentRow});
        this.shipmentsTable.SizeF = new SizeF(ConstantProvider.FloatValue(1686), ConstantProvider.FloatValue(940));
        this.shipmentsTable.StylePriority.UseBorderColor = false;
        // 
        // shipmentRow
        // 
        this.shipmentRow.Cells.AddRange(new XRTableCell[] {
        this.shipmentCargoCell,
        this.shipmentDetailCell,
        this.shipmentRateCell,
        this.shipmentQuantityCell});
        this.shipmentRow.Name = StringTable2.StringResolver(317954);
        this.shipmentRow.Weight = ConstantProvider.ScaledValueProvider(1492);
        this.shipmentRow.BeforePrint += new BeforePrintEventHandler(this.OnShipmentRowBeforePrint);
        // 
        // shipmentCargoCell
        // 
        this.shipmentCargoCell.Multiline = true;
        this.shipmentCargoCell.Name = StringTable2.StringResolver(318036);
        this.shipmentCargoCell.Text = StringTable2.StringResolver(316641);
        this.shipmentCargoCell.Weight = ConstantProvider.ScaledValueProvider(1497);
        this.shipmentCargoCell.BeforePrint += new BeforePrintEventHandler(this.OnShipmentCargoBeforePrint);
        // 
        // shipmentDetailCell
        // 
        this.shipmentDetailCell.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding(StringTable2.StringResolver(249387), StringTable2.StringResolver(246182), StringTable2.StringResolver(317267))});
        this.shipmentDetailCell.Name = StringTable2.StringResolver(317282);
        this.shipmentDetailCell.Text = StringTable2.StringResolver(317581);
        this.shipmentDetailCell.TextTrimming = StringTrimming.EllipsisCharacter;
        this.shipmentDetailCell.Weight = ConstantProvider.ScaledValueProvider(1498);
        this.shipmentDetailCell.WordWrap = false;
        // 
        // shipmentRateCell
        // 
        this.shipmentRateCell.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding(StringTable2.StringResolver(249387), StringTable2.StringResolver(246182), StringTable2.StringResolver(317433))});
        this.shipmentRateCell.Name = StringTable2.StringResolver(316936);
        this.shipmentRateCell.StylePriority.UseTextAlignment = false;
        this.shipmentRateCell.Text = StringTable2.StringResolver(316936);
        this.shipmentRateCell.TextAlignment = TextAlignment.TopRight;
        this.shipmentRateCell.TextTrimming = StringTrimming.EllipsisCharacter;
        this.shipmentRateCell.Weight = ConstantProvider.ScaledValueProvider(1499);
        this.shipmentRateCell.WordWrap = false;
        this.shipmentRateCell.BeforePrint += new BeforePrintEventHandler(this.OnShipmentRateBeforePrint);
        // 
        // shipmentQuantityCell
        // 
        this.shipmentQuantityCell.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding(StringTable2.StringResolver(249387), StringTable2.StringResolver(246182), StringTable2.StringResolver(313658))});
        this.shipmentQuantityCell.Name = StringTable2.StringResolver(313816);
        this.shipmentQuantityCell.Text = StringTable2.StringResolver(313816);
        this.shipmentQuantityCell.TextTrimming = StringTrimming.EllipsisCharacter;
        this.shipmentQuantityCell.Weight = ConstantProvider.ScaledValueProvider(1500);
        this.shipmentQuantityCell.WordWrap = false;
        this.shipmentQuantityCell.BeforePrint += new BeforePrintEventHandler(this.OnShipmentQuantityBeforePrint);
        // 
        // objectDataSource
        // 
        this.objectDataSource.DataSource = typeof(FreightSoaOutputVM);
        this.objectDataSource.Name = StringTable2.StringResolver(313806);
        // 
        // outputsReport
        // 
        this.outputsReport.Bands.AddRange(new Band[] {
        this.outputsDetail,
        this.outputsHeader});
        this.outputsReport.DataMember = StringTable2.StringResolver(313824);
        this.outputsReport.DataSource = this.objectDataSource;
        this.outputsReport.Level = 1;
        this.outputsReport.Name = StringTable2.StringResolver(313363);
        // 
        // outputsDetail
        // 
        this.outputsDetail.Controls.AddRange(new XRControl[] {
        this.Table});
        this.outputsDetail.HeightF = ConstantProvider.FloatValue(181);
        this.outputsDetail.Name = StringTable2.StringResolver(342036);
        // 
        // Table
        // 
        this.Table.Font = new DXFont(StringTable2.StringResolver(246261), ConstantProvider.FloatValue(191));
        this.Table.LocationFloat = new PointFloat(ConstantProvider.FloatValue(3), ConstantProvider.FloatValue(3));
        this.Table.Name = StringTable2.StringResolver(342111);
        this.Table.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatValue(8));
        this.Table.ProcessHiddenCellMode = ProcessHiddenCellMode.StretchPreviousCell;
        this.Table.Rows.AddRange(new XRTableRow[] {
        this.mainRow,
        this.subRow});
        this.Table.SizeF = new SizeF(ConstantProvider.FloatValue(5), ConstantProvider.FloatValue(181));
        this.Table.StylePriority.UseFont = false;
        this.Table.StylePriority.UseTextAlignment = false;
        this.Table.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
        // 
        // mainRow
        // 
        this.mainRow.Cells.AddRange(new XRTableCell[] {
        this.mainCell0,
        this.mainCell1,
        this.mainCell2,
        this.mainCell3,
        this.mainCell4,
        this.mainCell5,
        this.mainCell6,
        this.mainCell7,
        this.mainCell8,
        this.mainCell9});
        this.mainRow.Name = StringTable2.StringResolver(342174);
        this.mainRow.Weight = ConstantProvider.ScaledValueProvider(1487);
        this.mainRow.BeforePrint += new BeforePrintEventHandler(this.OnOutputRowBeforePrint);
        // 
        // mainCell0
        // 
        this.mainCell0.BorderColor = InstanceHolder2133.Get();
        this.mainCell0.Borders = BorderSide.Right;
        this.mainCell0.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding(StringTable2.StringResolver(249387), StringTable2.StringResolver(246182), StringTable2.StringResolver(342837))});
        this.mainCell0.Font = new DXFont(StringTable2.StringResolver(246261), ConstantProvider.FloatValue(191), DXFontStyle.Bold);
        this.mainCell0.Name = StringTable2.StringResolver(342884);
        this.mainCell0.StylePriority.UseBorderColor = false;
        this.mainCell0.StylePriority.UseBorders = false;
        this.mainCell0.StylePriority.UseFont = false;
        this.mainCell0.StylePriority.UseTextAlignment = false;
        this.mainCell0.Text = StringTable2.StringResolver(342884);
        this.mainCell0.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.mainCell0.TextTrimming = StringTrimming.EllipsisCharacter;
        this.mainCell0.Weight = ConstantProvider.ScaledValueProvider(1501);
        this.mainCell0.WordWrap = false;
        this.mainCell0.BeforePrint += new BeforePrintEventHandler(this.OnOutputTypeBeforePrint);
        // 
        // mainCell1
        // 
        this.mainCell1.BorderColor = InstanceHolder2133.Get();
        this.mainCell1.Borders = BorderSide.None;
        this.mainCell1.Name = StringTable2.StringResolver(342971);
        this.mainCell1.Padding = new PaddingInfo(5, 2, 0, 0, ConstantProvider.FloatValue(4));
        this.mainCell1.StylePriority.UseBorderColor = false;
        this.mainCell1.StylePriority.UseBorders = false;
        this.mainCell1.StylePriority.UsePadding = false;
        this.mainCell1.Text = StringTable2.StringResolver(342750);
        this.mainCell1.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.mainCell1.TextTrimming = StringTrimming.EllipsisCharacter;
        this.mainCell1.Weight = ConstantProvider.ScaledValueProvider(1502);
        this.mainCell1.WordWrap = false;
        // 
        // mainCell2
        // 
        this.mainCell2.BorderColor = InstanceHolder2133.Get();
        this.mainCell2.Borders = BorderSide.None;
        this.mainCell2.Name = StringTable2.StringResolver(343333);
        this.mainCell2.StylePriority.UseBorderColor = false;
        this.mainCell2.StylePriority.UseBorders = false;
        this.mainCell2.Text = StringTable2.StringResolver(343336);
        this.mainCell2.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.mainCell2.TextTrimming = StringTrimming.EllipsisCharacter;
        this.mainCell2.Weight = ConstantProvider.ScaledValueProvider(1503);
        this.mainCell2.WordWrap = false;
        // 
        // mainCell3
        // 
        this.mainCell3.BorderColor = InstanceHolder2133.Get();
        this.mainCell3.Borders = BorderSide.None;
        this.mainCell3.Name = StringTable2.StringResolver(343393);
        this.mainCell3.StylePriority.UseBorderColor = false;
        this.mainCell3.StylePriority.UseBorders = false;
        this.mainCell3.Text = StringTable2.StringResolver(341472);
        this.mainCell3.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.mainCell3.TextTrimming = StringTrimming.EllipsisCharacter;
        this.mainCell3.Weight = ConstantProvider.ScaledValueProvider(1504);
        this.mainCell3.WordWrap = false;
        // 
        // mainCell4
        // 
        this.mainCell4.BorderColor = InstanceHolder2133.Get();
        this.mainCell4.Borders = BorderSide.None;
        this.mainCell4.Name = StringTable2.StringResolver(341069);
        this.mainCell4.StylePriority.UseBorderColor = false;
        this.mainCell4.StylePriority.UseBorders = false;
        this.mainCell4.Text = StringTable2.StringResolver(341111);
        this.mainCell4.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.mainCell4.TextTrimming = StringTrimming.EllipsisCharacter;
        this.mainCell4.Weight = ConstantProvider.ScaledValueProvider(1505);
        this.mainCell4.WordWrap = false;
        // 
        // mainCell5
        // 
        this.mainCell5.BorderColor = InstanceHolder2133.Get();
        this.mainCell5.Borders = BorderSide.None;
        this.mainCell5.Name = StringTable2.StringResolver(341141);
        this.mainCell5.StylePriority.UseBorderColor = false;
        this.mainCell5.StylePriority.UseBorders = false;
        this.mainCell5.Text = StringTable2.StringResolver(341170);
        this.mainCell5.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.mainCell5.TextTrimming = StringTrimming.EllipsisCharacter;
        this.mainCell5.Weight = ConstantProvider.ScaledValueProvider(1506);
        this.mainCell5.WordWrap = false;
        // 
        // mainCell6
        // 
        this.mainCell6.BorderColor = InstanceHolder2133.Get();
        this.mainCell6.Borders = BorderSide.None;
        this.mainCell6.Multiline = true;
        this.mainCell6.Name = StringTable2.StringResolver(341986);
        this.mainCell6.StylePriority.UseBorderColor = false;
        this.mainCell6.StylePriority.UseBorders = false;
        this.mainCell6.Text = StringTable2.StringResolver(341512);
        this.mainCell6.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.mainCell6.Weight = ConstantProvider.ScaledValueProvider(1507);
        // 
        // mainCell7
        // 
        this.mainCell7.BorderColor = InstanceHolder2133.Get();
        this.mainCell7.Borders = BorderSide.None;
        this.mainCell7.Multiline = true;
        this.mainCell7.Name = StringTable2.StringResolver(341578);
        this.mainCell7.StylePriority.UseBorderColor = false;
        this.mainCell7.StylePriority.UseBorders = false;
        this.mainCell7.Text = StringTable2.StringResolver(336164);
        this.mainCell7.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.mainCell7.Weight = ConstantProvider.ScaledValueProvider(1508);
        // 
        // mainCell8
        // 
        this.mainCell8.BorderColor = InstanceHolder2133.Get();
        this.mainCell8.Borders = BorderSide.Left | BorderSide.Right;
        this.mainCell8.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding(StringTable2.StringResolver(249387), StringTable2.StringResolver(246182), StringTable2.StringResolver(336241))});
        this.mainCell8.Name = StringTable2.StringResolver(336282);
        this.mainCell8.StylePriority.UseBorderColor = false;
        this.mainCell8.StylePriority.UseBorders = false;
        this.mainCell8.StylePriority.UseTextAlignment = false;
        this.mainCell8.Text = StringTable2.StringResolver(336282);
        this.mainCell8.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.mainCell8.TextFormatString = StringTable2.StringResolver(336299);
        this.mainCell8.TextTrimming = StringTrimming.EllipsisCharacter;
        this.mainCell8.Weight = ConstantProvider.ScaledValueProvider(1509);
        this.mainCell8.WordWrap = false;
        // 
        // mainCell9
        // 
        this.mainCell9.BorderColor = InstanceHolder2133.Get();
        this.mainCell9.Borders = BorderSide.None;
        this.mainCell9.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding(StringTable2.StringResolver(249387), StringTable2.StringResolver(246182), StringTable2.StringResolver(335927))});
        this.mainCell9.Name = StringTable2.StringResolver(335964);
        this.mainCell9.StylePriority.UseBorderColor = false;
        this.mainCell9.StylePriority.UseBorders = false;
        this.mainCell9.StylePriority.UseTextAlignment = false;
        this.mainCell9.Text = StringTable2.StringResolver(335964);
        this.mainCell9.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.mainCell9.TextFormatString = StringTable2.StringResolver(336299);
        this.mainCell9.TextTrimming = StringTrimming.EllipsisCharacter;
        this.mainCell9.Weight = ConstantProvider.ScaledValueProvider(1510);
        this.mainCell9.WordWrap = false;
        // 
        // subRow
        // 
        this.subRow.Cells.AddRange(new XRTableCell[] {
        this.subCell0,
        this.subCell1,
        this.subCell2,
        this.subCell3,
        this.subCell4,
        this.subCell5,
        this.subCell6,
        this.subCell7,
        this.subCell8,
        this.subCell9});
        this.subRow.Name = StringTable2.StringResolver(335987);
        this.subRow.Weight = ConstantProvider.ScaledValueProvider(1487);
        this.subRow.BeforePrint += new BeforePrintEventHandler(this.OnOutputSubRowBeforePrint);
        // 
        // subCell0
        // 
        this.subCell0.BorderColor = InstanceHolder2133.Get();
        this.subCell0.Borders = BorderSide.Right;
        this.subCell0.Font = new DXFont(StringTable2.StringResolver(246261), ConstantProvider.FloatValue(191), DXFontStyle.Bold);
        this.subCell0.Name = StringTable2.StringResolver(336029);
        this.subCell0.StylePriority.UseBorderColor = false;
        this.subCell0.StylePriority.UseBorders = false;
        this.subCell0.StylePriority.UseFont = false;
        this.subCell0.StylePriority.UseTextAlignment = false;
        this.subCell0.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.subCell0.TextTrimming = StringTrimming.EllipsisCharacter;
        this.subCell0.Weight = ConstantProvider.ScaledValueProvider(1511);
        this.subCell0.WordWrap = false;
        // 
        // subCell1
        // 
        this.subCell1.BorderColor = InstanceHolder2133.Get();
        this.subCell1.Borders = BorderSide.None;
        this.subCell1.Name = StringTable2.StringResolver(336003);
        this.subCell1.Padding = new PaddingInfo(5, 2, 0, 0, ConstantProvider.FloatValue(4));
        this.subCell1.StylePriority.UseBorderColor = false;
        this.subCell1.StylePriority.UseBorders = false;
        this.subCell1.StylePriority.UsePadding = false;
        this.subCell1.Text = StringTable2.StringResolver(342750);
        this.subCell1.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.subCell1.TextTrimming = StringTrimming.EllipsisCharacter;
        this.subCell1.Weight = ConstantProvider.ScaledValueProvider(1512);
        this.subCell1.WordWrap = false;
        // 
        // subCell2
        // 
        this.subCell2.BorderColor = InstanceHolder2133.Get();
        this.subCell2.Borders = BorderSide.None;
        this.subCell2.Name = StringTable2.StringResolver(336093);
        this.subCell2.StylePriority.UseBorderColor = false;
        this.subCell2.StylePriority.UseBorders = false;
        this.subCell2.Text = StringTable2.StringResolver(343336);
        this.subCell2.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.subCell2.TextTrimming = StringTrimming.EllipsisCharacter;
        this.subCell2.Weight = ConstantProvider.ScaledValueProvider(1513);
        this.subCell2.WordWrap = false;
        // 
        // subCell3
        // 
        this.subCell3.BorderColor = InstanceHolder2133.Get();
        this.subCell3.Borders = BorderSide.None;
        this.subCell3.Name = StringTable2.StringResolver(336098);
        this.subCell3.StylePriority.UseBorderColor = false;
        this.subCell3.StylePriority.UseBorders = false;
        this.subCell3.Text = StringTable2.StringResolver(341472);
        this.subCell3.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.subCell3.TextTrimming = StringTrimming.EllipsisCharacter;
        this.subCell3.Weight = ConstantProvider.ScaledValueProvider(1514);
        this.subCell3.WordWrap = false;
        // 
        // subCell4
        // 
        this.subCell4.BorderColor = InstanceHolder2133.Get();
        this.subCell4.Borders = BorderSide.None;
        this.subCell4.Name = StringTable2.StringResolver(336672);
        this.subCell4.StylePriority.UseBorderColor = false;
        this.subCell4.StylePriority.UseBorders = false;
        this.subCell4.Text = StringTable2.StringResolver(341111);
        this.subCell4.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.subCell4.TextTrimming = StringTrimming.EllipsisCharacter;
        this.subCell4.Weight = ConstantProvider.ScaledValueProvider(1515);
        this.subCell4.WordWrap = false;
        // 
        // subCell5
        // 
        this.subCell5.BorderColor = InstanceHolder2133.Get();
        this.subCell5.Borders = BorderSide.None;
        this.subCell5.Name = StringTable2.StringResolver(336789);
        this.subCell5.StylePriority.UseBorderColor = false;
        this.subCell5.StylePriority.UseBorders = false;
        this.subCell5.Text = StringTable2.StringResolver(341170);
        this.subCell5.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.subCell5.TextTrimming = StringTrimming.EllipsisCharacter;
        this.subCell5.Weight = ConstantProvider.ScaledValueProvider(1516);
        this.subCell5.WordWrap = false;
        // 
        // subCell6
        // 
        this.subCell6.BorderColor = InstanceHolder2133.Get();
        this.subCell6.Borders = BorderSide.None;
        this.subCell6.Multiline = true;
        this.subCell6.Name = StringTable2.StringResolver(336808);
        this.subCell6.StylePriority.UseBorderColor = false;
        this.subCell6.StylePriority.UseBorders = false;
        this.subCell6.Text = StringTable2.StringResolver(341512);
        this.subCell6.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.subCell6.Weight = ConstantProvider.ScaledValueProvider(1517);
        // 
        // subCell7
        // 
        this.subCell7.BorderColor = InstanceHolder2133.Get();
        this.subCell7.Borders = BorderSide.None;
        this.subCell7.Multiline = true;
        this.subCell7.Name = StringTable2.StringResolver(336893);
        this.subCell7.StylePriority.UseBorderColor = false;
        this.subCell7.StylePriority.UseBorders = false;
        this.subCell7.Text = StringTable2.StringResolver(336164);
        this.subCell7.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(33);
        this.subCell7.Weight = ConstantProvider.ScaledValueProvider(1518);
        // 
        // subCell8
        // 
        this.subCell8.BorderColor = InstanceHolder2133.Get();
        this.subCell8.Borders = BorderSide.Left | BorderSide.Right;
        this.subCell8.Name = StringTable2.StringResolver(336871);
        this.subCell8.StylePriority.UseBorderColor = false;
        this.subCell8.StylePriority.UseBorders = false;
        this.subCell8.StylePriority.UseTextAlignment = false;
        this.subCell8.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.subCell8.TextTrimming = StringTrimming.EllipsisCharacter;
        this.subCell8.Weight = ConstantProvider.ScaledValueProvider(1519);
        this.subCell8.WordWrap = false;
        // 
        // subCell9
        // 
        this.subCell9.BorderColor = InstanceHolder2133.Get();
        this.subCell9.Borders = BorderSide.None;
        this.subCell9.Name = StringTable2.StringResolver(336405);
        this.subCell9.StylePriority.UseBorderColor = false;
        this.subCell9.StylePriority.UseBorders = false;
        this.subCell9.StylePriority.UseTextAlignment = false;
        this.subCell9.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.subCell9.TextTrimming = StringTrimming.EllipsisCharacter;
        this.subCell9.Weight = ConstantProvider.ScaledValueProvider(1520);
        this.subCell9.WordWrap = false;
        // 
        // outputsHeader
        // 
        this.outputsHeader.Controls.AddRange(new XRControl[] {
        this.headerTable});
        this.outputsHeader.HeightF = ConstantProvider.FloatValue(1688);
        this.outputsHeader.Name = StringTable2.StringResolver(336441);
        // 
        // headerTable
        // 
        this.headerTable.LocationFloat = new PointFloat(ConstantProvider.FloatValue(3), ConstantProvider.FloatValue(1689));
        this.headerTable.Name = StringTable2.StringResolver(336428);
        this.headerTable.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatValue(8));
        this.headerTable.Rows.AddRange(new XRTableRow[] {
        this.headerRow});
        this.headerTable.SizeF = new SizeF(ConstantProvider.FloatValue(5), ConstantProvider.FloatValue(940));
        // 
        // headerRow
        // 
        this.headerRow.Cells.AddRange(new XRTableCell[] {
        this.headerCell1,
        this.headerCell2,
        this.headerCell3,
        this.headerCell4});
        this.headerRow.Name = StringTable2.StringResolver(332241);
        this.headerRow.Weight = ConstantProvider.ScaledValueProvider(1487);
        // 
        // headerCell1
        // 
        this.headerCell1.BackColor = InstanceHolder0742.Get();
        this.headerCell1.BorderColor = InstanceHolder2133.Get();
        this.headerCell1.Borders = (BorderSide)ConstantProvider.IntConstantProvider(36);
        this.headerCell1.Font = new DXFont(StringTable2.StringResolver(246261), ConstantProvider.FloatValue(9), DXFontStyle.Bold);
        this.headerCell1.Name = StringTable2.StringResolver(331796);
        this.headerCell1.StylePriority.UseBackColor = false;
        this.headerCell1.StylePriority.UseBorderColor = false;
        this.headerCell1.StylePriority.UseBorders = false;
        this.headerCell1.StylePriority.UseFont = false;
        this.headerCell1.StylePriority.UseTextAlignment = false;
        this.headerCell1.Text = StringTable2.StringResolver(331812);
        this.headerCell1.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.headerCell1.TextTrimming = StringTrimming.EllipsisCharacter;
        this.headerCell1.Weight = ConstantProvider.ScaledValueProvider(1521);
        this.headerCell1.WordWrap = false;
        // 
        // headerCell2
        // 
        this.headerCell2.BackColor = InstanceHolder0742.Get();
        this.headerCell2.BorderColor = InstanceHolder2133.Get();
        this.headerCell2.Borders = BorderSide.Top | BorderSide.Bottom;
        this.headerCell2.Font = new DXFont(StringTable2.StringResolver(246261), ConstantProvider.FloatValue(9), DXFontStyle.Bold);
        this.headerCell2.Name = StringTable2.StringResolver(331811);
        this.headerCell2.StylePriority.UseBackColor = false;
        this.headerCell2.StylePriority.UseBorderColor = false;
        this.headerCell2.StylePriority.UseBorders = false;
        this.headerCell2.StylePriority.UseFont = false;
        this.headerCell2.StylePriority.UseTextAlignment = false;
        this.headerCell2.Text = StringTable2.StringResolver(331865);
        this.headerCell2.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.headerCell2.TextTrimming = StringTrimming.EllipsisCharacter;
        this.headerCell2.Weight = ConstantProvider.ScaledValueProvider(1522);
        this.headerCell2.WordWrap = false;
        // 
        // headerCell3
        // 
        this.headerCell3.BackColor = InstanceHolder0742.Get();
        this.headerCell3.BorderColor = InstanceHolder2133.Get();
        this.headerCell3.Borders = (BorderSide)ConstantProvider.IntConstantProvider(44);
        this.headerCell3.Font = new DXFont(StringTable2.StringResolver(246261), ConstantProvider.FloatValue(9), DXFontStyle.Bold);
        this.headerCell3.Name = StringTable2.StringResolver(331898);
        this.headerCell3.StylePriority.UseBackColor = false;
        this.headerCell3.StylePriority.UseBorderColor = false;
        this.headerCell3.StylePriority.UseBorders = false;
        this.headerCell3.StylePriority.UseFont = false;
        this.headerCell3.StylePriority.UseTextAlignment = false;
        this.headerCell3.Text = StringTable2.StringResolver(331952);
        this.headerCell3.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.headerCell3.TextTrimming = StringTrimming.EllipsisCharacter;
        this.headerCell3.Weight = ConstantProvider.ScaledValueProvider(1523);
        this.headerCell3.WordWrap = false;
        // 
        // headerCell4
        // 
        this.headerCell4.BackColor = InstanceHolder0742.Get();
        this.headerCell4.BorderColor = InstanceHolder2133.Get();
        this.headerCell4.Borders = BorderSide.Top | BorderSide.Bottom;
        this.headerCell4.Font = new DXFont(StringTable2.StringResolver(246261), ConstantProvider.FloatValue(9), DXFontStyle.Bold);
        this.headerCell4.Name = StringTable2.StringResolver(331951);
        this.headerCell4.StylePriority.UseBackColor = false;
        this.headerCell4.StylePriority.UseBorderColor = false;
        this.headerCell4.StylePriority.UseBorders = false;
        this.headerCell4.StylePriority.UseFont = false;
        this.headerCell4.StylePriority.UseTextAlignment = false;
        this.headerCell4.Text = StringTable2.StringResolver(332579);
        this.headerCell4.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.headerCell4.TextTrimming = StringTrimming.EllipsisCharacter;
        this.headerCell4.Weight = ConstantProvider.ScaledValueProvider(1524);
        this.headerCell4.WordWrap = false;
        // 
        // remarksReport
        // 
        this.remarksReport.Bands.AddRange(new Band[] {
        this.remarksDetail});
        this.remarksReport.Level = 3;
        this.remarksReport.Name = StringTable2.StringResolver(332626);
        // 
        // remarksDetail
        // 
        this.remarksDetail.Controls.AddRange(new XRControl[] {
        this.remarksTable});
        this.remarksDetail.Name = StringTable2.StringResolver(332643);
        // 
        // remarksTable
        // 
        this.remarksTable.LocationFloat = new PointFloat(ConstantProvider.FloatValue(3), ConstantProvider.FloatValue(3));
        this.remarksTable.Name = StringTable2.StringResolver(332798);
        this.remarksTable.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatValue(8));
        this.remarksTable.Rows.AddRange(new XRTableRow[] {
        this.remarksTitleRow,
        this.remarksRow});
        this.remarksTable.SizeF = new SizeF(ConstantProvider.FloatValue(5), ConstantProvider.FloatValue(1690));
        // 
        // remarksTitleRow
        // 
        this.remarksTitleRow.Cells.AddRange(new XRTableCell[] {
        this.remarksTitleCell});
        this.remarksTitleRow.Name = StringTable2.StringResolver(332769);
        this.remarksTitleRow.Weight = ConstantProvider.ScaledValueProvider(1525);
        // 
        // remarksTitleCell
        // 
        this.remarksTitleCell.Font = new DXFont(StringTable2.StringResolver(246261), ConstantProvider.FloatValue(9), DXFontStyle.Bold);
        this.remarksTitleCell.Multiline = true;
        this.remarksTitleCell.Name = StringTable2.StringResolver(332293);
        this.remarksTitleCell.StylePriority.UseFont = false;
        this.remarksTitleCell.Text = StringTable2.StringResolver(332321);
        this.remarksTitleCell.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // remarksRow
        // 
        this.remarksRow.Cells.AddRange(new XRTableCell[] {
        this.remarksCell});
        this.remarksRow.Name = StringTable2.StringResolver(332479);
        this.remarksRow.Weight = ConstantProvider.ScaledValueProvider(1526);
        // 
        // remarksCell
        // 
        this.remarksCell.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding(StringTable2.StringResolver(249387), StringTable2.StringResolver(246182), StringTable2.StringResolver(333117))});
        this.remarksCell.Multiline = true;
        this.remarksCell.Name = StringTable2.StringResolver(333101);
        this.remarksCell.Text = StringTable2.StringResolver(333101);
        this.remarksCell.Weight = ConstantProvider.ScaledValueProvider(9);
        // 
        // balanceTable
        // 
        this.balanceTable.LocationFloat = new PointFloat(ConstantProvider.FloatValue(3), ConstantProvider.FloatValue(3));
        this.balanceTable.Name = StringTable2.StringResolver(333164);
        this.balanceTable.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatValue(8));
        this.balanceTable.Rows.AddRange(new XRTableRow[] {
        this.balanceRow1,
        this.balanceRow2,
        this.balanceRow3});
        this.balanceTable.SizeF = new SizeF(ConstantProvider.FloatValue(5), ConstantProvider.FloatValue(154));
        // 
        // balanceRow1
        // 
        this.balanceRow1.Cells.AddRange(new XRTableCell[] {
        this.balanceCell1A,
        this.balanceCell1B,
        this.balanceCell1C});
        this.balanceRow1.Name = StringTable2.StringResolver(333235);
        this.balanceRow1.Weight = ConstantProvider.ScaledValueProvider(1487);
        // 
        // balanceCell1A
        // 
        this.balanceCell1A.BackColor = InstanceHolder0742.Get();
        this.balanceCell1A.BorderColor = InstanceHolder2133.Get();
        this.balanceCell1A.Borders = BorderSide.Top | BorderSide.Bottom;
        this.balanceCell1A.Font = new DXFont(StringTable2.StringResolver(246261), ConstantProvider.FloatValue(9));
        this.balanceCell1A.Name = StringTable2.StringResolver(333271);
        this.balanceCell1A.StylePriority.UseBackColor = false;
        this.balanceCell1A.StylePriority.UseBorderColor = false;
        this.balanceCell1A.StylePriority.UseBorders = false;
        this.balanceCell1A.StylePriority.UseFont = false;
        this.balanceCell1A.StylePriority.UseTextAlignment = false;
        this.balanceCell1A.Text = StringTable2.StringResolver(332821);
        this.balanceCell1A.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.balanceCell1A.TextTrimming = StringTrimming.EllipsisCharacter;
        this.balanceCell1A.Weight = ConstantProvider.ScaledValueProvider(1527);
        this.balanceCell1A.WordWrap = false;
        // 
        // balanceCell1B
        // 
        this.balanceCell1B.BackColor = InstanceHolder0742.Get();
        this.balanceCell1B.BorderColor = InstanceHolder2133.Get();
        this.balanceCell1B.Borders = (BorderSide)ConstantProvider.IntConstantProvider(44);
        this.balanceCell1B.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding(StringTable2.StringResolver(249387), StringTable2.StringResolver(246182), StringTable2.StringResolver(332815))});
        this.balanceCell1B.Font = new DXFont(StringTable2.StringResolver(246261), ConstantProvider.FloatValue(9));
        this.balanceCell1B.Name = StringTable2.StringResolver(332888);
        this.balanceCell1B.StylePriority.UseBackColor = false;
        this.balanceCell1B.StylePriority.UseBorderColor = false;
        this.balanceCell1B.StylePriority.UseBorders = false;
        this.balanceCell1B.StylePriority.UseFont = false;
        this.balanceCell1B.StylePriority.UseTextAlignment = false;
        this.balanceCell1B.Text = StringTable2.StringResolver(332888);
        this.balanceCell1B.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.balanceCell1B.TextFormatString = StringTable2.StringResolver(336299);
        this.balanceCell1B.TextTrimming = StringTrimming.EllipsisCharacter;
        this.balanceCell1B.Weight = ConstantProvider.ScaledValueProvider(81);
        this.balanceCell1B.WordWrap = false;
        // 
        // balanceCell1C
        // 
        this.balanceCell1C.BackColor = InstanceHolder0742.Get();
        this.balanceCell1C.BorderColor = InstanceHolder2133.Get();
        this.balanceCell1C.Borders = BorderSide.Top | BorderSide.Bottom;
        this.balanceCell1C.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding(StringTable2.StringResolver(249387), StringTable2.StringResolver(246182), StringTable2.StringResolver(332981))});
        this.balanceCell1C.Font = new DXFont(StringTable2.StringResolver(246261), ConstantProvider.FloatValue(9));
        this.balanceCell1C.Name = StringTable2.StringResolver(333051);
        this.balanceCell1C.StylePriority.UseBackColor = false;
        this.balanceCell1C.StylePriority.UseBorderColor = false;
        this.balanceCell1C.StylePriority.UseBorders = false;
        this.balanceCell1C.StylePriority.UseFont = false;
        this.balanceCell1C.StylePriority.UseTextAlignment = false;
        this.balanceCell1C.Text = StringTable2.StringResolver(333051);
        this.balanceCell1C.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.balanceCell1C.TextFormatString = StringTable2.StringResolver(336299);
        this.balanceCell1C.TextTrimming = StringTrimming.EllipsisCharacter;
        this.balanceCell1C.Weight = ConstantProvider.ScaledValueProvider(81);
        this.balanceCell1C.WordWrap = false;
        // 
        // balanceRow2
        // 
        this.balanceRow2.Cells.AddRange(new XRTableCell[] {
        this.balanceCell2A,
        this.balanceCell2B,
        this.balanceCell2C});
        this.balanceRow2.Name = StringTable2.StringResolver(333626);
        this.balanceRow2.Weight = ConstantProvider.ScaledValueProvider(1487);
        // 
        // balanceCell2A
        // 
        this.balanceCell2A.BackColor = InstanceHolder0742.Get();
        this.balanceCell2A.BorderColor = InstanceHolder2133.Get();
        this.balanceCell2A.Borders = BorderSide.Bottom;
        this.balanceCell2A.Font = new DXFont(StringTable2.StringResolver(246261), ConstantProvider.FloatValue(9), DXFontStyle.Bold);
        this.balanceCell2A.Name = StringTable2.StringResolver(333728);
        this.balanceCell2A.StylePriority.UseBackColor = false;
        this.balanceCell2A.StylePriority.UseBorderColor = false;
        this.balanceCell2A.StylePriority.UseBorders = false;
        this.balanceCell2A.StylePriority.UseFont = false;
        this.balanceCell2A.StylePriority.UseTextAlignment = false;
        this.balanceCell2A.Text = StringTable2.StringResolver(333818);
        this.balanceCell2A.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.balanceCell2A.TextTrimming = StringTrimming.EllipsisCharacter;
        this.balanceCell2A.Weight = ConstantProvider.ScaledValueProvider(1527);
        this.balanceCell2A.WordWrap = false;
        // 
        // balanceCell2B
        // 
        this.balanceCell2B.BackColor = InstanceHolder0742.Get();
        this.balanceCell2B.BorderColor = InstanceHolder2133.Get();
        this.balanceCell2B.Borders = (BorderSide)ConstantProvider.IntConstantProvider(20);
        this.balanceCell2B.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding(StringTable2.StringResolver(249387), StringTable2.StringResolver(246182), StringTable2.StringResolver(333387))});
        this.balanceCell2B.Font = new DXFont(StringTable2.StringResolver(246261), ConstantProvider.FloatValue(9), DXFontStyle.Bold);
        this.balanceCell2B.Name = StringTable2.StringResolver(333523);
        this.balanceCell2B.StylePriority.UseBackColor = false;
        this.balanceCell2B.StylePriority.UseBorderColor = false;
        this.balanceCell2B.StylePriority.UseBorders = false;
        this.balanceCell2B.StylePriority.UseFont = false;
        this.balanceCell2B.StylePriority.UseTextAlignment = false;
        this.balanceCell2B.Text = StringTable2.StringResolver(333523);
        this.balanceCell2B.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.balanceCell2B.TextFormatString = StringTable2.StringResolver(336299);
        this.balanceCell2B.TextTrimming = StringTrimming.EllipsisCharacter;
        this.balanceCell2B.Weight = ConstantProvider.ScaledValueProvider(81);
        this.balanceCell2B.WordWrap = false;
        // 
        // balanceCell2C
        // 
        this.balanceCell2C.BackColor = InstanceHolder0742.Get();
        this.balanceCell2C.BorderColor = InstanceHolder2133.Get();
        this.balanceCell2C.Borders = BorderSide.Bottom;
        this.balanceCell2C.Font = new DXFont(StringTable2.StringResolver(246261), ConstantProvider.FloatValue(9));
        this.balanceCell2C.Name = StringTable2.StringResolver(328815);
        this.balanceCell2C.StylePriority.UseBackColor = false;
        this.balanceCell2C.StylePriority.UseBorderColor = false;
        this.balanceCell2C.StylePriority.UseBorders = false;
        this.balanceCell2C.StylePriority.UseFont = false;
        this.balanceCell2C.StylePriority.UseTextAlignment = false;
        this.balanceCell2C.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.balanceCell2C.TextFormatString = StringTable2.StringResolver(336299);
        this.balanceCell2C.TextTrimming = StringTrimming.EllipsisCharacter;
        this.balanceCell2C.Weight = ConstantProvider.ScaledValueProvider(81);
        this.balanceCell2C.WordWrap = false;
        // 
        // balanceRow3
        // 
        this.balanceRow3.Cells.AddRange(new XRTableCell[] {
        this.balanceCell3A,
        this.balanceCell3B,
        this.balanceCell3C});
        this.balanceRow3.Name = StringTable2.StringResolver(329254);
        this.balanceRow3.Weight = ConstantProvider.ScaledValueProvider(1487);
        // 
        // balanceCell3A
        // 
        this.balanceCell3A.BackColor = InstanceHolder0742.Get();
        this.balanceCell3A.BorderColor = InstanceHolder2133.Get();
        this.balanceCell3A.Borders = BorderSide.Bottom;
        this.balanceCell3A.Font = new DXFont(StringTable2.StringResolver(246261), ConstantProvider.FloatValue(9));
        this.balanceCell3A.Name = StringTable2.StringResolver(329293);
        this.balanceCell3A.StylePriority.UseBackColor = false;
        this.balanceCell3A.StylePriority.UseBorderColor = false;
        this.balanceCell3A.StylePriority.UseBorders = false;
        this.balanceCell3A.StylePriority.UseFont = false;
        this.balanceCell3A.StylePriority.UseTextAlignment = false;
        this.balanceCell3A.Text = StringTable2.StringResolver(329399);
        this.balanceCell3A.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(32);
        this.balanceCell3A.TextTrimming = StringTrimming.EllipsisCharacter;
        this.balanceCell3A.Weight = ConstantProvider.ScaledValueProvider(1527);
        this.balanceCell3A.WordWrap = false;
        // 
        // balanceCell3B
        // 
        this.balanceCell3B.BackColor = InstanceHolder0742.Get();
        this.balanceCell3B.BorderColor = InstanceHolder2133.Get();
        this.balanceCell3B.Borders = (BorderSide)ConstantProvider.IntConstantProvider(20);
        this.balanceCell3B.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding(StringTable2.StringResolver(249387), StringTable2.StringResolver(246182), StringTable2.StringResolver(329379))});
        this.balanceCell3B.Font = new DXFont(StringTable2.StringResolver(246261), ConstantProvider.FloatValue(9));
        this.balanceCell3B.Name = StringTable2.StringResolver(359027);
        this.balanceCell3B.StylePriority.UseBackColor = false;
        this.balanceCell3B.StylePriority.UseBorderColor = false;
        this.balanceCell3B.StylePriority.UseBorders = false;
        this.balanceCell3B.StylePriority.UseFont = false;
        this.balanceCell3B.StylePriority.UseTextAlignment = false;
        this.balanceCell3B.Text = StringTable2.StringResolver(359027);
        this.balanceCell3B.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.balanceCell3B.TextFormatString = StringTable2.StringResolver(336299);
        this.balanceCell3B.TextTrimming = StringTrimming.EllipsisCharacter;
        this.balanceCell3B.Weight = ConstantProvider.ScaledValueProvider(81);
        this.balanceCell3B.WordWrap = false;
        // 
        // balanceCell3C
        // 
        this.balanceCell3C.BackColor = InstanceHolder0742.Get();
        this.balanceCell3C.BorderColor = InstanceHolder2133.Get();
        this.balanceCell3C.Borders = BorderSide.Bottom;
        this.balanceCell3C.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding(StringTable2.StringResolver(249387), StringTable2.StringResolver(246182), StringTable2.StringResolver(329379))});
        this.balanceCell3C.Font = new DXFont(StringTable2.StringResolver(246261), ConstantProvider.FloatValue(9));
        this.balanceCell3C.Name = StringTable2.StringResolver(359698);
        this.balanceCell3C.StylePriority.UseBackColor = false;
        this.balanceCell3C.StylePriority.UseBorderColor = false;
        this.balanceCell3C.StylePriority.UseBorders = false;
        this.balanceCell3C.StylePriority.UseFont = false;
        this.balanceCell3C.StylePriority.UseTextAlignment = false;
        this.balanceCell3C.Text = StringTable2.StringResolver(359698);
        this.balanceCell3C.TextAlignment = (TextAlignment)ConstantProvider.IntConstantProvider(89);
        this.balanceCell3C.TextFormatString = StringTable2.StringResolver(336299);
        this.balanceCell3C.TextTrimming = StringTrimming.EllipsisCharacter;
        this.balanceCell3C.Weight = ConstantProvider.ScaledValueProvider(81);
        this.balanceCell3C.WordWrap = false;
        // 
        // balanceReport
        // 
        this.balanceReport.Bands.AddRange(new Band[] {
        this.balanceDetail});
        this.balanceReport.Level = 2;
        this.balanceReport.Name = StringTable2.StringResolver(359688);
        // 
        // balanceDetail
        // 
        this.balanceDetail.Controls.AddRange(new XRControl[] {
        this.balanceTable});
        this.balanceDetail.HeightF = ConstantProvider.FloatValue(10);
        this.balanceDetail.Name = StringTable2.StringResolver(359776);
        // 
        // reportHeader
        // 
        this.reportHeader.Controls.AddRange(new XRControl[] {
        this.reportHeaderLabel,
        this.reportHeaderLogo});
        this.reportHeader.Expanded = false;
        this.reportHeader.HeightF = ConstantProvider.FloatValue(116);
        this.reportHeader.Name = StringTable2.StringResolver(359863);
        // 
        // reportHeaderLabel
        // 
        this.reportHeaderLabel.LocationFloat = new PointFloat(ConstantProvider.FloatValue(3), ConstantProvider.FloatValue(3));
        this.reportHeaderLabel.Multiline = true;
        this.reportHeaderLabel.Name = StringTable2.StringResolver(359889);
        this.reportHeaderLabel.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatValue(4));
        this.reportHeaderLabel.SizeF = new SizeF(ConstantProvider.FloatValue(5), ConstantProvider.FloatValue(116));
        this.reportHeaderLabel.StylePriority.UseTextAlignment = false;
        // 
        // reportHeaderLogo
        // 
        this.reportHeaderLogo.LocationFloat = new PointFloat(ConstantProvider.FloatValue(3), ConstantProvider.FloatValue(3));
        this.reportHeaderLogo.Name = StringTable2.StringResolver(359883);
        this.reportHeaderLogo.SizeF = new SizeF(ConstantProvider.FloatValue(5), ConstantProvider.FloatValue(116));
        this.reportHeaderLogo.Sizing = ImageSizeMode.ZoomImage;
        // 
        // pageHeader
        // 
        this.pageHeader.Controls.AddRange(new XRControl[] {
        this.pageHeaderLabel,
        this.pageHeaderLogo});
        this.pageHeader.Expanded = false;
        this.pageHeader.HeightF = ConstantProvider.FloatValue(116);
        this.pageHeader.Name = StringTable2.StringResolver(359906);
        // 
        // pageHeaderLabel
        // 
        this.pageHeaderLabel.LocationFloat = new PointFloat(ConstantProvider.FloatValue(3), ConstantProvider.FloatValue(3));
        this.pageHeaderLabel.Multiline = true;
        this.pageHeaderLabel.Name = StringTable2.StringResolver(359436);
        this.pageHeaderLabel.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatValue(4));
        this.pageHeaderLabel.SizeF = new SizeF(ConstantProvider.FloatValue(5), ConstantProvider.FloatValue(116));
        this.pageHeaderLabel.StylePriority.UseTextAlignment = false;
        // 
        // pageHeaderLogo
        // 
        this.pageHeaderLogo.LocationFloat = new PointFloat(ConstantProvider.FloatValue(3), ConstantProvider.FloatValue(3));
        this.pageHeaderLogo.Name = StringTable2.StringResolver(359469);
        this.pageHeaderLogo.SizeF = new SizeF(ConstantProvider.FloatValue(5), ConstantProvider.FloatValue(116));
        this.pageHeaderLogo.Sizing = ImageSizeMode.ZoomImage;
        // 
        // reportFooter
        // 
        this.reportFooter.Controls.AddRange(new XRControl[] {
        this.reportFooterLabel,
        this.reportFooterLogo});
        this.reportFooter.Expanded = false;
        this.reportFooter.HeightF = ConstantProvider.FloatValue(116);
        this.reportFooter.Name = StringTable2.StringResolver(359493);
        // 
        // reportFooterLabel
        // 
        this.reportFooterLabel.LocationFloat = new PointFloat(ConstantProvider.FloatValue(3), ConstantProvider.FloatValue(3));
        this.reportFooterLabel.Multiline = true;
        this.reportFooterLabel.Name = StringTable2.StringResolver(359536);
        this.reportFooterLabel.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatValue(4));
        this.reportFooterLabel.SizeF = new SizeF(ConstantProvider.FloatValue(5), ConstantProvider.FloatValue(116));
        // 
        // reportFooterLogo
        // 
        this.reportFooterLogo.LocationFloat = new PointFloat(ConstantProvider.FloatValue(3), ConstantProvider.FloatValue(3));
        this.reportFooterLogo.Name = StringTable2.StringResolver(359583);
        this.reportFooterLogo.SizeF = new SizeF(ConstantProvider.FloatValue(5), ConstantProvider.FloatValue(116));
        this.reportFooterLogo.Sizing = ImageSizeMode.ZoomImage;
        // 
        // pageFooter
        // 
        this.pageFooter.Controls.AddRange(new XRControl[] {
        this.pageFooterLabel,
        this.pageFooterLogo});
        this.pageFooter.Expanded = false;
        this.pageFooter.HeightF = ConstantProvider.FloatValue(116);
        this.pageFooter.Name = StringTable2.StringResolver(359608);
        // 
        // pageFooterLabel
        // 
        this.pageFooterLabel.LocationFloat = new PointFloat(ConstantProvider.FloatValue(3), ConstantProvider.FloatValue(3));
        this.pageFooterLabel.Multiline = true;
        this.pageFooterLabel.Name = StringTable2.StringResolver(359597);
        this.pageFooterLabel.Padding = new PaddingInfo(2, 2, 0, 0, ConstantProvider.FloatValue(4));
        this.pageFooterLabel.SizeF = new SizeF(ConstantProvider.FloatValue(5), ConstantProvider.FloatValue(116));
        // 
        // pageFooterLogo
        // 
        this.pageFooterLogo.LocationFloat = new PointFloat(ConstantProvider.FloatValue(3), ConstantProvider.FloatValue(3));
        this.pageFooterLogo.Name = StringTable2.StringResolver(359635);
        this.pageFooterLogo.SizeF = new SizeF(ConstantProvider.FloatValue(5), ConstantProvider.FloatValue(116));
        this.pageFooterLogo.Sizing = ImageSizeMode.ZoomImage;
        // 
        // voyageRow5
        // 
        this.voyageRow5.Cells.AddRange(new XRTableCell[] {
        this.voyageLabel5,
        this.voyageValue5});
        this.voyageRow5.Name = StringTable2.StringResolver(355858);
        this.voyageRow5.Weight = ConstantProvider.ScaledValueProvider(1491);
        // 
        // voyageLabel5
        // 
        this.voyageLabel5.Multiline = true;
        this.voyageLabel5.Name = StringTable2.StringResolver(350746);
        this.voyageLabel5.Text = StringTable2.StringResolver(350767);
        this.voyageLabel5.Weight = ConstantProvider.ScaledValueProvider(1488);
        // 
        // voyageValue5
        // 
        this.voyageValue5.ExpressionBindings.AddRange(new ExpressionBinding[] {
        new ExpressionBinding(StringTable2.StringResolver(249387), StringTable2.StringResolver(246182), StringTable2.StringResolver(350830))});
        this.voyageValue5.Multiline = true;
        this.voyageValue5.Name = StringTable2.StringResolver(350903);
        this.voyageValue5.Weight = ConstantProvider.ScaledValueProvider(1489);
        // 
        // FreightSoaReport
        // 
        this.Bands.AddRange(new Band[] {
        this.topMarginBand,
        this.bottomMarginBand,
        this.Detail,
        this.headerReport,
        this.outputsReport,
        this.remarksReport,
        this.balanceReport,
        this.reportHeader,
        this.pageHeader,
        this.reportFooter,
        this.pageFooter});
        this.ComponentStorage.AddRange(new IComponent[] {
        this.objectDataSource});
        this.DataSource = this.objectDataSource;
        this.Font = new DXFont(StringTable2.StringResolver(246261), ConstantProvider.FloatValue(9));
        this.Margins = new DXMargins(ConstantProvider.FloatValue(14), ConstantProvider.FloatValue(14), ConstantProvider.FloatValue(0), ConstantProvider.FloatValue(0));
        this.PageHeight = ConstantProvider.IntConstantProvider(91);
        this.PageWidth = ConstantProvider.IntConstantProvider(92);
        this.PaperKind = System.Drawing.Printing.PaperKind.A4;
        this.Version = StringTable2.StringResolver(350892);
        ((ISupportInitialize)(this.voyageTable)).EndInit();
        ((ISupportInitialize)(this.partiesTable)).EndInit();
        ((ISupportInitialize)(this.shipmentsTable)).EndInit();
        ((ISupportInitialize)(this.objectDataSource)).EndInit();
        ((ISupportInitialize)(this.Table)).EndInit();
        ((ISupportInitialize)(this.headerTable)).EndInit();
        ((ISupportInitialize)(this.remarksTable)).EndInit();
        ((ISupportInitialize)(this.balanceTable)).EndInit();
        ((ISupportInitialize)(this)).EndInit();
    }

    #endregion

    private IContainer components;
    private TopMarginBand topMarginBand;
    private BottomMarginBand bottomMarginBand;
    private DetailBand Detail;
    private XRLabel descriptionLabel;
    /// <summary>
    /// Typed to FreightSoaOutputVM; the shipments and outputs bands bind to members of it.
    /// </summary>
    private ObjectDataSource objectDataSource;
    private DetailReportBand headerReport;
    private DetailBand headerDetail;
    private XRTable partiesTable;
    private XRTableRow partiesRow1;
    private XRTableCell partiesLabel1;
    private XRTableCell partiesValue1;
    private XRTableRow partiesRow2;
    private XRTableCell partiesLabel2;
    private XRTableRow partiesRow3;
    private XRTableCell partiesLabel3;
    private XRTableCell partiesValue3;
    private XRTableRow partiesRow4;
    private XRTableCell partiesLabel4;
    private XRTableCell partiesValue4;
    private XRTableRow partiesRow5;
    private XRTableCell partiesLabel5;
    private XRTableCell partiesValue5;
    private XRTableCell partiesValue2;
    private XRTable voyageTable;
    private XRTableRow voyageRow1;
    private XRTableCell voyageLabel1;
    private XRTableCell voyageValue1;
    private XRTableRow voyageRow2;
    private XRTableCell voyageLabel2;
    private XRTableCell voyageValue2;
    private XRTableRow voyageRow3;
    private XRTableCell voyageLabel3;
    private XRTableCell voyageValue3;
    /// <summary>
    /// Its current row is the output that every row and cell handler reads.
    /// </summary>
    private DetailReportBand outputsReport;
    private DetailBand outputsDetail;
    private ReportHeaderBand outputsHeader;
    private DetailReportBand remarksReport;
    private DetailBand remarksDetail;
    private XRTable remarksTable;
    private XRTableRow remarksTitleRow;
    private XRTableCell remarksTitleCell;
    private XRTableRow remarksRow;
    private XRTableCell remarksCell;
    private XRTable headerTable;
    private XRTableRow headerRow;
    private XRTableCell headerCell1;
    private XRTableCell headerCell2;
    private XRTableCell headerCell3;
    private XRTableCell headerCell4;
    private XRTable balanceTable;
    private XRTableRow balanceRow1;
    private XRTableCell balanceCell1A;
    private XRTableCell balanceCell1B;
    private XRTableCell balanceCell1C;
    private XRTableRow balanceRow2;
    private XRTableCell balanceCell2A;
    private XRTableCell balanceCell2B;
    private XRTableCell balanceCell2C;
    private XRTableRow balanceRow3;
    private XRTableCell balanceCell3A;
    private XRTableCell balanceCell3B;
    private XRTableCell balanceCell3C;
    private DetailReportBand balanceReport;
    private DetailBand balanceDetail;
    /// <summary>
    /// Set to stretch the previous cell over hidden ones, which is what the spans in SetCell depend
    /// on.
    /// </summary>
    private XRTable Table;
    private XRTableRow mainRow;
    private XRTableCell mainCell0;
    private XRTableCell mainCell8;
    private XRTableCell mainCell9;
    private XRTableCell mainCell2;
    private XRTableCell mainCell3;
    private XRTableCell mainCell4;
    private XRTableCell mainCell5;
    private XRTableRow subRow;
    private XRTableCell subCell0;
    private XRTableCell subCell1;
    private XRTableCell subCell2;
    private XRTableCell subCell3;
    private XRTableCell subCell4;
    private XRTableCell subCell5;
    private XRTableCell subCell8;
    private XRTableCell subCell9;
    private XRTableCell mainCell1;
    private XRTableCell mainCell6;
    private XRTableCell subCell6;
    private XRTableCell mainCell7;
    private XRTableCell subCell7;
    /// <summary>
    /// Nested inside headerReport; the shipment handlers read its current row.
    /// </summary>
    private DetailReportBand shipmentsReport;
    private DetailBand shipmentsDetail;
    private XRTableRow voyageRow4;
    private XRTableCell voyageLabel4;
    private XRTableCell voyageValue4;
    private XRTable shipmentsTable;
    private XRTableRow shipmentRow;
    private XRTableCell shipmentDetailCell;
    private XRTableCell shipmentRateCell;
    private XRTableCell shipmentQuantityCell;
    private XRTableCell shipmentCargoCell;
    private ReportHeaderBand reportHeader;
    private PageHeaderBand pageHeader;
    private ReportFooterBand reportFooter;
    private PageFooterBand pageFooter;
    private XRPictureBox reportHeaderLogo;
    private XRLabel reportHeaderLabel;
    private XRPictureBox pageHeaderLogo;
    private XRLabel pageHeaderLabel;
    private XRPictureBox reportFooterLogo;
    private XRLabel reportFooterLabel;
    private XRPictureBox pageFooterLogo;
    private XRLabel pageFooterLabel;
    private XRTableRow voyageRow5;
    private XRTableCell voyageLabel5;
    private XRTableCell voyageValue5;
}
