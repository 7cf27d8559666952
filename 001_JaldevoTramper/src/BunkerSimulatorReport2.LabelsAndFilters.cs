using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Tramper.ViewModel.Ets;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Linq;

public partial class BunkerSimulatorReport2 : XtraReport, IReport
{
	private bool IsPortVisible(VoyageBunkerSimulatorPortViewItem item)
	{
		return ReportVisibilityHelper.bqxv(this, BunkerTypeAccessor.bqxt(item));
	}

	private bool IsPriceVisible(BunkerSimulatorPriceViewItem item)
	{
		return ReportVisibilityHelper.bqxv(this, InstanceHolder2732.bnuw(item));
	}

	private bool IsConsumptionVisible(BunkerSimulatorConsumptionViewItem item)
	{
		return ReportVisibilityHelper.bqxv(this, new BunkerType?(InstanceHolder2742.bnuy(item)));
	}

	internal static string BuildLabelText(ref LabelText label)
	{
		// An empty or null text yields an empty prefix, so the outer format runs with no inner
		// text rather than a blank placeholder.
		string prefix = NullChecker.awro(label.Text) ? string.Empty : StringFormatter2.awbg(StringTable2.StringResolver(446730), label.Text);
		return StringFormatter2.awbg(StringTable2.StringResolver(446798), prefix);
	}

	private void ApplyPortLabel(VoyagePortItem port, ref PortLabelContext context)
	{
		PortEqualsPredicate predicate = ContextFactory.bqxx();
		predicate.Port = port;
		if (context.Control == consumptionLabel)
		{
			IPort consumptionPort = InstanceHolder0242.bnbk(consumptionLabel) as IPort;
			if (consumptionPort != null)
			{
				CellBinder.bqxj(this, context.Control, PortFormatter.bclw(consumptionPort, false, false));
				return;
			}
		}
		if (context.Control == apck)
		{
			byte[] array = null;
			// The icon is set only on the first entry in portItems whose port matches; later
			// duplicates of the same port get a null image.
			if (portItems.FirstOrDefault(predicate.MatchesPort) == context.PortItem)
			{
				// Auto picks between the include and exclude images by the port's id check; Manual
				// has its own image. Any other option leaves the array null and clears the icon.
				switch (PortConsumptionOptionReader.bfsu(predicate.Port))
				{
				case PortConsumptionOption.Auto:
					array = PortItemIdAccessor.bfss(predicate.Port) ? InstanceHolder2652.bnug() : InstanceHolder2662.bnui();
					break;
				case PortConsumptionOption.Exclude:
					array = InstanceHolder2662.bnui();
					break;
				case PortConsumptionOption.Include:
					array = InstanceHolder2652.bnug();
					break;
				case PortConsumptionOption.Manual:
					array = InstanceHolder2672.bnuk();
					break;
				}
			}
			InstanceHolder1362.bnka(apck, (array == null) ? null : InstanceHolder2172.bnqo(InstanceHolder2162.bnqm(array)));
			return;
		}
		if (context.Control == apci)
		{
			object obj = InstanceHolder0242.bnbk(apci);
			// Only a boxed double is formatted; any other value, including null, leaves the label
			// untouched.
			if (!(obj is double))
			{
				return;
			}
			double num3 = (double)obj;
			// The converted value is both shown as text and stored on the control, so both stay in
			// the same unit.
			double? num4 = InstanceHolder2612.bnty(num3, InstanceHolder2602.bntw(ApplyStateReader.bgrq(ReportContextProvider2.bqwl(this))));
			InstanceHolder0192.bnba(apci, StringFormatter3.babt(InstanceHolder2622.bnua(apci), num4));
			InstanceHolder0262.bnbo(apci, num4);
			return;
		}
		if (context.Control != apcd && context.Control != apcc && context.Control != detailLabel9)
		{
			return;
		}
		int? num5 = InstanceHolder0132.bnao(PortIndexParameter) as int?;
		int num6 = InstanceHolder2342.bnrw(portBand);
		// The index parameter must be set and no greater than the band's current count; otherwise
		// the cell is cleared rather than showing a stale value from an earlier row.
		if (!(num5.GetValueOrDefault() <= num6 && num5.HasValue))
		{
			CellBinder.bqxj(this, context.Control, null);
			return;
		}
		// For ports matched by the emission-type check, a fixed resource text replaces the
		// quantity, so no number is formatted for them.
		if (EmissionTypeChecker.bqxz(predicate.Port))
		{
			CellBinder.bqxj(this, context.Control, StringTable2.StringResolver(447610));
			return;
		}
		// The raw value is stored back on the control before formatting, so the control keeps the
		// unformatted number even when the text stays empty.
		double? num2 = InstanceHolder0242.bnbk(context.Control) as double?;
		InstanceHolder0262.bnbo(context.Control, num2);
		string text;
		if (!NullableHasValueChecker2.awis(ref num2))
		{
			text = null;
		}
		else
		{
			double quantity = NullableValueReader.awiq(ref num2);
			text = ArgumentBoxer.blck(ref quantity, StringFormatter3.babt(StringTable2.StringResolver(446856), InstanceHolder390.bjpw(ApplyStateReader.bgrq(ReportContextProvider2.bqwl(this)))));
		}
		InstanceHolder0192.bnba(context.Control, text);
	}

