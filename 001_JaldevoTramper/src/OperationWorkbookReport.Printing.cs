/*
 * Fills a printable operation workbook report from a workbook view model. The constructor binds
 * the workbook and its voyage to the report, writes option-based labels and header fields, and
 * fills the bunker, emission and other income and expense tables. The emission and other tables
 * show a limited number of rows and fold any overflow into a summary last row. BeforePrint
 * handlers later turn typed values left in a control's Tag (ports, amounts, sheet durations, CII
 * vessel types) into display text and then replace the Tag with the result.
 */
using Jaldevo.Tramper.Converters.Workbook;
using Jaldevo.Types;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Bunker;
using Jaldevo.Tramper.Types.Option;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Operation;

public partial class OperationWorkbookReport : XtraReport, IReport
{
	/// <summary>
	/// Calls the provider on every access, so each use in this class asks the provider again rather
	/// than reading a stored copy.
	/// </summary>
	private OptionSettings OptionManager => OptionManagerProvider.GetOptionManager();

	public string Company
	{
		get
		{
			return agik;
		}
		set
		{
			agik = value;
		}
	}

	public OperationWorkbookReport(WorkbookVM workbook)
	{
		InstanceHolder2843.bpmt(this);
		VoyageVM voyage = (VoyageVM)SingletonHolder225.befy(workbook);
		InstanceHolder3402.boac(agiq, workbook);
		InstanceHolder3402.boac(agip, voyage);
		// agii and agij are filled here because Port_BeforePrint passes them to the port formatter
		// at print time.
		agii = SingletonHolder4032.bmoi(CargoQuery.awhm(OptionManager));
		agij = SingletonHolder4042.bmok(CargoQuery.awhm(OptionManager));
		SingletonHolder5482.bmzo(agnt, string.Format(CultureInfo.CurrentCulture, StringTable2.StringResolver(21854), OptionManager.ApplyState.Level));
		SingletonHolder5482.bmzo(agnu, string.Format(CultureInfo.CurrentCulture, StringTable2.StringResolver(21827), OptionManager.ApplyState.Level));
		ApplyOptions(SingletonHolder173.beby(workbook), OptionManager.PersonalOptions);
		// agtj is set before printing because SheetDuration_BeforePrint casts its Value to the
		// time unit used for durations.
		SingletonHolder5482.bmzo(agtj, InstanceHolder3062.bnxm(OptionManager.ApplyState));
		SingletonHolder5482.bmzo(agvn, InstanceHolder0012.bmzq(OptionManager.ApplyState));
		SingletonHolder5482.bmzo(agvk, GetLastPortName(SelfHolder212.axmt(SelfHolder191.axld(SingletonHolder024.bdqm(voyage)))));
		SetBunkerSection(SingletonHolder024.bdqm(voyage));
		SetEmission(EmissionSourceAccessor.bfua(BallastBonusLookup.bfom(SingletonHolder024.bdqm(voyage))));
		SetOther(fyg.bfsi(BallastBonusLookup.bfom(SingletonHolder024.bdqm(voyage))).Income, agru);
		SetOther(fyg.bfsi(BallastBonusLookup.bfom(SingletonHolder024.bdqm(voyage))).Expense, agqp);
	}

	private void ApplyOptions(OperationWorkbook workbook, PersonalOptions option)
	{
		SingletonHolder5482.bmzo(agtf, option.AsStringXrRtComuCoyName);
		SingletonHolder5482.bmzo(agtg, option.AsStringXrRtComuVslName);
		SingletonHolder5482.bmzo(agth, option.AsStringXrRtComuOfuName);
		SingletonHolder5482.bmzo(agti, option.AsStringXrRtComuStwName);
		// Each header field uses the workbook's own value and falls back to option.DefaultHeader
		// only when that value is null or empty.
		SingletonHolder5482.bmzo(agxt, string.IsNullOrEmpty(PersonalInfoGetter.bchg(workbook).LsTitle) ? option.DefaultHeader.LsTitle : PersonalInfoGetter.bchg(workbook).LsTitle);
		SingletonHolder5482.bmzo(agxu, string.IsNullOrEmpty(PersonalInfoGetter.bchg(workbook).LsName) ? option.DefaultHeader.LsName : PersonalInfoGetter.bchg(workbook).LsName);
		this.DisplayName = LaytimeSheetGetter.bchi(workbook);
		InstanceHolder2903.bpnh(this, string.IsNullOrEmpty(PersonalInfoGetter.bchg(workbook).LsOperator) ? option.DefaultHeader.LsOperator : PersonalInfoGetter.bchg(workbook).LsOperator);
	}

