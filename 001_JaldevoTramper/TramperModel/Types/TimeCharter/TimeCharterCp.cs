using System.Collections.Generic;
using System.Linq;
using Jaldevo.Tramper.Types.Account;

namespace Jaldevo.Tramper.Types.TimeCharter;

public class TimeCharterCp
{
	public string Account { get; set; }

	public AccountInfo AccountInfo { get; set; } = new AccountInfo();

	/// <summary>
	/// The brokerage commissions of the charter party.
	/// </summary>
	public List<Commission> Brokerages { get; } = new List<Commission>();

	public bool IsAccountAssigned()
	{
		return AccountInfo?.AccountId != null;
	}

	/// <summary>
	/// Whether the charter party's duration is split into several periods (the estimation's name
	/// of <see cref="UseMultiDuration" />).
	/// </summary>
	public bool UseMultiCpDurationYn { get => UseMultiDuration; set => UseMultiDuration = value; }

	/// <summary>
	/// Whether the duration was entered by hand rather than worked out from the dates.
	/// </summary>
	public bool IsManualDuration { get; set; }

	public Jaldevo.Types.IPort DeliveryPort { get; set; }

	public Jaldevo.Types.IPort RedeliveryPort { get; set; }

	public bool UseMultiDuration { get; set; }
	public TimeCharterCpFixing FixingInformation { get; set; } = new TimeCharterCpFixing();

	/// <summary>
	/// Splits the duration into periods, or joins them again. Split, it has at least one period,
	/// which starts at the charter party's hire (the period grid focuses its first row and adds
	/// periods beside a row).
	/// </summary>
	public void SplitDuration(bool useMultiDuration)
	{
		UseMultiDuration = useMultiDuration;
		if (useMultiDuration && MultiItems.Count == 0)
			MultiItems.Add(new TimeCharterCpMultiItem { DailyHire = Hire.Rate, BrokerageCommission = { AddressCommission = Hire.AdditionalRate } });
	}

	/// <summary>
	/// The duration may be entered while it is not split into several periods.
	/// </summary>
	public bool IsDurationEditable => !UseMultiDuration;

	public double? Duration { get; set; }

	/// <summary>
	/// The sync id of the delivery port.
	/// </summary>
	public string Port1SyncId { get; set; }

	/// <summary>
	/// The sync id of the redelivery port.
	/// </summary>
	public string Port2SyncId { get; set; }

	public TimeCharterBrokerageCommission BrokerageCommission { get; set; } = new TimeCharterBrokerageCommission();

	/// <summary>
	/// The last port whose time was approved, or null.
	/// </summary>
	public Jaldevo.Types.IPort LastApprovedPort { get; set; }

	public System.Collections.ObjectModel.ObservableCollection<TimeCharterCpMultiItem> MultiItems { get; } = new System.Collections.ObjectModel.ObservableCollection<TimeCharterCpMultiItem>();

	public TimeCharterCpMultiDuration MultiDuration { get; } = new TimeCharterCpMultiDuration();

	public TimeCharterBrokerage Brokerage { get; } = new TimeCharterBrokerage();

	public Hire Hire { get; set; } = new Hire();

	/// <summary>
	/// The address commission a day on the daily hire: the hire at the charter party's address commission rate.
	/// </summary>
	public double? DailyAddressCommission(double? dailyHire) => dailyHire * (Hire.AdditionalRate ?? 0) / 100;

	/// <summary>
	/// The brokerage a day on the daily hire: the hire at the brokers' rates (lumpsum brokerages are not daily).
	/// </summary>
	public double? DailyBrokerage(double? dailyHire) => dailyHire * Brokerages.Where(broker => !broker.IsLumpSum).Sum(broker => broker.Rate ?? 0) / 100;

	/// <summary>
	/// The daily hire less its address commission and brokerage: the net hire the result rows show
	/// and the sheet's summary and analyzer count.
	/// </summary>
	public double? DailyNetHire(double? dailyHire) => dailyHire - DailyAddressCommission(dailyHire) - DailyBrokerage(dailyHire);

	/// <summary>
	/// The brokerages given as a lump sum (a total typed in the brokerage window), taken once off
	/// the charter party's total net hire.
	/// </summary>
	public double LumpSumBrokerage => Brokerages.Where(broker => broker.IsLumpSum).Sum(broker => broker.Amount ?? 0);

	/// <summary>
	/// The net hire of the days at the daily hire: the daily net hire over them, less the lump-sum
	/// brokerages once; the result rows, the sheet's summary and profit, the analyzer and the
	/// statistics count it.
	/// </summary>
	public double? TotalNetHire(double? dailyHire, double days) => DailyNetHire(dailyHire) * days - LumpSumBrokerage;