	private void ApplyConsumptionLabel(VoyagePortItem port, ref ConsumptionLabelContext context)
	{
		if (context.Control != detailLabel7 && context.Control != apby && context.Control != arrivalLabel)
		{
			return;
		}
		int? portIndex = InstanceHolder0132.bnao(PortIndexParameter) as int?;
		int portCount = InstanceHolder2342.bnrw(portBand);
		bool withinRange = portIndex.GetValueOrDefault() <= portCount && portIndex.HasValue;
		// Unlike the port label, an out-of-range index clears the cell only when the port also
		// passes the label check; otherwise formatting goes ahead.
		if (!withinRange && PortLabelChecker.bqyb(context.Port))
		{
			CellBinder.bqxj(this, context.Control, null);
			return;
		}
		// This check takes the method's port argument, not the context's port used in the range
		// check above.
		if (PortPredicateChecker.bqyd(port))
		{
			CellBinder.bqxj(this, context.Control, StringTable2.StringResolver(448408));
			return;
		}
		double? num = InstanceHolder0242.bnbk(context.Control) as double?;
		InstanceHolder0262.bnbo(context.Control, num);
		string text;
		if (!NullableHasValueChecker2.awis(ref num))
		{
			text = null;
		}
		else
		{
			double quantity = NullableValueReader.awiq(ref num);
			text = ArgumentBoxer.blck(ref quantity, StringFormatter3.babt(StringTable2.StringResolver(448314), InstanceHolder390.bjpw(ApplyStateReader.bgrq(ReportContextProvider2.bqwl(this)))));
		}
		InstanceHolder0192.bnba(context.Control, text);
	}

	private void ApplyTableRowBorder(ref EtsRowContext context)
	{
		object obj = InstanceHolder0282.bnbs(ConsumptionBand);
		object value = InstanceHolder2332.bnru(ConsumptionBand);
		// Borders are reset first so a row reused by the band never keeps a bottom line from an
		// earlier item.
		InstanceHolder0762.bnfk(context.TableRow, BorderSide.None);
		// With an empty band there is no current or next row to compare.
		if (InstanceHolder2342.bnrw(ConsumptionBand) == 0)
		{
			return;
		}
		EuEtsViewItem current = obj as EuEtsViewItem;
		if (current == null)
		{
			return;
		}
		// The last row has no next ETS item, so it gets no separator.
		EuEtsViewItem next = value as EuEtsViewItem;
		if (next == null)
		{
			return;
		}
		// Rows sharing a key stay unseparated; a bottom line is drawn only where the key changes
		// between this row and the next.
		if (EtsItemKeyReader.baxg(current) == EtsItemKeyReader.baxg(next))
		{
			InstanceHolder0762.bnfk(context.TableRow, BorderSide.None);
			return;
		}
		XRTableRow tableRow = context.TableRow;
		// Bottom is added to the row's existing sides, so any other border set elsewhere is kept.
		InstanceHolder0762.bnfk(tableRow, InstanceHolder2582.bnts(tableRow) | BorderSide.Bottom);
	}

	internal sealed class PortDelegateCache
	{
		public static Func<VoyageBunkerSimulatorPortViewItem, VoyagePortItem> PortSelector;

		public static Func<VoyagePortItem, bool> PortPredicate;

		public static Func<VoyagePortItem, bool> ActivePortPredicate;

		public static readonly PortDelegateCache Instance = StaticFieldInitializer.bqyf();

