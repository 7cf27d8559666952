using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// An off-hire claim of an operation.
    /// </summary>
    public class OffHireItem
    {
        public OffHireSailingType SailingType { get; set; }

        public IPort StartPort { get; set; }

        public IPort StartPortOverride { get; set; }

        public IPort EndPort { get; set; }

        public IPort EndPortOverride { get; set; }

        public OffHireSailingType GetSailingType()
        {
            return SailingType;
        }

        /// <summary>
        /// The item's own id, kept apart from every copy of it.
        /// </summary>
        public string Id { get; set; } = System.Guid.NewGuid().ToString();

        /// <summary>
        /// The charter party side the item is claimed on; none on a voyage.
        /// </summary>
        public CharterPartyType? CharterPartyType { get; set; }

        /// <summary>
        /// Whether the item was copied from the other side's list.
        /// </summary>
        public bool IsCopied { get; set; }

        /// <summary>
        /// Whether the item's values are referenced by a statement of account.
        /// </summary>
        public bool IsValueReferenced { get; set; }

        /// <summary>
        /// A copy whose rows are copies too, so that a window edits the copy alone.
        /// </summary>
        public object Clone()
        {
            var copy = (OffHireItem)MemberwiseClone();
            copy.Hires = new ObservableCollection<OffHireHireItem>(Hires.Select(row => row.Clone()));
            copy.Bunkers = new ObservableCollection<OffHireBunkerItem>(Bunkers.Select(row => row.Clone()));
            copy.Others = new ObservableCollection<OtherItem>(Others.Select(row => (OtherItem)row.Clone()));
            return copy;
        }

        /// <summary>
        /// The port the off-hire began at or off.
        /// </summary>
        public IPort Port { get; set; }

        public IPort StartSea { get; set; }

        public IPort EndSea { get; set; }

        /// <summary>
        /// What the off-hire was due to.
        /// </summary>
        public string DueTo { get; set; }

        public System.DateTime? StartTime { get; set; }

        public System.DateTime? EndTime { get; set; }

        public System.DateTime? StartTimeNullable { get => StartTime; set => StartTime = value; }

        public System.DateTime? EndTimeNullable { get => EndTime; set => EndTime = value; }

        /// <summary>
        /// The share of the hire that is off, as a ratio.
        /// </summary>
        public double? Rate { get; set; }

        public OffHireSailingType Type { get => SailingType; set => SailingType = value; }

        /// <summary>
        /// The off-hire period in days, and the days off hire (the period at the rate).
        /// </summary>
        public double? Duration { get; set; }

        public double? OffHireDays { get; set; }

        /// <summary>
        /// The hire the off-hire runs over (<see cref="ApplyPeriod" />), the bunkers consumed during
        /// it and its other expenses, as the off-hire item windows list them.
        /// </summary>
        public ObservableCollection<OffHireHireItem> Hires { get; private set; } = new ObservableCollection<OffHireHireItem>();

        public ObservableCollection<OffHireBunkerItem> Bunkers { get; private set; } = new ObservableCollection<OffHireBunkerItem>();

        public ObservableCollection<OtherItem> Others { get; private set; } = new ObservableCollection<OtherItem>();

        /// <summary>
        /// An item that lists no bunker yet lists one of each type given, at its unit price, for the
        /// quantity consumed to be typed.
        /// </summary>
        public void ListBunkers(IEnumerable<BunkerType> types, System.Func<BunkerType, double?> unitPrice)
        {
            if (Bunkers.Count == 0)
            {
                foreach (var type in types)
                    Bunkers.Add(new OffHireBunkerItem { Type = type, UnitPrice = unitPrice(type) });
            }
        }

        /// <summary>
        /// Works the period out: its days, the days off hire at its rate (all of the period when no
        /// rate is set), and the hire it runs over at the daily hire and address commission rate of
        /// <paramref name="hire" />, whose net hire is that of the days off hire.
        /// </summary>
        public void ApplyPeriod(Hire hire)
        {
            Duration = StartTime.HasValue && EndTime.HasValue && EndTime >= StartTime
                ? (EndTime.Value - StartTime.Value).TotalDays
                : (double?)null;
            OffHireDays = Duration * (Rate ?? 1);
            Hires.Clear();
            Hires.Add(new OffHireHireItem
            {
                StartTime = StartTime,
                EndTime = EndTime,
                Duration = Duration,
                UnitHire = hire?.Rate,
                AddressCommissionRate = hire?.AdditionalRate,
                NetHire = OffHireDays * hire?.Rate * (1 - (hire?.AdditionalRate ?? 0) / 100),
            });
        }
    }
}
