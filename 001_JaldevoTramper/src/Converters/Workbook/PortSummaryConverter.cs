/*
 * Builds a list of WPF Run inlines that summarise a port total. The layout is chosen by the
 * runtime type of the total: voyage, cargo relet, time charter or time charter out. Each duration
 * is formatted in the selected time unit. The dispatching GetPortSummary stores the time unit and
 * time zone in instance fields before calling a type-specific overload, and FormatDuration and
 * GetPortTimeSummary read those fields, so the overloads depend on that call order. A summary ends
 * with a remarks run only when arrival and departure times and both their zones are all present.
 * The static Convert flattens the runs into one string.
 */
namespace Jaldevo.Tramper.Converters.Workbook
{
	using Jaldevo.App.Converters;
	using Jaldevo.App.Helpers;
	using Jaldevo.App.Wpf.Common.Interface;
	using Jaldevo.App.Wpf.Common.Interface.ViewModel;
	using Jaldevo.Tramper.Helpers.Localization;
	using Jaldevo.Tramper.Types;
	using Jaldevo.Tramper.Types.CargoRelet;
	using Jaldevo.Tramper.Types.TimeCharter;
	using Jaldevo.Tramper.Types.Voyage;
	using Jaldevo.Types;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows;
	using System.Windows.Data;
	using System.Windows.Documents;
	using System.Windows.Markup;

	/// <summary>
	/// Converts the given value to a port total summary inlines to be displayed.
	/// </summary>
	public partial class PortSummaryConverter : MarkupExtension, IMultiValueConverter
	{
		/// <summary>
		/// Converts the given time unit, time zone and port total to the relevant summary text.
		/// </summary>
		public static string Convert(TimeUnitType timeType, TimeZoneData timeZoneData, object total)
		{
			// A new instance is created for each call, so the fields set for this call belong to
			// it alone. The cast to Run holds because every overload adds only Run objects, and
			// the Text of each run is then joined into one string.
			return new PortSummaryConverter().GetPortSummary(timeType, timeZoneData, total)
				.Select(i => ((Run)i).Text)
				.Join();
		}

		/// <summary>
		/// Per-call state assigned by the dispatcher and read by FormatDuration, the bare time-unit
		/// runs and GetPortTimeSummary, in place of passing it as a parameter.
		/// </summary>
		private TimeUnitType timeType;
		private TimeZoneData timeZoneData;

		/// <summary>
		/// Converts the given value to a port total summary inlines to be displayed.
		/// </summary>
		private IEnumerable<Inline> GetPortSummary(TimeUnitType timeType, TimeZoneData timeZoneData, object total)
		{
			// These assignments must happen before the type checks, because every overload reads
			// the fields through its helpers.
			this.timeType = timeType;
			this.timeZoneData = timeZoneData;

			// Type patterns are tested in order and the first match wins.
			if (total is VoyagePortTotal voyagePortTotal)
				return GetPortSummary(voyagePortTotal);

			if (total is CargoReletPortTotal cargoReletPortTotal)
				return GetPortSummary(cargoReletPortTotal);

			if (total is TimeCharterPortTotal timeCharterPortTotal)
				return GetPortSummary(timeCharterPortTotal);

			if (total is TimeCharterOutPortTotal timeCharterOutPortTotal)
				return GetPortSummary(timeCharterOutPortTotal);

			// A null total, or a total of any other type, yields no inlines, so the static Convert
			// joins an empty sequence.
			return Enumerable.Empty<Inline>();
		}