		internal VoyagePortItem ToPortItem(VoyageBunkerSimulatorPortViewItem item)
		{
			return SingletonHolder0922.bkiy(item);
		}

		internal bool IsPortValid(VoyagePortItem item)
		{
			return ItemFlagChecker.bfna(item);
		}

		internal bool IsPortActive(VoyagePortItem item)
		{
			return PortActivityChecker.bfnk(item);
		}
	}

	internal sealed class EmissionFilter
	{
		public int ThresholdIndex;

		public BunkerSimulatorReport2 ReportOwner;

		internal bool IsEmissionVisible(BunkerSimulatorEmissionViewItem item)
		{
			// A threshold of zero or below hides every emission row regardless of bunker type.
			if (ThresholdIndex <= 0)
			{
				return false;
			}
			BunkerType? bunkerType = InstanceHolder2812.bnvm(item);
			// Emission rows without a bunker type are always shown; only typed rows go through the
			// report's type filter.
			if (!NullableChecker.aznp(ref bunkerType))
			{
				return true;
			}
			return ReportVisibilityHelper.bqxv(ReportOwner, InstanceHolder2812.bnvm(item));
		}
	}

	internal sealed class BunkerTypeContext
	{
		public BunkerSimulatorReport2 Report;

		public IEnumerable<BunkerType> AllowedTypes;

		internal bool IsAllowedBunkerType(BunkerType type)
		{
			// A type must be present in the report's bunker data and also in AllowedTypes; absent
			// data rejects it without consulting the list.
			if (InstanceHolder2752.bnva(Report.bunkerData, type))
			{
				return AllowedTypes.Contains(type);
			}
			return false;
		}
	}

	internal sealed class PortComparisonState
	{
		public VoyagePortItem Port;

		internal bool MatchesPort(VoyageBunkerSimulatorPortViewItem item)
		{
			return SingletonHolder0922.bkiy(item) == Port;
		}
	}

	internal sealed class PortEqualsPredicate
	{
		public VoyagePortItem Port;

		internal bool MatchesPort(VoyageBunkerSimulatorPortViewItem item)
		{
			return SingletonHolder0922.bkiy(item) == Port;
		}
	}

	internal sealed class PortItemPredicate
	{
		public VoyagePortItem Port;

		internal bool MatchesPort(VoyageBunkerSimulatorPortViewItem item)
		{
			return SingletonHolder0922.bkiy(item) == Port;
		}
	}

	internal sealed class BunkerPriceFilter
	{
		public BunkerSimulatorPriceViewItem Price;

		internal bool HasSamePrice(BunkerSimulatorPriceViewItem item)
		{
			return InstanceHolder2832.bnvq(item) == InstanceHolder2832.bnvq(Price);
		}

		internal bool HasSamePriceCheck(BunkerSimulatorPriceViewItem item)
		{
			return InstanceHolder2832.bnvq(item) == InstanceHolder2832.bnvq(Price);
		}
	}

	internal sealed class EmissionMatcher
	{
		public BunkerSimulatorEmissionViewItem Emission;

		internal bool HasSameEmission(BunkerSimulatorEmissionViewItem item)
		{
			return InstanceHolder2842.bnvs(item) == InstanceHolder2842.bnvs(Emission);
		}
	}

	internal sealed class ConsumptionMatcher
	{
		public BunkerSimulatorConsumptionViewItem Consumption;

		internal bool HasSameConsumption(BunkerSimulatorConsumptionViewItem item)
		{
			return InstanceHolder2852.bnvu(item) == InstanceHolder2852.bnvu(Consumption);
		}

		internal bool HasSameConsumptionCheck(BunkerSimulatorConsumptionViewItem item)
		{
			return InstanceHolder2852.bnvu(item) == InstanceHolder2852.bnvu(Consumption);
		}
	}

	internal struct LabelText
	{
		public string Text;
	}

	internal struct PortLabelContext
	{
		public XRControl Control;

		public BunkerSimulatorReport2 Report;

		public VoyageBunkerSimulatorPortViewItem PortItem;
	}

	internal struct ConsumptionLabelContext
	{
		public XRControl Control;

		public BunkerSimulatorReport2 Report;

		public VoyageBunkerSimulatorPortViewItem Port;
	}

	internal struct EtsRowContext
	{
		public BunkerSimulatorReport2 Report;

		public XRTableRow TableRow;
	}
}
