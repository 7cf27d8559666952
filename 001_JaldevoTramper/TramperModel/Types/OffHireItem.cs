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

        public object Clone() => MemberwiseClone();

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
    }
}
