using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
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
	private OptionSettings OptionManager => OptionManagerProvider.awhi();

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
		// The voyage is taken from the workbook once and used as the source for the bunker,
		// emission, other-cost and last-port sections below.
		VoyageVM voyage = (VoyageVM)SingletonHolder225.befy(workbook);
		InstanceHolder3402.boac(agiq, workbook);
		InstanceHolder3402.boac(agip, voyage);
		agii = SingletonHolder4032.bmoi(CargoQuery.awhm(OptionManager));
		agij = SingletonHolder4042.bmok(CargoQuery.awhm(OptionManager));
		SingletonHolder5482.bmzo(agnt, StringFormatter3.babt(StringTable2.StringResolver(21854), InstanceHolder390.bjpw(ApplyStateReader.bgrq(OptionManager))));
		SingletonHolder5482.bmzo(agnu, StringFormatter3.babt(StringTable2.StringResolver(21827), InstanceHolder390.bjpw(ApplyStateReader.bgrq(OptionManager))));
		// Options are applied before the remaining cells are filled; the cells set after this read
		// the option manager again.
		ApplyOptions(SingletonHolder173.beby(workbook), SelfHolder219.axnh(OptionManager));
		SingletonHolder5482.bmzo(agtj, InstanceHolder3062.bnxm(ApplyStateReader.bgrq(OptionManager)));
		SingletonHolder5482.bmzo(agvn, InstanceHolder0012.bmzq(ApplyStateReader.bgrq(OptionManager)));
		SingletonHolder5482.bmzo(agvk, GetLastPortName(SelfHolder212.axmt(SelfHolder191.axld(SingletonHolder024.bdqm(voyage)))));
		SetBunkerSection(SingletonHolder024.bdqm(voyage));
		SetEmission(EmissionSourceAccessor.bfua(BallastBonusLookup.bfom(SingletonHolder024.bdqm(voyage))));
		SetOther(InstanceHolder4872.bolo(fyg.bfsi(BallastBonusLookup.bfom(SingletonHolder024.bdqm(voyage)))), agru);
		SetOther(InstanceHolder4802.boky(fyg.bfsi(BallastBonusLookup.bfom(SingletonHolder024.bdqm(voyage)))), agqp);
	}

	private void ApplyOptions(OperationWorkbook workbook, PersonalOptions option)
	{
		SingletonHolder5482.bmzo(agtf, InstanceHolder3452.boao(option));
		SingletonHolder5482.bmzo(agtg, InstanceHolder3462.boaq(option));
		SingletonHolder5482.bmzo(agth, InstanceHolder3472.boas(option));
		SingletonHolder5482.bmzo(agti, InstanceHolder3482.boau(option));
		// A value stored on the workbook takes priority. The personal option is used only when the
		// workbook value fails the null check. Lines 60 and 62 follow the same rule.
		SingletonHolder5482.bmzo(agxt, NullChecker.awro(InstanceHolder3492.boaw(PersonalInfoGetter.bchg(workbook))) ? InstanceHolder3492.boaw(SelfHolder220.axnj(option)) : InstanceHolder3492.boaw(PersonalInfoGetter.bchg(workbook)));
		SingletonHolder5482.bmzo(agxu, NullChecker.awro(InstanceHolder3502.boay(PersonalInfoGetter.bchg(workbook))) ? InstanceHolder3502.boay(SelfHolder220.axnj(option)) : InstanceHolder3502.boay(PersonalInfoGetter.bchg(workbook)));
		InstanceHolder0212.bnbe(this, LaytimeSheetGetter.bchi(workbook));
		InstanceHolder2903.bpnh(this, NullChecker.awro(InstanceHolder0222.bnbg(PersonalInfoGetter.bchg(workbook))) ? InstanceHolder0222.bnbg(SelfHolder220.axnj(option)) : InstanceHolder0222.bnbg(PersonalInfoGetter.bchg(workbook)));
	}

	private void SetEmission(Emission emission)
	{
		int maxRows = ConstantProvider.IntConstantProvider(16);
		ObservableCollection<EmissionItem> items = InstanceHolder2913.bpnj(emission);
		// Only items passing the filter are listed or totalled; the table is filled from index 0
		// with no gaps.
		List<EmissionItem> selected = items.Where(item => DelegateCache.ahat.ahaz(item)).ToList();
		// A list of 16 or fewer items is written in full and no summary row is made.
		List<EmissionItem> shown = selected.Take(maxRows).ToList();
		for (int index = ConstantProvider.IntConstantProvider(0); index < InstanceHolder2963.bpnt(shown); index += ConstantProvider.IntConstantProvider(1))
		{
			SetRow(agzf, index, InstanceHolder2933.bpnn(InstanceHolder2923.bpnl(shown, index)), InstanceHolder2943.bpnp(InstanceHolder2923.bpnl(shown, index)));
		}
		// Number of selected items that do not fit in the table; zero or less means everything was
		// already written above.
		int remaining = InstanceHolder2963.bpnt(selected) - maxRows;
		if (remaining > ConstantProvider.IntConstantProvider(0))
		{
			// The overflow replaces the last visible row rather than adding one, so the table
			// never grows past maxRows. With 20 selected items and 16 rows, rows 0 to 14 keep
			// their own items and row 15 becomes the summary.
			int lastRow = maxRows - ConstantProvider.IntConstantProvider(1);
			// The summed range starts at the last row's index, so it covers the item that was
			// shown there plus every hidden one. In the 20-item case that is items 15 to 19, five
			// amounts.
			double sum = selected.Skip(lastRow).Sum(item => DelegateCache.ahat.ckxw(item));
			// The count in the summary label is remaining plus one because the overwritten item is
			// folded into it too: 20 - 16 = 4 hidden, plus 1, gives 5 lines.
			SetRow(agzf, lastRow, StringFormatter3.babt(StringTable2.StringResolver(21662), remaining + ConstantProvider.IntConstantProvider(1)), sum);
		}
	}

	private void SetOther(Other other, XRTable table)
	{
		int maxRows = ConstantProvider.IntConstantProvider(16);
		ObservableCollection<OtherItem> items = InstanceHolder4882.bolq(other);
		List<OtherItem> selected = items.Where(item => DelegateCache.ahat.ahaz(item)).ToList();
		List<OtherItem> shown = selected.Take(maxRows).ToList();
		for (int index = ConstantProvider.IntConstantProvider(0); index < InstanceHolder4972.bomi(shown); index += ConstantProvider.IntConstantProvider(1))
		{
			SetRow(table, index, InstanceHolder4942.bomc(InstanceHolder4932.boma(shown, index)), InstanceHolder4952.bome(InstanceHolder4932.boma(shown, index)));
		}
		// Same folding rule as the emission table: anything past maxRows is merged into the final
		// row.
		int remaining = InstanceHolder4972.bomi(selected) - maxRows;
		if (remaining > ConstantProvider.IntConstantProvider(0))
		{
			int lastRow = maxRows - ConstantProvider.IntConstantProvider(1);
			// Starts at lastRow so the item first written to that row is counted in the sum along
			// with the hidden ones.
			double sum = selected.Skip(lastRow).Sum(item => DelegateCache.ahat.ckxx(item));
			// remaining + 1 matches the number of items summed, because the overwritten row is
			// part of the total.
			SetRow(table, lastRow, StringFormatter3.babt(StringTable2.StringResolver(21712), remaining + ConstantProvider.IntConstantProvider(1)), sum);
		}
	}

	private void SetRow(XRTable table, int row, string name, double? amount)
	{
		XRTableCell nameCell = InstanceHolder4922.boly(InstanceHolder0772.bnfm(InstanceHolder4912.bolw(InstanceHolder0722.bnfc(table), row)), ConstantProvider.IntConstantProvider(0));
		string text = name;
		// A null name falls back to a fixed resource string, so a row is never left with a blank
		// label.
		if (name == null)
		{
			text = StringTable2.StringResolver(21737);
		}
		InstanceHolder0192.bnba(nameCell, text);
		InstanceHolder2973.bpnv(this, InstanceHolder4922.boly(InstanceHolder0772.bnfm(InstanceHolder4912.bolw(InstanceHolder0722.bnfc(table), row)), ConstantProvider.IntConstantProvider(1)), amount);
	}

	private void Port_BeforePrint(object sender, CancelEventArgs e)
	{
		XRTableCell cell = sender as XRTableCell;
		if (cell != null)
		{
			Jaldevo.Types.IPort port = InstanceHolder0242.bnbk(cell) as Jaldevo.Types.IPort;
			if (port != null)
			{
				InstanceHolder0192.bnba(cell, PortFormatter.bclw(port, agii, agij));
				InstanceHolder0262.bnbo(cell, InstanceHolder0252.bnbm(cell));
			}
		}
	}

	private void ConvertedAmount_BeforePrint(object sender, CancelEventArgs e)
	{
		XRControl control = sender as XRControl;
		if (control != null)
		{
			object value = InstanceHolder0242.bnbk(control);
			// Only values that are doubles are converted and rewritten; any other value is left as
			// it was bound.
			if (value is double)
			{
				double amount = (double)value;
				// The conversion result is nullable, and the same converted value is used for both
				// the text and the stored value.
				double? converted = InstanceHolder2612.bnty(amount, InstanceHolder2602.bntw(ApplyStateReader.bgrq(OptionManager)));
				InstanceHolder0192.bnba(control, StringFormatter3.babt(InstanceHolder2622.bnua(control), converted));
				InstanceHolder0262.bnbo(control, converted);
			}
		}
	}

	private string GetLastPortName(Collection<VoyagePortItem> items)
	{
		// Only the last port that passes the filter counts; if none pass, the last-port cell gets
		// null.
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
		// The sheet must be set before the query is built, because the projection lambda reads
		// from state.
		state.sheet = sheet;
		IEnumerable<BunkerExpense> expenses = InstanceHolder3003.bpob(state.sheet).Select(type => state.ahba(type));
		int index = ConstantProvider.IntConstantProvider(0);
		// expenses is a deferred Select, so Count and ElementAt re-run the projection on each
		// pass. Keep that in mind if the projection does work or has side effects.
		while (index < expenses.Count())
		{
			BunkerExpense expense = expenses.ElementAt(index);
			// Bunker rows start at index + 1, so row 0 of the table stays free and the first
			// expense goes on row 1.
			XRTableCell nameCell = InstanceHolder4922.boly(InstanceHolder0772.bnfm(InstanceHolder4912.bolw(InstanceHolder0722.bnfc(agwb), index + ConstantProvider.IntConstantProvider(1))), ConstantProvider.IntConstantProvider(0));
			Jaldevo.Types.BunkerType bunkerType = BunkerTypeResolver3.bdgw(expense);
			InstanceHolder0192.bnba(nameCell, SelfHolder037.awzg(bunkerType.ToString()));
			InstanceHolder2973.bpnv(this, InstanceHolder4922.boly(InstanceHolder0772.bnfm(InstanceHolder4912.bolw(InstanceHolder0722.bnfc(agwb), index + ConstantProvider.IntConstantProvider(1))), ConstantProvider.IntConstantProvider(1)), InstanceHolder2033.bpgl(expense));
			InstanceHolder2973.bpnv(this, InstanceHolder4922.boly(InstanceHolder0772.bnfm(InstanceHolder4912.bolw(InstanceHolder0722.bnfc(agwb), index + ConstantProvider.IntConstantProvider(1))), ConstantProvider.IntConstantProvider(2)), InstanceHolder3172.bnyi(InstanceHolder2053.bpgp(expense)));
			InstanceHolder2973.bpnv(this, InstanceHolder4922.boly(InstanceHolder0772.bnfm(InstanceHolder4912.bolw(InstanceHolder0722.bnfc(agwb), index + ConstantProvider.IntConstantProvider(1))), ConstantProvider.IntConstantProvider(5)), InstanceHolder3172.bnyi(InstanceHolder2063.bpgr(expense)));
			index += ConstantProvider.IntConstantProvider(1);
		}
	}

	private void SheetDuration_BeforePrint(object sender, CancelEventArgs e)
	{
		XRControl control = sender as XRControl;
		if (control != null)
		{
			VoyageSheet sheet = InstanceHolder0242.bnbk(control) as VoyageSheet;
			if (sheet != null)
			{
				// Duration is shown in the time unit held in agtj, which the constructor fills
				// from the option state before printing.
				InstanceHolder0192.bnba(control, InstanceHolder3192.bnym((Jaldevo.Types.TimeUnitType)InstanceHolder0132.bnao(agtj), InstanceHolder3013.bpod(sheet), hgh.biii(SelfHolder191.axld(sheet))));
				InstanceHolder0262.bnbo(control, InstanceHolder0252.bnbm(control));
			}
		}
	}

	private void CiiVesselType_BeforePrint(object sender, CancelEventArgs e)
	{
		XRControl control = sender as XRControl;
		if (control != null)
		{
			object value = InstanceHolder0242.bnbk(control);
			if (value is Jaldevo.Types.CiiVesselType)
			{
				Jaldevo.Types.CiiVesselType vesselType = (Jaldevo.Types.CiiVesselType)value;
				InstanceHolder0192.bnba(control, InstanceHolder1402.bnkk(vesselType));
				InstanceHolder0262.bnbo(control, InstanceHolder0252.bnbm(control));
			}
		}
	}

	protected override void Dispose(bool disposing)
	{
		// agil is released only on an explicit dispose; the base dispose runs on every call.
		if (disposing && agil != null)
		{
			ComponentDisposer.avzi(agil);
		}
		InstanceHolder0312.bnby(this, disposing);
	}
}
