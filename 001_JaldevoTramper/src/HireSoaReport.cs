/*
 * Lays out a hire SOA view model as a DevExpress report, filling table cells from print-time event
 * handlers rather than from static bindings. The detail band walks a flat list of typed view
 * items. For each row, FormatItemByType clears the header cells and then hands the item to the
 * writer for its concrete type. SetCell is the shared step that puts one value into a cell and
 * hides the cells that follow it in the given range. FormatItemCell shows a group label only on
 * the first item of each run of equal ItemViewType, comparing against the previous entry of
 * viewModel.ItemList.ItemViewList, so that list must print in the same order as the band's rows.
 */
using Jaldevo.App;
using Jaldevo.App.Data;
using Jaldevo.App.Report;
using Jaldevo.App.ViewModel.Base;
using Jaldevo.Common.DataApi;
using Jaldevo.Common.Helper;
using Jaldevo.Common.Options;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.Types.Port;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

public partial class HireSoaReport : DevExpress.XtraReports.UI.XtraReport, ICustomSettingReport, IReport
{
    /// <summary>
    /// Source of the order number and of the item list that FormatItemCell searches to find the
    /// previous row.
    /// </summary>
    private readonly HireSoaItemVM viewModel;

    /// <summary>
    /// The cells that FormatItemByType resets before every detail row, so text, visibility and font
    /// left over from the previous item never carry into the next one.
    /// </summary>
    private readonly List<DevExpress.XtraReports.UI.XRTableCell> headerCells;
    private readonly List<DevExpress.XtraReports.UI.XRTableCell> footerCells;

    private readonly string AmountFormat;
    private readonly string durationFormat;
    private readonly string RateFormat;
    private readonly string QuantityFormat;
    private readonly string DateFormat;

    private readonly string currency;

    private string companyName;

    private Margins pageMargins;
    private CustomReportSettings customSettings;

