using System;
using System.Linq;
using Jaldevo.App.Data;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Voyage;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel.Laytime
{
    /// <summary>
    /// View model of the laytime of one port call in operation: the times as they happened.
    /// </summary>
    public class LaytimeOperationVM : ObservableData, ILaytimeVM
    {
        private VoyagePortItem port;
        private bool canEdit = true;
        private LaytimeOperationActualItem demurrageItem;
        private double laytimeUsed;

        public VoyagePortItem Port { get => port; set => SetField(ref port, value); }

        /// <summary>
        /// Whether the time table line at <paramref name="listIndex" /> may be edited.
        /// </summary>
        public bool CanEdit(int listIndex) => canEdit && listIndex >= 0 && listIndex < Items.Count;

        public void SetCanEdit(bool value) => canEdit = value;

        private LaytimeOperation laytimeOperation = new LaytimeOperation();

        /// <summary>
        /// The laytime worked on: the one kept in the port's laytime in the voyage sheet.
        /// </summary>
        public LaytimeOperation LaytimeOperation
        {
            get => laytimeOperation;
            set
            {
                SetField(ref laytimeOperation, value ?? new LaytimeOperation());
                vizAllowedDays = laytimeOperation.LaytimeAllowed.HasValue ? LaytimeAllowedDays : (double?)null;
            }
        }

        private System.Collections.ObjectModel.ObservableCollection<LaytimeOperationActualItem> Items => LaytimeOperation.LaytimeOpSof.TimeTableItems;

        /// <summary>
        /// The line from which the vessel is on demurrage; null while laytime is not used up.
        /// </summary>
        public LaytimeOperationActualItem DemurrageItem { get => demurrageItem; private set => SetField(ref demurrageItem, value); }

        /// <summary>
        /// The laytime used, in days.
        /// </summary>
        public double LaytimeUsed { get => laytimeUsed; private set => SetField(ref laytimeUsed, value); }

        public bool CanUsePortSof => LaytimeOperation.Port != null;

        public bool HasItems() => Items.Count > 0;

        private TimeSpan UtcOffset => LaytimeOperation.LaytimeOpSof.UtcOffset ?? LaytimeOperation.Port?.UtcOffset ?? TimeSpan.Zero;

        /// <summary>
        /// The UTC time <paramref name="time" /> at the port.
        /// </summary>
        public DateTime? GetLocalTime(DateTime? time) => time + UtcOffset;

        /// <summary>
        /// The port time of the line that follows the line starting at <paramref name="fromTime" />;
        /// that line's own time when it is the last.
        /// </summary>
        public DateTime? GetNextLocalTime(DateTime? fromTime)
        {
            var next = Items.SkipWhile(item => item.FromTime != fromTime).Skip(1).FirstOrDefault();
            return GetLocalTime(next?.FromTime ?? fromTime);
        }

        /// <summary>
        /// Adds a line after the last, starting where it ends.
        /// </summary>
        public void AddItem()
        {
            var last = Items.LastOrDefault();
            Items.Add(new LaytimeOperationActualItem { FromTime = last?.ToTime ?? LaytimeOperation.LaytimeOpSof.CommencedDateTimeAtPort, TimeZone = UtcOffset, Rate = 100 });
        }

        /// <summary>
        /// Removes the last line.
        /// </summary>
        public void RemoveItem()
        {
            if (Items.Count > 0)
                Items.RemoveAt(Items.Count - 1);
            CalculateLaytime();
        }

        public void RemoveInvalidItems()
        {
            foreach (var item in Items.Where(item => item.FromTime == null || (item.ToTime != null && item.ToTime < item.FromTime)).ToList())
                Items.Remove(item);
            CalculateLaytime();
        }

        /// <summary>
        /// A line whose end lies before its start is refused.
        /// </summary>
        public void ValidateTableItemTime(int listIndex)
        {
            if (listIndex < 0 || listIndex >= Items.Count)
                return;

            var item = Items[listIndex];
            if (item.FromTime.HasValue && item.ToTime.HasValue && item.ToTime < item.FromTime)
                throw new ArgumentOutOfRangeException(nameof(listIndex), item.ToTime, null);
        }

        public void CalculateTableItemCount(int listIndex) => CalculateLaytime();

        public void CalculateTableItemRate(int listIndex) => CalculateLaytime();

        /// <summary>
        /// The laytime allowed, in days.
        /// </summary>
        public double LaytimeAllowedDays => LaytimeOperation.LaytimeAllowedTimeUnit == TimeUnitType.Hour ? (LaytimeOperation.LaytimeAllowed ?? 0) / 24 : LaytimeOperation.LaytimeAllowed ?? 0;

        /// <summary>
        /// The laytime left unused (time saved) and the time beyond the laytime allowed (time lost), in days.
        /// </summary>
        public double LaytimeSaved => Math.Max(0, LaytimeAllowedDays - LaytimeUsed);

        public double TimeLost => LaytimeOperation.LaytimeAllowed.HasValue ? Math.Max(0, LaytimeUsed - LaytimeAllowedDays) : 0;

        /// <summary>
        /// Adds up the time that counts (each line's span less the time the excluding rule takes
        /// out, at the line's rate), marks the line from which the allowed laytime is used up, and
        /// works out demurrage and despatch.
        /// </summary>
        public void CalculateLaytime()
        {
            double allowed = LaytimeAllowedDays;
            double used = 0;
            LaytimeOperationActualItem onDemurrage = null;

            foreach (var item in Items)
            {
                item.CalculatedIsInHour = item.FromTime.HasValue && item.ToTime.HasValue && item.State != false && item.Count != "-";
                double line = item.CalculatedIsInHour == true ? GetCountedDays(item) * (item.Rate ?? 100) / 100 : 0;
                double before = used;
                used += line;
                if (onDemurrage == null && LaytimeOperation.LaytimeAllowed.HasValue && used > allowed)
                    onDemurrage = item;
                item.SetCalculated(Math.Max(0, Math.Min(used, allowed) - Math.Min(before, allowed)), line, Math.Max(0, allowed - used));
            }

            LaytimeUsed = used;
            DemurrageItem = onDemurrage;
            CalculateDemurrageAmount();
        }

        /// <summary>
        /// The line's span in days, less the time of it that falls in the excluding rule's weekend
        /// or holidays (which still counts at the rule's work rate).
        /// </summary>
        private double GetCountedDays(LaytimeOperationActualItem item)
        {
            DateTime from = item.FromTime.Value + UtcOffset;
            DateTime to = item.ToTime.Value + UtcOffset;
            double days = (to - from).TotalDays;
            var rule = LaytimeOperation.ExcludingRule;
            if (rule == null || days <= 0)
                return Math.Max(0, days);

            double excluded = 0;
            foreach (var holiday in rule.Holidays.Where(holiday => holiday.StartDate.HasValue))
            {
                DateTime end = holiday.EndDate ?? holiday.StartDate.Value;
                excluded += Overlap(from, to, holiday.StartDate.Value, end.TimeOfDay == TimeSpan.Zero ? end.AddDays(1) : end);
            }

            var start = rule.StartDayOfWeek;
            var finish = rule.EndDayOfWeek;
            if (start.DayOfWeek.HasValue && finish.DayOfWeek.HasValue)
            {
                TimeSpan startOffset = TimeSpan.FromDays((int)start.DayOfWeek.Value) + TimeSpan.FromHours(start.StartHour ?? 0);
                TimeSpan endOffset = TimeSpan.FromDays((int)finish.DayOfWeek.Value) + TimeSpan.FromHours(finish.EndHour ?? 24);
                TimeSpan length = endOffset - startOffset;
                if (length <= TimeSpan.Zero)
                    length += TimeSpan.FromDays(7);

                // Each week's excluded period, from the week before the line up to its end.
                DateTime week = from.Date.AddDays(-(int)from.DayOfWeek - 7);
                for (; week < to; week = week.AddDays(7))
                {
                    DateTime periodStart = week + startOffset;
                    excluded += Overlap(from, to, periodStart, periodStart + length);
                }
            }

            double workRate = (rule.WorkRate ?? 0) / 100;
            return Math.Max(0, days - Math.Min(days, excluded) * (1 - workRate));
        }

        private static double Overlap(DateTime from, DateTime to, DateTime start, DateTime end)
        {
            DateTime overlapStart = from > start ? from : start;
            DateTime overlapEnd = to < end ? to : end;
            return overlapEnd > overlapStart ? (overlapEnd - overlapStart).TotalDays : 0;
        }

        /// <summary>
        /// Demurrage is the daily rate times the time lost, despatch the daily rate times the time
        /// saved; neither applies when the port call is marked not applicable. The totals follow.
        /// </summary>
        public void CalculateDemurrageAmount()
        {
            var laytime = LaytimeOperation;
            double? demurrageRate = laytime.DemurrageRate ?? Port?.DailyDemurrageAmount;
            double? despatchRate = laytime.DespatchRate ?? Port?.DailyDespatchAmount;
            laytime.DemurrageAmount = laytime.IsNotApplicable ? null : demurrageRate * TimeLost;
            laytime.DespatchAmount = laytime.IsNotApplicable ? null : despatchRate * LaytimeSaved;

            TotalItems = new System.Collections.Generic.List<LaytimeTotalItem>
            {
                new LaytimeTotalItem("Laytime allowed", LaytimeAllowedDays),
                new LaytimeTotalItem("Laytime used", LaytimeUsed),
                new LaytimeTotalItem("Time saved", LaytimeSaved, laytime.DespatchAmount),
                new LaytimeTotalItem("Time lost", TimeLost, laytime.DemurrageAmount),
            };
            OnPropertyChanged(nameof(LaytimeSaved));
            OnPropertyChanged(nameof(TimeLost));
            OnPropertyChanged(nameof(DemurrageText));
        }

        private System.Collections.Generic.List<LaytimeTotalItem> totalItems = new System.Collections.Generic.List<LaytimeTotalItem>();

        /// <summary>
        /// The totals under the time table: laytime allowed, used, saved and lost.
        /// </summary>
        public System.Collections.Generic.List<LaytimeTotalItem> TotalItems { get => totalItems; private set => SetField(ref totalItems, value); }

        /// <summary>
        /// The demurrage (or despatch) line: the time, the daily rate and the amount.
        /// </summary>
        public string DemurrageText
        {
            get
            {
                var laytime = LaytimeOperation;
                if (laytime.IsNotApplicable)
                    return "N/A";

                bool isDemurrage = TimeLost > 0;
                double days = isDemurrage ? TimeLost : LaytimeSaved;
                double? rate = isDemurrage ? laytime.DemurrageRate ?? Port?.DailyDemurrageAmount : laytime.DespatchRate ?? Port?.DailyDespatchAmount;
                double? amount = isDemurrage ? laytime.DemurrageAmount : laytime.DespatchAmount;
                var (d, h, m) = LaytimeOperationActualItem.ToDaysHoursMinutes(days);
                return string.Format("{0} {1}D {2}H {3}M x {4:N2} = {5:N2}", isDemurrage ? "Demurrage" : "Despatch", d, h, m, rate ?? 0, amount ?? 0);
            }
        }

        /// <summary>
        /// The remark on the laytime.
        /// </summary>
        public string Remark
        {
            get => LaytimeOperation.Remark;
            set
            {
                LaytimeOperation.Remark = value;
                OnPropertyChanged(nameof(Remark));
            }
        }

        /// <summary>
        /// Whether neither demurrage nor despatch applies; the amounts follow.
        /// </summary>
        public bool IsNotApplicable
        {
            get => LaytimeOperation.IsNotApplicable;
            set
            {
                LaytimeOperation.IsNotApplicable = value;
                OnPropertyChanged(nameof(IsNotApplicable));
                CalculateDemurrageAmount();
            }
        }

        private double? vizAllowedDays;

        /// <summary>
        /// The laytime allowed or its days, hours and minutes were edited: the one edited gives the
        /// other, and the result follows.
        /// </summary>
        public void CalculateVizCharterParty()
        {
            var laytime = LaytimeOperation;
            double? allowedDays = laytime.LaytimeAllowed.HasValue ? LaytimeAllowedDays : (double?)null;
            if (allowedDays != vizAllowedDays)
            {
                SetViz(allowedDays);
            }
            else if (laytime.VizDays.HasValue || laytime.VizHours.HasValue || laytime.VizMinutes.HasValue)
            {
                double days = (laytime.VizDays ?? 0) + (laytime.VizHours ?? 0) / 24.0 + (laytime.VizMinutes ?? 0) / 1440.0;
                laytime.LaytimeAllowed = laytime.LaytimeAllowedTimeUnit == TimeUnitType.Hour ? days * 24 : days;
                vizAllowedDays = days;
            }
            CalculateLaytime();
        }

        private void SetViz(double? allowedDays)
        {
            var laytime = LaytimeOperation;
            var (d, h, m) = allowedDays.HasValue ? LaytimeOperationActualItem.ToDaysHoursMinutes(allowedDays.Value) : (null, null, null);
            laytime.VizDays = d;
            laytime.VizHours = h;
            laytime.VizMinutes = m;
            vizAllowedDays = allowedDays;
        }

        /// <summary>
        /// The laytime allowed is the cargo quantity over the load rate a day in the charter party;
        /// without both it stays as entered.
        /// </summary>
        public void CalculateLaytimeAllowed()
        {
            var laytime = LaytimeOperation;
            if (laytime.CargoQuantity > 0 && laytime.LoadRateInCp > 0)
            {
                double days = laytime.CargoQuantity.Value / laytime.LoadRateInCp.Value;
                laytime.LaytimeAllowed = laytime.LaytimeAllowedTimeUnit == TimeUnitType.Hour ? days * 24 : days;
                SetViz(days);
            }
            CalculateLaytime();
        }

        /// <summary>
        /// The laytime allowed is shown in the unit chosen: the figure is converted.
        /// </summary>
        public void CalculateLaytimeAllowedTimeUnit(TimeUnitType timeUnit)
        {
            var laytime = LaytimeOperation;
            if (laytime.LaytimeAllowed.HasValue && laytime.LaytimeAllowedTimeUnit != timeUnit)
                laytime.LaytimeAllowed = timeUnit == TimeUnitType.Hour ? laytime.LaytimeAllowed * 24 : laytime.LaytimeAllowed / 24;
            laytime.LaytimeAllowedTimeUnit = timeUnit;
            CalculateLaytime();
        }

        public string LaytimePhrase => LaytimeOperation.LaytimePhrase;

        public void NotifyLaytimePhrase()
        {
            OnPropertyChanged(nameof(LaytimeOperation));
            OnPropertyChanged(nameof(LaytimePhrase));
        }

        public void SaveLaytimePhrase(string laytimePhrase)
        {
            LaytimeOperation.LaytimePhrase = laytimePhrase;
            OnPropertyChanged(nameof(LaytimePhrase));
        }

        /// <summary>
        /// The port arrived at; its offset from UTC becomes the statement's.
        /// </summary>
        public void CalculateSoaDetail(IPort arrivedPort)
        {
            LaytimeOperation.Port = arrivedPort as Port;
            if (LaytimeOperation.Port != null)
                LaytimeOperation.LaytimeOpSof.UtcOffset = LaytimeOperation.Port.UtcOffset;
        }

        public Result<bool> CalculateVessleArrived(DateTime? arrived, double? utcOffsetHours)
        {
            if (utcOffsetHours.HasValue)
                LaytimeOperation.LaytimeOpSof.UtcOffset = TimeSpan.FromHours(utcOffsetHours.Value);
            LaytimeOperation.LaytimeOpSof.ArrivedDateTimeAtPort = arrived;
            return new Result<bool>(true);
        }

        public Result<bool> CalculateVesselTendered(DateTime? tendered) => SetSofTime(tendered, LaytimeOperation.LaytimeOpSof.ArrivedDateTimeAtPort, time => LaytimeOperation.LaytimeOpSof.TenderedDateTimeAtPort = time);

        public Result<bool> CalculateVesselAccepted(DateTime? accepted) => SetSofTime(accepted, LaytimeOperation.LaytimeOpSof.TenderedDateTimeAtPort, time => LaytimeOperation.LaytimeOpSof.AcceptedDateTimeAtPort = time);

        public Result<bool> CalculateCommenced(DateTime? commenced) => SetSofTime(commenced, LaytimeOperation.LaytimeOpSof.AcceptedDateTimeAtPort, time => LaytimeOperation.LaytimeOpSof.CommencedDateTimeAtPort = time);

        public Result<bool> CalculateCompleted(DateTime? completed) => SetSofTime(completed, LaytimeOperation.LaytimeOpSof.CommencedDateTimeAtPort, time => LaytimeOperation.LaytimeOpSof.CompletedDateTimeAtPort = time);

        /// <summary>
        /// The time table can be filled once laytime has commenced.
        /// </summary>
        public Result<bool> CanFillItems() =>
            LaytimeOperation.LaytimeOpSof.CommencedDateTimeAtPort.HasValue ? new Result<bool>(true) : new Result<bool>(nameof(LaytimeOpSof.CommencedDateTimeAtPort), false);

        /// <summary>
        /// Adds a line from the end of the time table (or from commencement) up to
        /// <paramref name="until" />.
        /// </summary>
        public void FillItems(DateTime until)
        {
            var from = Items.LastOrDefault()?.ToTime ?? LaytimeOperation.LaytimeOpSof.CommencedDateTimeAtPort;
            if (from.HasValue && from < until)
                Items.Add(new LaytimeOperationActualItem { FromTime = from, ToTime = until, TimeZone = UtcOffset, Rate = 100 });
            CalculateLaytime();
        }

        /// <summary>
        /// A statement time earlier than the one before it is refused and the time is kept.
        /// </summary>
        private Result<bool> SetSofTime(DateTime? time, DateTime? previous, Action<DateTime?> set)
        {
            if (time.HasValue && previous.HasValue && time < previous)
                return new Result<bool>(nameof(time), false);

            set(time);
            return new Result<bool>(true);
        }

        /// <summary>
        /// The statement of facts was imported; the laytime follows.
        /// </summary>
        public void ImportAfter() => CalculateLaytime();

        /// <summary>
        /// Takes the quantity the quantity dialog gives: a lumpsum order quantity when one is
        /// chosen, else the order quantity.
        /// </summary>
        public void SetLumpsumOrderQuantity(double? orderQuantity, double? lumpsumQuantity)
        {
            PortLaytimeOperationCargo cargo = Port?.Laytime?.Operation?.Cargo;
            if (cargo == null)
                return;

            cargo.IsLumpsumOrderQuantity = lumpsumQuantity.HasValue;
            if (lumpsumQuantity.HasValue)
                cargo.LumpsumOrderQuantity = lumpsumQuantity.Value;
            else if (orderQuantity.HasValue)
                cargo.EstimationOrder = orderQuantity.Value;
            LaytimeOperation.CargoQuantity = lumpsumQuantity ?? orderQuantity ?? LaytimeOperation.CargoQuantity;
            CalculateLaytimeAllowed();
        }

        /// <summary>
        /// The print settings of the port's report.
        /// </summary>
        public CustomReportSettings ReportSettings { get; set; } = new CustomReportSettings();

        /// <summary>
        /// The company the laytime is counted for.
        /// </summary>
        public Company Company { get; set; } = new Company();

        /// <summary>
        /// The name the laytime's report is shown under: its port's name.
        /// </summary>
        public string ReportName => Port?.Port?.Name;

        /// <summary>
        /// The name the port tree shows the laytime under: its port's name.
        /// </summary>
        public string Name => ReportName;

        public LaytimeOperationVM()
        {
        }

        /// <summary>
        /// A view model of the same laytime for another owner (a report prints from its own one).
        /// </summary>
        public LaytimeOperationVM(object owner, LaytimeOperationVM source)
        {
            Owner = owner;
            port = source.Port;
            canEdit = source.canEdit;
            LaytimeOperation = source.LaytimeOperation;
            Operation = source.Operation;
            ReportSettings = source.ReportSettings;
            Company = source.Company;
        }

        /// <summary>
        /// What the view model was made for; null for one that is not made for another owner.
        /// </summary>
        public object Owner { get; }

        /// <summary>
        /// The voyage of the operation the laytime belongs to.
        /// </summary>
        public VoyageItem Operation { get; set; } = new VoyageItem();

        public VoyageSheet Voyage => Operation.Voyage;

        /// <summary>
        /// The itinerary entry the laytime is counted for.
        /// </summary>
        public VoyagePortItem CurrentPortItem => Port;

        /// <summary>
        /// The laytime follows the excluding rule chosen in the dialog.
        /// </summary>
        public void CalculateLaytimeAllowed(LaytimeExcludingRule rule)
        {
            LaytimeOperation.ExcludingRule = rule;
            CalculateLaytime();
        }

        public VoyagePortItem PortItem => Port;

        public bool IsStaggering => false;

        public bool IsLoading => Port?.RotationType == PortRotationType.Load || Port?.RotationType == PortRotationType.LoadingOnly;

        public bool IsGroup => false;

        public int SelectedPortKey { get; set; }

        System.Collections.ObjectModel.ObservableCollection<LaytimeOperationActualItem> ILaytimeVM.Items => Items;

        public bool CanApply { get; set; }
    }
}
