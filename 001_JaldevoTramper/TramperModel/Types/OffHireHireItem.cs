namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The hire an off-hire runs over, as the off-hire item windows' hire grid shows it: the
    /// off-hire's period and days, the daily hire and address commission rate it is off, and the
    /// net hire of its days off hire (<see cref="OffHireItem.ApplyPeriod" />).
    /// </summary>
    public class OffHireHireItem
    {
        public System.DateTime? StartTime { get; set; }

        public System.DateTime? EndTime { get; set; }

        public double? Duration { get; set; }

        public double? UnitHire { get; set; }

        public double? AddressCommissionRate { get; set; }

        public double? NetHire { get; set; }

        public OffHireHireItem Clone() => (OffHireHireItem)MemberwiseClone();
    }
}