    private IContainer components;
    private DevExpress.XtraReports.UI.TopMarginBand topMarginBand;
    private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand;
    private DevExpress.XtraReports.UI.DetailBand Detail;
    private DevExpress.XtraReports.UI.XRLabel detailLabel;
    private DevExpress.DataAccess.ObjectBinding.ObjectDataSource dataSource;
    private DevExpress.XtraReports.UI.DetailReportBand hireItemsReport;
    private DevExpress.XtraReports.UI.DetailBand hireItemsDetail;
    private DevExpress.XtraReports.UI.XRTable hireItemsTable;
    private DevExpress.XtraReports.UI.XRTableRow hireItemsRow1;
    private DevExpress.XtraReports.UI.XRTableCell hireItemsRow1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell hireItemsRow1Cell2;
    private DevExpress.XtraReports.UI.XRTableRow hireItemsRow2;
    private DevExpress.XtraReports.UI.XRTableCell hireItemsRow2Cell1;
    private DevExpress.XtraReports.UI.XRTableRow hireItemsRow3;
    private DevExpress.XtraReports.UI.XRTableCell hireItemsRow3Cell1;
    private DevExpress.XtraReports.UI.XRTableCell hireItemsRow3Cell2;
    private DevExpress.XtraReports.UI.XRTableRow hireItemsRow4;
    private DevExpress.XtraReports.UI.XRTableCell hireItemsRow4Cell1;
    private DevExpress.XtraReports.UI.XRTableCell hireItemsRow4Cell2;
    private DevExpress.XtraReports.UI.XRTableRow hireItemsRow5;
    private DevExpress.XtraReports.UI.XRTableCell hireItemsRow5Cell1;
    private DevExpress.XtraReports.UI.XRTableCell hireItemsRow5Cell2;
    private DevExpress.XtraReports.UI.XRTableRow hireItemsRow6;
    private DevExpress.XtraReports.UI.XRTableCell hireItemsRow6Cell1;
    private DevExpress.XtraReports.UI.XRTableCell hireItemsRow6Cell2;
    private DevExpress.XtraReports.UI.XRTableCell hireItemsRow6Cell3;
    private DevExpress.XtraReports.UI.XRTableRow hireItemsRow7;
    private DevExpress.XtraReports.UI.XRTableCell hireItemsRow7Cell1;
    private DevExpress.XtraReports.UI.XRTableCell hireItemsRow7Cell2;
    private DevExpress.XtraReports.UI.XRTableCell hireItemsRow7Cell3;
    private DevExpress.XtraReports.UI.XRTableCell hireItemsRow7Cell4;
    private DevExpress.XtraReports.UI.XRTableCell hireItemsRow7Cell5;
    private DevExpress.XtraReports.UI.XRTableCell hireItemsRow7Cell6;
    private DevExpress.XtraReports.UI.XRTableCell hireItemsRow7Cell7;
    private DevExpress.XtraReports.UI.XRTableCell hireItemsRow7Cell8;
    private DevExpress.XtraReports.UI.XRTable summaryTable;
    private DevExpress.XtraReports.UI.XRTableRow summaryRow1;
    private DevExpress.XtraReports.UI.XRTableCell summaryRow1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell summaryRow1Cell2;
    private DevExpress.XtraReports.UI.XRTableRow summaryRow2;
    private DevExpress.XtraReports.UI.XRTableCell summaryRow2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell summaryRow2Cell2;
    private DevExpress.XtraReports.UI.XRTableRow summaryRow3;
    private DevExpress.XtraReports.UI.XRTableCell summaryRow3Cell1;
    private DevExpress.XtraReports.UI.XRTableCell summaryRow3Cell2;
    private DevExpress.XtraReports.UI.DetailReportBand detailBand;
    private DevExpress.XtraReports.UI.DetailBand itemViewItemDetail;
    private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand;
    private DevExpress.XtraReports.UI.DetailReportBand commissionReport;
    private DevExpress.XtraReports.UI.DetailBand commissionDetail;
    private DevExpress.XtraReports.UI.XRTable commissionTable;
    private DevExpress.XtraReports.UI.XRTableRow commissionRow1;
    private DevExpress.XtraReports.UI.XRTableCell commissionRow1Cell1;
    private DevExpress.XtraReports.UI.XRTableRow commissionRow2;
    private DevExpress.XtraReports.UI.XRTableCell commissionRow2Cell1;
    private DevExpress.XtraReports.UI.XRTable bunkerTable;
    private DevExpress.XtraReports.UI.XRTableRow bunkerRow1;
    private DevExpress.XtraReports.UI.XRTableCell bunkerRow1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell bunkerRow1Cell2;
    private DevExpress.XtraReports.UI.XRTableCell bunkerRow1Cell3;
    private DevExpress.XtraReports.UI.XRTableCell bunkerRow1Cell4;
    private DevExpress.XtraReports.UI.XRTable ownerExpenseTable;
    private DevExpress.XtraReports.UI.XRTableRow ownerExpenseRow1;
    private DevExpress.XtraReports.UI.XRTableCell ownerExpenseRow1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell ownerExpenseRow1Cell2;
    private DevExpress.XtraReports.UI.XRTableCell ownerExpenseRow1Cell3;
    private DevExpress.XtraReports.UI.XRTableRow ownerExpenseRow2;
    private DevExpress.XtraReports.UI.XRTableCell ownerExpenseRow2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell ownerExpenseRow2Cell2;
    private DevExpress.XtraReports.UI.XRTableCell ownerExpenseRow2Cell3;
    private DevExpress.XtraReports.UI.XRTableRow ownerExpenseRow3;
    private DevExpress.XtraReports.UI.XRTableCell ownerExpenseRow3Cell1;
    private DevExpress.XtraReports.UI.XRTableCell ownerExpenseRow3Cell2;
    private DevExpress.XtraReports.UI.XRTableCell ownerExpenseRow3Cell3;
    private DevExpress.XtraReports.UI.DetailReportBand paymentReport;
    private DevExpress.XtraReports.UI.DetailBand paymentDetail;
    private DevExpress.XtraReports.UI.XRTable Table;
    private DevExpress.XtraReports.UI.XRTableRow itemsTableRow1;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow1Cell1;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow1Cell2;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow1Cell3;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow1Cell4;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow1Cell5;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow1Cell6;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow1Cell7;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow1Cell8;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow1Cell9;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow1Cell10;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow1Cell11;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow1Cell12;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow1Cell13;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow1Cell14;
    private DevExpress.XtraReports.UI.XRTableRow itemsTableRow2;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow2Cell1;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow2Cell2;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow2Cell3;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow2Cell4;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow2Cell5;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow2Cell6;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow2Cell7;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow2Cell8;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow2Cell9;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow2Cell10;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow2Cell11;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow2Cell12;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow2Cell13;
    private DevExpress.XtraReports.UI.XRTableCell itemsTableRow2Cell14;
    private DevExpress.XtraReports.UI.ReportHeaderBand reportHeaderBand2;
    private DevExpress.XtraReports.UI.XRPictureBox reportHeaderLogo;
    private DevExpress.XtraReports.UI.XRLabel reportHeaderLabel;
    private DevExpress.XtraReports.UI.PageHeaderBand pageHeaderBand;
    private DevExpress.XtraReports.UI.XRPictureBox pageHeaderLogo;
    private DevExpress.XtraReports.UI.XRLabel pageHeaderLabel;
    private DevExpress.XtraReports.UI.ReportFooterBand reportFooterBand;
    private DevExpress.XtraReports.UI.XRPictureBox reportFooterLogo;
    private DevExpress.XtraReports.UI.XRLabel reportFooterLabel;
    private DevExpress.XtraReports.UI.PageFooterBand pageFooterBand;
    private DevExpress.XtraReports.UI.XRPictureBox pageFooterLogo;
    private DevExpress.XtraReports.UI.XRLabel pageFooterLabel;
    private DevExpress.XtraReports.UI.XRTableRow totalsRow;
    private DevExpress.XtraReports.UI.XRTableCell totalsCell1;
    private DevExpress.XtraReports.UI.XRTableCell totalsCell2;