		/// <summary>
		/// Converts the given voyage port total to a port total summary inlines.
		/// </summary>
		private IEnumerable<Inline> GetPortSummary(VoyagePortTotal total)
		{
			// Six fixed runs are always added: total port time, total laytime, the time unit on
			// its own, then working, idle and waiting port time, each formatted through
			// FormatDuration.
			var inlines = new List<Inline>();
			inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.CargoQuantity}: {FormatDuration(total.PortTime.Total)}"));
			inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.Price}: {FormatDuration(total.Laytime.Total)}"));
			// This run holds only the enum's text form of the stored time unit, with no label.
			inlines.Add(new Run($"{timeType}"));
			inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.Expenses}: {FormatDuration(total.PortTime.Working)}"));
			inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.VesselExpenses}: {FormatDuration(total.PortTime.Idle)}"));
			inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.Commissions}: {FormatDuration(total.PortTime.Waiting)}"));

			// Returns null if any of the four nullable arrival or departure values is missing.
			string remarks = GetPortTimeSummary(total.ArrivalTime, total.ArrivalTimeZone,
			                                    total.DepartureTime, total.DepartureTimeZone);
			// The remarks run is added only when the time summary has content, so a summary
			// without full times has exactly six runs.
			if (!string.IsNullOrEmpty(remarks))
				inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.Remarks}: {remarks}"));

			return inlines;
		}

		/// <summary>
		/// Converts the given cargo relet port total to a port total summary inlines.
		/// </summary>
		private IEnumerable<Inline> GetPortSummary(CargoReletPortTotal total)
		{
			// Uses the same layout and reads the same members as the voyage overload, taken from a
			// cargo relet total.
			var inlines = new List<Inline>();
			inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.CargoQuantity}: {FormatDuration(total.PortTime.Total)}"));
			inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.Price}: {FormatDuration(total.Laytime.Total)}"));
			inlines.Add(new Run($"{timeType}"));
			inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.Expenses}: {FormatDuration(total.PortTime.Working)}"));
			inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.VesselExpenses}: {FormatDuration(total.PortTime.Idle)}"));
			inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.Commissions}: {FormatDuration(total.PortTime.Waiting)}"));

			string remarks = GetPortTimeSummary(total.ArrivalTime, total.ArrivalTimeZone,
			                                    total.DepartureTime, total.DepartureTimeZone);
			if (!string.IsNullOrEmpty(remarks))
				inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.Remarks}: {remarks}"));

			return inlines;
		}

		/// <summary>
		/// Converts the given time charter port total to a port total summary inlines.
		/// </summary>
		private IEnumerable<Inline> GetPortSummary(TimeCharterPortTotal total)
		{
			// Seven fixed runs are added. The first and last runs append the time unit after the
			// value. The others cover off-hire days, laytime total, the time unit on its own,
			// off-hire port time and waiting time, and the last formats hire days.
			var inlines = new List<Inline>();
			inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.DaysQuantity}: {FormatDuration(total.PortTime.Total)} {timeType}"));
			inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.CargoQuantity}: {FormatDuration(total.OffHireDays)}"));
			inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.Price}: {FormatDuration(total.Laytime.Total)}"));
			inlines.Add(new Run($"{timeType}"));
			inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.Commissions}: {FormatDuration(total.PortTime.OffHire)}"));
			inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.VesselExpenses}: {FormatDuration(total.PortTime.Waiting)}"));
			inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.WithoutHireCommission}: {FormatDuration(total.HireDays)} {timeType}"));

			string remarks = GetPortTimeSummary(total.ArrivalTime, total.ArrivalTimeZone,
			                                    total.DepartureTime, total.DepartureTimeZone);
			if (!string.IsNullOrEmpty(remarks))
				inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.Remarks}: {remarks}"));

			return inlines;
		}

		/// <summary>
		/// Six fixed runs: total port time, laytime total, the time unit on its own, and working,
		/// idle and waiting port time. The labels are paired with these values in a different order
		/// from the voyage overload.
		/// </summary>
		private IEnumerable<Inline> GetPortSummary(TimeCharterOutPortTotal total)
		{
			var inlines = new List<Inline>();
			inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.DaysQuantity}: {FormatDuration(total.PortTime.Total)}"));
			inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.CargoQuantity}: {FormatDuration(total.Laytime.Total)}"));
			inlines.Add(new Run($"{timeType}"));
			inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.Price}: {FormatDuration(total.PortTime.Working)}"));
			inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.Expenses}: {FormatDuration(total.PortTime.Idle)}"));
			inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.VesselExpenses}: {FormatDuration(total.PortTime.Waiting)}"));

			string remarks = GetPortTimeSummary(total.ArrivalTime, total.ArrivalTimeZone,
			                                    total.DepartureTime, total.DepartureTimeZone);
			if (!string.IsNullOrEmpty(remarks))
				inlines.Add(new Run($"{ApplicationLanguageService.Current.ViewModel.AppNames.Remarks}: {remarks}"));

			return inlines;
		}

		/// <summary>
		/// Formats a raw duration with ConversionHelper.FormatTimeUnit, using the unit stored by
		/// the dispatcher.
		/// </summary>
		private string FormatDuration(double duration) => ConversionHelper.FormatTimeUnit(duration, timeType);

		private string GetPortTimeSummary(DateTime? startTime, TimeSpan? startTimeZone, DateTime? endTime, TimeSpan? endTimeZone)
		{
			// All four values must have a value; otherwise null is returned, which the callers
			// treat as no remarks.
			if (!startTime.HasValue || !startTimeZone.HasValue || !endTime.HasValue || !endTimeZone.HasValue)
				return null;

			// The display offset is obtained by passing a zero span through GetTimeValue with the
			// stored time zone data. The UTC zone type is labelled plain "UTC", and any other type
			// gets "UTC" followed by that offset's formatted text.
			var zone = TramperViewModelModel.GetTimeValue(TimeSpan.Zero, timeZoneData);
			string zoneText = timeZoneData.Type == TimeZoneType.Utc ? "UTC" : "UTC" + zone.GetFormat();
			// Each time is rendered with its own recorded offset together with the shared display
			// time zone.
			string arrivalTimeString = PortDateTimeViewModel.ToDisplayStringText(startTime.Value, startTimeZone.Value, timeZoneData);
			string departureTimeString = PortDateTimeViewModel.ToDisplayStringText(endTime.Value, endTimeZone.Value, timeZoneData);

			// Combines the zone, arrival and departure into one comma-separated string that
			// follows the remarks label.
			return $"{ApplicationLanguageService.Current.ViewModel.AppNames.TimeZone}: {zoneText}, {ApplicationLanguageService.Current.ViewModel.AppNames.ArrivalTime}: {arrivalTimeString}, {ApplicationLanguageService.Current.ViewModel.AppNames.DepartureTime}: {departureTimeString}";
		}

		/// <summary>
		/// One-way converter: ConvertBack always throws NotSupportedException.
		/// </summary>
		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture) => throw new NotSupportedException();
		/// <summary>
		/// Returning this lets the converter be declared inline in XAML as a markup extension.
		/// </summary>
		public override object ProvideValue(IServiceProvider serviceProvider) => this;
	}
}