	/// <summary>
	/// The gross hire of the charter party, its daily hire over its duration, as the base grid of
	/// its section shows it.
	/// </summary>
	public double? GrossHire => Hire.Rate * Duration;

	/// <summary>
	/// The brokerage a day on the charter party's daily hire, as the result rows count it and the
	/// base grid of its section shows it.
	/// </summary>
	public double? HireBrokerage => DailyBrokerage(Hire.Rate);

	/// <summary>
	/// Works out the periods of a charter party whose duration is split into several: each
	/// period's actual duration (where the periods are fixed by date, from the end date of the
	/// period before, the start date for the first, to its own; else its duration; the last period
	/// the rest of the charter party's duration) and brokerage a day. The charter party's daily
	/// hire and address commission rate are then its periods' hire over its duration, once a
	/// period has a daily hire.
	/// </summary>
	public void CalculatePeriods()
	{
		if (!UseMultiDuration || MultiItems.Count == 0)
			return;
		var start = MultiDuration.StartDate;
		double days = 0;
		foreach (var item in MultiItems)
		{
			if (item == MultiItems.Last() && Duration != null)
				item.ActualDuration = System.Math.Max(0, Duration.Value - days);
			else if (MultiDuration.FixType == TimeCharterCpFixType.Date && start != null && item.EndDate != null)
				item.ActualDuration = (item.EndDate.Value - start.Value).TotalDays;
			else
				item.ActualDuration = item.Duration;
			start = item.EndDate;
			days += item.ActualDuration ?? 0;
			item.DailyBrokerage = DailyBrokerage(item.DailyHire);
		}
		if (MultiItems.All(item => item.DailyHire == null))
			return;
		var grossHire = MultiItems.Sum(item => item.GrossHire ?? 0);
		Hire.Rate = days > 0 ? grossHire / days : (double?)null;
		Hire.AdditionalRate = grossHire > 0 ? MultiItems.Sum(item => (item.GrossHire ?? 0) * (item.BrokerageCommission.AddressCommission ?? 0)) / grossHire : (double?)null;
	}

	/// <summary>
	/// The hire's intermediate and lumpsum hold cleaning.
	/// </summary>
	public double? ILOHC { get; set; }

	public bool HasAnyBallastBonus { get; set; }

	/// <summary>
	/// The nested sub charter parties; the first one's hire stands for this one's when there is any.
	/// </summary>
	public List<TimeCharterSubCpItem> SubList { get; } = new List<TimeCharterSubCpItem>();

	/// <summary>
	/// The ballast bonus agreed in the charter party.
	/// </summary>
	public BallastBonus BallastBonus { get; set; } = new BallastBonus();

	/// <summary>
	/// The communication, entertainment and victualling agreed in the charter party.
	/// </summary>
	public Cev Cev { get; set; } = new Cev();

	public object Clone() => MemberwiseClone();

	/// <summary>
	/// The share of the charter period expected off hire, in percent.
	/// </summary>
	public double? EstimatedOffHireRate { get; set; }

	/// <summary>
	/// The delivery port, whose time zone the charter party's dates are given in.
	/// </summary>
	public Jaldevo.Types.Port Port => DeliveryPort as Jaldevo.Types.Port;

	/// <summary>
	/// The multi duration of the charter party as the sheet reports read it: its periods and how they are fixed.
	/// </summary>
	public TimeCharterCp CharterPartyMultiDuration => this;

	/// <summary>
	/// The rows of the charter party section's base grid: the charter party itself, its one row.
	/// </summary>
	public TimeCharterCp[] BaseItems => new[] { this };

	/// <summary>
	/// Whether the periods are fixed by their dates or by their durations.
	/// </summary>
	public MultiDurationType DurationType => FixingInformation.FixType == TimeCharterCpFixType.ByDate ? MultiDurationType.DateTimeFix : MultiDurationType.Duration;

	public TimeCharterCpDateTimeFixStatus GetDateTimeFixStatus() => DurationType == MultiDurationType.DateTimeFix ? TimeCharterCpDateTimeFixStatus.Exists : TimeCharterCpDateTimeFixStatus.None;

	public bool UseMultiDurationItem() => UseMultiDuration;

	public bool IsUsedMultiDurationRates() => UseMultiDuration;

	public IEnumerable<TimeCharterCpMultiItem> GetTimeCharterCpMultiDurationItem() => MultiItems;
}