    /// <summary>
    /// Calls the provider again on every access instead of caching, so each read sees the option
    /// settings current at that moment.
    /// </summary>
    private OptionSettings OptionManager => OptionManagerProvider.GetOptionSettings();

    public string Company { get => companyName; set => companyName = value; }
    /// <summary>
    /// The setter is private, so only this class can replace the margins; callers can only read
    /// them.
    /// </summary>
    public Margins PrintMargins { get => pageMargins; private set => pageMargins = value; }
    public CustomReportSettings Settings { get => customSettings; set => customSettings = value; }

    private void ApplyPersonalOptions(PersonalOptions option)
    {
        {
            // An order number that is null or empty falls back to a resolved string, so the
            // display name is never blank for lack of an order number.
            this.DisplayName = (string.IsNullOrEmpty(viewModel.HireSoa.OrderNo) ? StringTable2.StringResolver(137674) : viewModel.HireSoa.OrderNo);
            this.PaperKind = option.Report.PaperKind;
        }
    }

    /// <summary>
    /// Print-time handler for controls that carry a port in their Tag.
    /// </summary>
    private void BindPortOnPrint(object sender, CancelEventArgs e)
    {
        // The loop runs at most once because of the unconditional break; it acts as a type test
        // that binds the sender to a local.
        while (sender is DevExpress.XtraReports.UI.XRControl report)
        {
            if (report.Tag is IPort data)
            {
                // Controls whose Tag is not an IPort keep their existing text, because only a port
                // replaces it.
                report.Text = PortFormatter.Format(data, false, false);
            }
            break;
        }
    }