	private void SetEmission(Emission emission)
	{
		int maxRows = ConstantProvider.IntConstantProvider(16);
		ObservableCollection<EmissionItem> items = InstanceHolder2913.bpnj(emission);
		// Only items accepted by the ahaz predicate are counted, listed or summed.
		List<EmissionItem> selected = items.Where(item => DelegateCache.ahat.ahaz(item)).ToList();
		List<EmissionItem> shown = selected.Take(maxRows).ToList();
		for (int index = ConstantProvider.IntConstantProvider(0); index < InstanceHolder2963.bpnt(shown); index += ConstantProvider.IntConstantProvider(1))
		{
			SetRow(agzf, index, InstanceHolder2933.bpnn(InstanceHolder2923.bpnl(shown, index)), InstanceHolder2943.bpnp(InstanceHolder2923.bpnl(shown, index)));
		}
		// Example: with a cap of M rows and M+4 selected items, rows 0 to M-1 are filled first,
		// remaining is 4, and row M-1 is then overwritten with a label built from 5 and the total
		// of the last five items.
		int remaining = InstanceHolder2963.bpnt(selected) - maxRows;
		if (remaining > ConstantProvider.IntConstantProvider(0))
		{
			int lastRow = maxRows - ConstantProvider.IntConstantProvider(1);
			// Skipping from lastRow rather than maxRows includes the item whose row is being
			// overwritten, which matches the remaining + 1 count in the label.
			double sum = selected.Skip(lastRow).Sum(item => DelegateCache.ahat.ckxw(item));
			SetRow(agzf, lastRow, string.Format(CultureInfo.CurrentCulture, StringTable2.StringResolver(21662), remaining + ConstantProvider.IntConstantProvider(1)), sum);
		}
	}

	private void SetOther(Other other, XRTable table)
	{
		int maxRows = ConstantProvider.IntConstantProvider(16);
		// Follows the same fill and overflow rule as SetEmission, reading Name and AmountOnSale
		// directly for shown rows and summing through ckxx.
		ObservableCollection<OtherItem> items = other.Items.ToList();
		List<OtherItem> selected = items.Where(item => DelegateCache.ahat.ahaz(item)).ToList();
		List<OtherItem> shown = selected.Take(maxRows).ToList();
		for (int index = ConstantProvider.IntConstantProvider(0); index < shown.Count; index += ConstantProvider.IntConstantProvider(1))
		{
			SetRow(table, index, shown[index].Name, shown[index].AmountOnSale);
		}
		int remaining = selected.Count - maxRows;
		if (remaining > ConstantProvider.IntConstantProvider(0))
		{
			int lastRow = maxRows - ConstantProvider.IntConstantProvider(1);
			double sum = selected.Skip(lastRow).Sum(item => DelegateCache.ahat.ckxx(item));
			SetRow(table, lastRow, string.Format(CultureInfo.CurrentCulture, StringTable2.StringResolver(21712), remaining + ConstantProvider.IntConstantProvider(1)), sum);
		}
	}

	/// <summary>
	/// The table must already contain at least row + 1 rows; cell 0 receives the name and cell 1
	/// the amount.
	/// </summary>
	private void SetRow(XRTable table, int row, string name, double? amount)
	{
		XRTableCell nameCell = table.Rows[row].Cells[ConstantProvider.IntConstantProvider(0)];
		string text = name;
		// A null name is shown as a resolved fallback string instead of an empty cell.
		if (name == null)
		{
			text = StringTable2.StringResolver(21737);
		}
		nameCell.Text = text;
		InstanceHolder2973.bpnv(this, table.Rows[row].Cells[ConstantProvider.IntConstantProvider(1)], amount);
	}

	private void Port_BeforePrint(object sender, CancelEventArgs e)
	{
		XRTableCell cell = sender as XRTableCell;
		if (cell != null)
		{
			Jaldevo.Types.IPort port = cell.Tag as Jaldevo.Types.IPort;
			if (port != null)
			{
				cell.Text = PortFormatter.Format(port, agii, agij);
				// After formatting, the Tag holds a string, so on a later pass the IPort test
				// fails and the text is left as it is.
				cell.Tag = cell.Text;
			}
		}
	}

