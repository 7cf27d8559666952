/*
 * Supplies per-control formatting and row filtering for a bunker simulator report. The private
 * visibility checks pass each port, price or consumption item's bunker type to
 * ReportVisibilityHelper, with this report as context. The label methods test which control their
 * context struct carries and set that control's Text, Tag or ImageSource. ApplyTableRowBorder
 * separates consumption rows of different ports with a border. The nested classes hold captured
 * state and expose instance methods that are used as predicates.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Jaldevo.App.Report;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Tramper.ViewModel;
using Jaldevo.Tramper.ViewModel.Bunker;
using Jaldevo.Tramper.ViewModel.Ets;
using Jaldevo.Types;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

public partial class BunkerSimulatorReport2 : XtraReport, IReport
{
	private bool IsPortVisible(VoyageBunkerSimulatorPortViewItem item)
	{
		return ReportVisibilityHelper.IsBunkerTypeShown(this, item.BunkerType);
	}

	private bool IsPriceVisible(BunkerSimulatorPriceViewItem item)
	{
		return ReportVisibilityHelper.IsBunkerTypeShown(this, item.Type);
	}

	private bool IsConsumptionVisible(BunkerSimulatorConsumptionViewItem item)
	{
		// A null BunkerType is replaced by the enum's default value before the check, so an item
		// without a type is judged as that default type.
		return ReportVisibilityHelper.IsBunkerTypeShown(this, new BunkerType?(item.BunkerType.GetValueOrDefault()));
	}

	internal static string BuildLabelText(ref LabelText label)
	{
		// A null or empty Text gives an empty suffix, so only the leading resolved string is
		// returned; otherwise a separator string goes before the text.
		string prefix = string.IsNullOrEmpty(label.Text) ? string.Empty : string.Concat(StringTable2.StringResolver(446730), label.Text);
		return string.Concat(StringTable2.StringResolver(446798), prefix);
	}

	private void ApplyPortLabel(VoyagePortItem port, ref PortLabelContext context)
	{
		// The predicate captures the port so that its MatchesPort can be passed as a delegate to
		// FirstOrDefault below.
		PortEqualsPredicate predicate = new PortEqualsPredicate();
		predicate.Port = port;
		// If the consumption label's Tag is not an IPort, the method does not return here and the
		// checks below still run.
		if (context.Control == consumptionLabel)
		{
			IPort consumptionPort = consumptionLabel.Tag as IPort;
			if (consumptionPort != null)
			{
				context.Control.Text = PortFormatter.Format(consumptionPort, false, false);
				return;
			}
		}
		if (context.Control == apck)
		{
			byte[] array = null;
			// An icon is chosen only when the current row is the first portItems entry for this
			// port; later rows for the same port get a null image.
			if (portItems.FirstOrDefault(predicate.MatchesPort) == context.PortItem)
			{
				switch (predicate.Port.PortConsumptionOption)
				{
				case PortConsumptionOption.Auto:
					// Auto shows the bunker icon only when the port's bunkers are filled, and the
					// other listed options map to fixed icons. An option that is not listed leaves
					// array null, so the image is cleared.
					array = PortBunkerChecker.IsFilled(predicate.Port) ? InstanceHolder2652.BunkerIcon() : InstanceHolder2662.NoBunkerIcon();
					break;
				case PortConsumptionOption.Exclude:
					array = InstanceHolder2662.NoBunkerIcon();
					break;
				case PortConsumptionOption.Include:
					array = InstanceHolder2652.BunkerIcon();
					break;
				case PortConsumptionOption.Manual:
					array = InstanceHolder2672.TransitIcon();
					break;
				}
			}
			apck.ImageSource = (array == null) ? null : ReportImageSourceFactory.ToImageSource(ImageConvert.ToImage(array));
			return;
		}
		if (context.Control == apci)
		{
			object obj = apci.Tag;
			// A Tag that is not a boxed double leaves the label untouched.
			if (!(obj is double))
			{
				return;
			}
			double num3 = (double)obj;
			double? num4 = ExchangeRateConverter.ConvertCurrency(num3, OptionManagerProvider.GetOptionManager().ApplyState.ExchangeRate);
			apci.Text = string.Format(CultureInfo.CurrentCulture, apci.TextFormatString, num4);
			// Tag now holds the converted value, which is null when the conversion yields none.
			apci.Tag = num4;
			return;
		}
		if (context.Control != apcd && context.Control != apcc && context.Control != detailLabel9)
		{
			return;
		}
		int? num5 = PortIndexParameter.Value as int?;
		int num6 = portBand.RowCount;
		// Text is cleared when PortIndexParameter holds no int or its value exceeds the band's row
		// count. For example, index 5 with 3 rows clears the text, while index 2 with 3 rows
		// continues.
		if (!(num5.GetValueOrDefault() <= num6 && num5.HasValue))
		{
			context.Control.Text = null;
			return;
		}
		// A priced port shows a fixed resolved string in place of a quantity.
		if (PortBunkerPriceChecker.IsPriced(predicate.Port))
		{
			context.Control.Text = StringTable2.StringResolver(447610);
			return;
		}
		double? num2 = context.Control.Tag as double?;
		context.Control.Tag = num2;
		string text;
		if (!num2.HasValue)
		{
			text = null;
		}
		else
		{
			double quantity = num2.Value;
			// The number format is built by inserting the option manager's Level into a format
			// template, so the displayed precision follows that option.
			text = quantity.ToString(string.Format(CultureInfo.CurrentCulture, StringTable2.StringResolver(446856), OptionManagerProvider.GetOptionManager().ApplyState.Level));
		}
		context.Control.Text = text;
	}

	private void ApplyConsumptionLabel(VoyagePortItem port, ref ConsumptionLabelContext context)
	{
		if (context.Control != detailLabel7 && context.Control != apby && context.Control != arrivalLabel)
		{
			return;
		}
		int? portIndex = PortIndexParameter.Value as int?;
		int portCount = portBand.RowCount;
		bool withinRange = portIndex.GetValueOrDefault() <= portCount && portIndex.HasValue;
		// Unlike ApplyPortLabel, Text is cleared only when the index is out of range and the row's
		// port option is Exclude; an out-of-range index with any other option still goes on.
		if (!withinRange && (context.Port.Port.PortConsumptionOption == PortConsumptionOption.Exclude))
		{
			context.Control.Text = null;
			return;
		}
		// This check uses the port argument, not context.Port.
		if (PortBunkerConsumptionChecker.HasConsumption(port))
		{
			context.Control.Text = StringTable2.StringResolver(448408);
			return;
		}
		double? num = context.Control.Tag as double?;
		context.Control.Tag = num;
		string text;
		if (!num.HasValue)
		{
			text = null;
		}
		else
		{
			double quantity = num.Value;
			text = quantity.ToString(string.Format(CultureInfo.CurrentCulture, StringTable2.StringResolver(448314), OptionManagerProvider.GetOptionManager().ApplyState.Level));
		}
		context.Control.Text = text;
	}

	private void ApplyTableRowBorder(ref EtsRowContext context)
	{
		object obj = ConsumptionBand.GetCurrentRow();
		object value = ConsumptionBand.GetNextRow();
		// Borders are reset first, so every early return below leaves the row without a border.
		context.TableRow.Borders = BorderSide.None;
		if (ConsumptionBand.RowCount == 0)
		{
			return;
		}
		EuEtsViewItem current = obj as EuEtsViewItem;
		if (current == null)
		{
			return;
		}
		EuEtsViewItem next = value as EuEtsViewItem;
		if (next == null)
		{
			return;
		}
		// Consecutive rows for the same port stay unseparated. A bottom border is added only where
		// the next row belongs to a different port, which closes that port's group.
		if (current.Port == next.Port)
		{
			context.TableRow.Borders = BorderSide.None;
			return;
		}
		XRTableRow tableRow = context.TableRow;
		tableRow.Borders = tableRow.Borders | BorderSide.Bottom;
	}

	/// <summary>
	/// The static delegate fields start null; the methods of the singleton Instance supply the
	/// bodies they can point at.
	/// </summary>
	internal sealed class PortDelegateCache
	{
		public static Func<VoyageBunkerSimulatorPortViewItem, VoyagePortItem> PortSelector;

		public static Func<VoyagePortItem, bool> PortPredicate;

		public static Func<VoyagePortItem, bool> ActivePortPredicate;

		public static readonly PortDelegateCache Instance = new PortDelegateCache();

		internal VoyagePortItem ToPortItem(VoyageBunkerSimulatorPortViewItem item)
		{
			return item.VoyagePort;
		}

		internal bool IsPortValid(VoyagePortItem item)
		{
			return item.IsRemoved;
		}

		internal bool IsPortActive(VoyagePortItem item)
		{
			return !item.IsRemoved;
		}
	}

	internal sealed class EmissionFilter
	{
		public int ThresholdIndex;

		public BunkerSimulatorReport2 ReportOwner;

		internal bool IsEmissionVisible(BunkerSimulatorEmissionViewItem item)
		{
			// A zero or negative ThresholdIndex hides every emission item. Otherwise an item is
			// shown outright when aznp returns false for its bunker type, and the report's
			// bunker-type visibility decides when it returns true.
			if (ThresholdIndex <= 0)
			{
				return false;
			}
			BunkerType? bunkerType = item.BunkerType;
			if (!NullableChecker.aznp(ref bunkerType))
			{
				return true;
			}
			return ReportVisibilityHelper.IsBunkerTypeShown(ReportOwner, item.BunkerType);
		}
	}

	internal sealed class BunkerTypeContext
	{
		public BunkerSimulatorReport2 Report;

		public IEnumerable<BunkerType> AllowedTypes;

		internal bool IsAllowedBunkerType(BunkerType type)
		{
			// A type must be visible in bunkerData and also be present in AllowedTypes.
			// AllowedTypes is enumerated on each call and must be non-null whenever the first
			// check passes.
			if (Report.bunkerData.IsVisibleBunkerType(type))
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
			return item.VoyagePort == Port;
		}
	}

	internal sealed class PortEqualsPredicate
	{
		public VoyagePortItem Port;

		internal bool MatchesPort(VoyageBunkerSimulatorPortViewItem item)
		{
			return item.VoyagePort == Port;
		}
	}

	internal sealed class PortItemPredicate
	{
		public VoyagePortItem Port;

		internal bool MatchesPort(VoyageBunkerSimulatorPortViewItem item)
		{
			return item.VoyagePort == Port;
		}
	}

	internal sealed class BunkerPriceFilter
	{
		public BunkerSimulatorPriceViewItem Price;

		internal bool HasSamePrice(BunkerSimulatorPriceViewItem item)
		{
			return item.ViewType == Price.ViewType;
		}

		internal bool HasSamePriceCheck(BunkerSimulatorPriceViewItem item)
		{
			return item.ViewType == Price.ViewType;
		}
	}

	internal sealed class EmissionMatcher
	{
		public BunkerSimulatorEmissionViewItem Emission;

		internal bool HasSameEmission(BunkerSimulatorEmissionViewItem item)
		{
			// The two ViewType values are compared as int.
			return (int)item.ViewType == (int)Emission.ViewType;
		}
	}

	internal sealed class ConsumptionMatcher
	{
		public BunkerSimulatorConsumptionViewItem Consumption;

		internal bool HasSameConsumption(BunkerSimulatorConsumptionViewItem item)
		{
			// Under nullable equality, two items with a null BunkerType match each other, while a
			// null type never matches a set one.
			return item.BunkerType == Consumption.BunkerType;
		}

		internal bool HasSameConsumptionCheck(BunkerSimulatorConsumptionViewItem item)
		{
			return item.BunkerType == Consumption.BunkerType;
		}
	}

	/// <summary>
	/// Passed by ref to BuildLabelText, which reads only Text.
	/// </summary>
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