    /// <summary>
    /// Prints the item's group description only when it starts a new group. Consecutive items with
    /// the same ItemViewType get an empty cell, so the heading appears once per block.
    /// </summary>
    private void FormatItemCell(object sender, CancelEventArgs e)
    {
        while (sender is DevExpress.XtraReports.UI.XRControl report)
        {
            // The row comes from detailBand, while the neighbour lookup below uses viewModel's
            // list, so both must hold the same item objects in the same order.
            if (detailBand.GetCurrentRow() is HireSoaItemViewItem data)
            {
                // IndexOf returns -1 when the row object is not in the list. The lookup below then
                // asks for element -2, which yields null, so the label is printed.
                int currentIndex = viewModel.ItemList.ItemViewList.IndexOf(data);
                // For the first item currentIndex - 1 is -1, and ElementAtOrDefault gives null
                // instead of throwing, so the first row always has no predecessor.
                HireSoaItemViewItem before = viewModel.ItemList.ItemViewList.ElementAtOrDefault(currentIndex - 1);

                // With a null predecessor the comparison is against null and fails, so a new group
                // heading is written. Example: types A, A, B print as A, blank, B.
                if (data.ItemViewType.Equals(before?.ItemViewType))
                {
                    // A null text blanks the cell, so the printed table shows the label only on
                    // the first row of the run.
                    report.Text = null;
                    break;
                }

                report.Text = data.ItemViewType.GetDescription();
            }
            break;
        }
    }

    /// <summary>
    /// Resets every cell in the list to a visible, left-middle aligned, regular-weight cell with no
    /// text. It does this by calling SetCell on each index with a span of one and a null value.
    /// </summary>
    private void ApplyCellAlignment(List<DevExpress.XtraReports.UI.XRTableCell> cells)
    {
        for (int i = 0; i < cells.Count; i++)
        {
            // A length of 1 means no neighbouring cell is hidden, which undoes any spans that an
            // earlier row set up.
            SetCell(cells, i, 1, null);
        }
    }

    /// <summary>
    /// Writes value into cells[start] and hides cells start+1 through start+length-1, so one
    /// visible cell stands for the whole range. Example: start 2, length 3, value 12.5 formats 12.5
    /// into cell 2 and hides cells 3 and 4.
    /// </summary>
    private void SetCell(List<DevExpress.XtraReports.UI.XRTableCell> cells, int start, int length, object value, string format = null, DevExpress.XtraPrinting.TextAlignment align = DevExpress.XtraPrinting.TextAlignment.MiddleLeft, bool bold = false)
    {
        for (int i = start; i < start + length; i++)
        {
            // ElementAtOrDefault returns null for indexes outside the list, including negative
            // ones, so ranges that run past either end are clipped instead of throwing.
            DevExpress.XtraReports.UI.XRTableCell cell = cells.ElementAtOrDefault(i);
            if (cell == null)
            {
                continue;
            }

            // Only the first cell of the range gets content. The rest are hidden, and their own
            // text, font and alignment are left untouched.
            if (i != start)
            {
                cell.Visible = false;
                continue;
            }

            cell.Visible = true;
            cell.TextAlignment = align;
            // Builds a new font from the table's font each time, so every cell shares the table's
            // family and size and differs only in weight.
            cell.Font = new Font(Table.Font, bold ? FontStyle.Bold : FontStyle.Regular);

            // Only a boxed double takes the localized numeric path. Ints, decimals and other
            // values fall through to ToString with no number formatting.
            if (value is double numeric)
            {
                // When no format is passed, a resolved default format string is used, so callers
                // may leave format null for ordinary numbers.
                Localization.FormatXRTableCellNumericValue(cell, numeric, format == null ? StringTable2.StringResolver(134912) : format);
                continue;
            }

            // A null value clears the cell. This is how ApplyCellAlignment blanks every cell.
            cell.Text = value is null
                ? null
                : value.ToString();
        }
    }

