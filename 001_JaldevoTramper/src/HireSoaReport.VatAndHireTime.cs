/*
 * Writes rows of the hire statement-of-account report for VAT summary items and hire-time items,
 * putting text into report table cells through shared helpers. PrintVatSummary formats an amount
 * and, when the item has a description, joins both into one cell; otherwise it writes the amount
 * alone in a cell placed differently. PrintHireTime writes a label cell and then, only if the item
 * has a date, a formatted date cell and a trailing text cell.
 */
using System;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.ViewModel.Balancing.HireSoa;

public partial class HireSoaReport : XtraReport, ICustomSettingReport
{
	private void PrintVatSummary(HireSoaVatViewItem item)
	{
		string left;
		string right;

		double amount = VatCalculator.GetAmount(item);

		right = ItemTextSource.GetText(ItemDescriptionSource.GetDescription(item));
		// The amount is formatted with RateFormat and followed by a resolved suffix string.
		left = string.Concat(amount.ToString(RateFormat), StringTable2.StringResolver(243788));

		// A null description falls through to the amount-only layout below.
		if (right != null)
		{
			AddRowCells(ConstantProvider.IntConstantProvider(5), ConstantProvider.IntConstantProvider(17),
				string.Concat(left, StringTable2.StringResolver(243843), right, StringTable2.StringResolver(243904)),
				null, (TextAlignment)ConstantProvider.IntConstantProvider(33), ConstantProvider.IntConstantProvider(0) != 0);
			return;
		}

		AddRowCells(ConstantProvider.IntConstantProvider(0), ConstantProvider.IntConstantProvider(90),
			string.Concat(left, StringTable2.StringResolver(244497)),
			null, (TextAlignment)ConstantProvider.IntConstantProvider(89), ConstantProvider.IntConstantProvider(0) != 0);
	}

	private void AddTableCellText(int fieldIndex, int rowSpan = 1, string content = null, TextAlignment align = TextAlignment.MiddleLeft)
	{
		// Every cell written through this helper goes to footerCells.
		TableCellWriter.WriteCell(this, footerCells, fieldIndex, rowSpan, content, null, align, ConstantProvider.IntConstantProvider(0) != 0);
	}

	private void PrintHireTime(HireSoaHireTimeViewItem item)
	{
		AddTableCellText(ConstantProvider.IntConstantProvider(3), ConstantProvider.IntConstantProvider(1),
			StringTable2.StringResolver(240313), (TextAlignment)ConstantProvider.IntConstantProvider(33));

		DateTime? hireDate = HireTimeDateReader.GetDate(item);
		// Without a date, only the first label cell is written.
		if (!hireDate.HasValue)
			return;

		DateTime date = hireDate.Value;

		AddTableCellText(ConstantProvider.IntConstantProvider(6), ConstantProvider.IntConstantProvider(2),
			InstanceHolder2992.FormatDate(date, TimeSpan.Zero, ConstantProvider.IntConstantProvider(1) != 0,
				ConstantProvider.IntConstantProvider(0) != 0, ConstantProvider.IntConstantProvider(0) != 0),
			(TextAlignment)ConstantProvider.IntConstantProvider(89));

		AddTableCellText(ConstantProvider.IntConstantProvider(26), ConstantProvider.IntConstantProvider(3),
			StringTable2.StringResolver(229421), (TextAlignment)ConstantProvider.IntConstantProvider(33));
	}
}
