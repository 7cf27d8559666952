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

        public LaytimeOperation LaytimeOperation { get; private set; } = new LaytimeOperation();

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
        /// Adds up the time that counts (each line's span at its rate), marks the line from which
        /// the allowed laytime is used up, and works out demurrage.
        /// </summary>
        public void CalculateLaytime()
        {
            double allowed = LaytimeOperation.LaytimeAllowedTimeUnit == TimeUnitType.Hour ? (LaytimeOperation.LaytimeAllowed ?? 0) / 24 : LaytimeOperation.LaytimeAllowed ?? 0;
            double used = 0;
            LaytimeOperationActualItem onDemurrage = null;

            foreach (var item in Items)
            {
                item.CalculatedIsInHour = item.FromTime.HasValue && item.ToTime.HasValue && item.State != false;
                if (item.CalculatedIsInHour == true)
                {
                    used += (item.ToTime.Value - item.FromTime.Value).TotalDays * (item.Rate ?? 100) / 100;
                    if (onDemurrage == null && LaytimeOperation.LaytimeAllowed.HasValue && used > allowed)
                        onDemurrage = item;
                }
            }

            LaytimeUsed = used;
            DemurrageItem = onDemurrage;
            CalculateDemurrageAmount();
        }

        public void CalculateDemurrageAmount()
        {
            double allowed = LaytimeOperation.LaytimeAllowedTimeUnit == TimeUnitType.Hour ? (LaytimeOperation.LaytimeAllowed ?? 0) / 24 : LaytimeOperation.LaytimeAllowed ?? 0;
            LaytimeOperation.DemurrageAmount = LaytimeOperation.DemurrageRate * Math.Max(0, LaytimeUsed - allowed);
        }

        /// <summary>
        /// The laytime allowed or its days, hours and minutes were edited; the result follows.
        /// </summary>
        public void CalculateVizCharterParty() => CalculateLaytime();

        public void CalculateLaytimeAllowed() => CalculateLaytime();

        public void CalculateLaytimeAllowedTimeUnit(TimeUnitType timeUnit)
        {
            LaytimeOperation.LaytimeAllowedTimeUnit = timeUnit;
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
            CalculateLaytime();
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