    /// <summary>
    /// Before-print handler for the detail row. It clears the header cells and then fills them
    /// according to the current item's concrete view-item type.
    /// </summary>
    private void FormatItemByType(object sender, CancelEventArgs e)
    {
        // A row that is not a HireSoaItemViewItem returns before the reset, so the cells keep
        // whatever the previous row left in them.
        if (!(detailBand.GetCurrentRow() is HireSoaItemViewItem item))
        {
            return;
        }

        // The reset must come before the writer runs. Writers only set the cells they use, and
        // spans hidden by an earlier item would otherwise stay hidden.
        ApplyCellAlignment(headerCells);

        // The checks run top to bottom and the first matching type wins, so if one view-item type
        // derives from another, the more specific type must be tested first. An item that matches
        // no branch prints as an empty, reset row.
        if (item is HireSoaHireTypeViewItem hireType)
        {
            WriteHireType(hireType);
        }
        else if (item is HireSoaHireRateViewItem hireRate)
        {
            WriteHireRate(hireRate);
        }
        else if (item is HireSoaHireTimeViewItem hireTime)
        {
            WriteHireTime(hireTime);
        }
        else if (item is HireSoaHireDurationViewItem hireDuration)
        {
            WriteHireDuration(hireDuration);
        }
        else if (item is HireSoaCommissionTypeViewItem commissionType)
        {
            WriteCommissionType(commissionType);
        }
        else if (item is HireSoaCommissionAccountViewItem commissionAccount)
        {
            WriteCommissionAccount(commissionAccount);
        }
        else if (item is HireSoaCommissionRateViewItem commissionRate)
        {
            WriteCommissionRate(commissionRate);
        }
        else if (item is HireSoaBunkerTypeViewItem bunkerType)
        {
            WriteBunkerType(bunkerType);
        }
        else if (item is HireSoaBunkerPriceViewItem bunkerPrice)
        {
            WriteBunkerPrice(bunkerPrice);
        }
        else if (item is HireSoaCevViewItem cev)
        {
            WriteCev(cev);
        }
        else if (item is HireSoaIlohcViewItem ilohc)
        {
            WriteIlohc(ilohc);
        }
        else if (item is HireSoaImhcViewItem imhc)
        {
            WriteImhc(imhc);
        }
        else if (item is HireSoaOtherViewItem other)
        {
            WriteOther(other);
        }
        else if (item is HireSoaOffHirePortViewItem offHirePort)
        {
            WriteOffHirePort(offHirePort);
        }
        else if (item is HireSoaOwnerExpenseTypeViewItem ownerExpenseType)
        {
            WriteOwnerExpenseType(ownerExpenseType);
        }
        else if (item is HireSoaOwnerExpensePortViewItem ownerExpensePort)
        {
            WriteOwnerExpensePort(ownerExpensePort);
        }
        else if (item is HireSoaOwnerExpenseItemViewItem ownerExpenseItem)
        {
            WriteOwnerExpenseItem(ownerExpenseItem);
        }
        else if (item is HireSoaOutlayCommissionViewItem outlayCommission)
        {
            WriteOutlayCommission(outlayCommission);
        }
        else if (item is HireSoaPaymentViewItem payment)
        {
            WritePayment(payment);
        }
        else if (item is HireSoaDescriptionTypeViewItem descriptionType)
        {
            WriteDescriptionType(descriptionType);
        }
        else if (item is HireSoaPortViewItem port)
        {
            WritePort(port);
        }
        else if (item is HireSoaAccountViewItem account)
        {
            WriteAccount(account);
        }
        else if (item is HireSoaVatViewItem vat)
        {
            // VAT items go to PrintVatSummary, which is the one branch outside the Write naming
            // used by the other item types.
            PrintVatSummary(vat);
        }
    }
}