	private void ConvertedAmount_BeforePrint(object sender, CancelEventArgs e)
	{
		XRControl control = sender as XRControl;
		if (control != null)
		{
			object value = control.Tag;
			if (value is double)
			{
				double amount = (double)value;
				// The amount is converted with the exchange rate of the current apply state, read
				// when the control prints rather than when the report is built.
				double? converted = ExchangeRateConverter.ConvertCurrency(amount, OptionManager.ApplyState.ExchangeRate);
				control.Text = string.Format(CultureInfo.CurrentCulture, control.TextFormatString, converted);
				control.Tag = converted;
			}
		}
	}

	private string GetLastPortName(Collection<VoyagePortItem> items)
	{
		// Returns null when no item passes the predicate, including an empty collection.
		VoyagePortItem last = items.Where(item => DelegateCache.ahat.ahaz(item)).LastOrDefault();
		if (last == null)
		{
			return null;
		}
		return InstanceHolder2983.bpnx(last);
	}

	private void SetBunkerSection(VoyageSheet sheet)
	{
		BunkerRowState state = InstanceHolder2993.bpnz();
		// The sheet is set before the query is built because the projection reads state when it is
		// enumerated.
		state.sheet = sheet;
		// expenses is a lazy query, so Count and ElementAt run the projection again on each pass
		// of the loop.
		IEnumerable<BunkerExpense> expenses = InstanceHolder3003.bpob(state.sheet).Select(type => state.ahba(type));
		int index = ConstantProvider.IntConstantProvider(0);
		while (index < expenses.Count())
		{
			BunkerExpense expense = expenses.ElementAt(index);
			// Expense index i goes to row i + 1, leaving row 0 untouched; cells 0, 1, 2 and 5 are
			// written and cells 3 and 4 are not.
			XRTableCell nameCell = agwb.Rows[(index + ConstantProvider.IntConstantProvider(1))].Cells[ConstantProvider.IntConstantProvider(0)];
			Jaldevo.Types.BunkerType bunkerType = BunkerTypeResolver3.bdgw(expense);
			nameCell.Text = SelfHolder037.awzg(bunkerType.ToString());
			InstanceHolder2973.bpnv(this, agwb.Rows[(index + ConstantProvider.IntConstantProvider(1))].Cells[ConstantProvider.IntConstantProvider(1)], InstanceHolder2033.bpgl(expense));
			InstanceHolder2973.bpnv(this, agwb.Rows[(index + ConstantProvider.IntConstantProvider(1))].Cells[ConstantProvider.IntConstantProvider(2)], InstanceHolder3172.bnyi(InstanceHolder2053.bpgp(expense)));
			InstanceHolder2973.bpnv(this, agwb.Rows[(index + ConstantProvider.IntConstantProvider(1))].Cells[ConstantProvider.IntConstantProvider(5)], InstanceHolder3172.bnyi(InstanceHolder2063.bpgr(expense)));
			index += ConstantProvider.IntConstantProvider(1);
		}
	}

	private void SheetDuration_BeforePrint(object sender, CancelEventArgs e)
	{
		XRControl control = sender as XRControl;
		if (control != null)
		{
			VoyageSheet sheet = control.Tag as VoyageSheet;
			if (sheet != null)
			{
				// Uses the time unit held in agtj from the constructor, together with two values
				// derived from the sheet.
				control.Text = PortSummaryConverter.Convert((Jaldevo.Types.TimeUnitType)agtj.Value, InstanceHolder3013.bpod(sheet), hgh.biii(SelfHolder191.axld(sheet)));
				control.Tag = control.Text;
			}
		}
	}

	private void CiiVesselType_BeforePrint(object sender, CancelEventArgs e)
	{
		XRControl control = sender as XRControl;
		if (control != null)
		{
			object value = control.Tag;
			if (value is Jaldevo.Types.CiiVesselType)
			{
				Jaldevo.Types.CiiVesselType vesselType = (Jaldevo.Types.CiiVesselType)value;
				control.Text = CiiVesselTypeExtension.GetDescription(vesselType);
				// Replacing the Tag with text keeps a later pass from matching the enum test
				// again.
				control.Tag = control.Text;
			}
		}
	}

	protected override void Dispose(bool disposing)
	{
		// agil is disposed only on explicit disposal, not when the method is reached with
		// disposing false.
		if (disposing && agil != null)
		{
			agil.Dispose();
		}
		InstanceHolder0312.bnby(this, disposing);
	}
}
