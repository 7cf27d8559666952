using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// One off-hire row of the off-hire list: its period and the hire it reduces.
    /// </summary>
    public class OffHireViewItem
    {
        public OffHirePeriod Period { get; set; } = new OffHirePeriod();

        public Types.Hire Hire { get; set; } = new Types.Hire();

        public OffHireViewItem()
        {
        }

        public OffHireViewItem(OffHireItem offHireItem)
        {
            OffHireItem = offHireItem;
        }

        /// <summary>
        /// The off-hire item the row shows.
        /// </summary>
        public OffHireItem OffHireItem { get; }

        /// <summary>
        /// Whether the row is picked in the copy list.
        /// </summary>
        public bool IsChecked { get; set; }

        public System.DateTime? StartTime => OffHireItem?.StartTime;

        public System.DateTime? EndTime => OffHireItem?.EndTime;

        /// <summary>
        /// Where the off-hire was: its port, or the start of its sea leg.
        /// </summary>
        public string Location => (OffHireItem?.Port ?? OffHireItem?.StartPort ?? OffHireItem?.StartSea)?.Name;

        /// <summary>
        /// What the off-hire was due to.
        /// </summary>
        public string Name => OffHireItem?.DueTo;

        public double? Duration => OffHireItem?.Duration;

        /// <summary>
        /// The days off hire: the period at the off-hire rate.
        /// </summary>
        public double? DurationRate => OffHireItem?.OffHireDays;

        /// <summary>
        /// The hire lost: the daily hire times the days off hire; the row's total.
        /// </summary>
        public double? NetHire => Hire?.Rate * DurationRate;

        public double? Total => NetHire;

        public bool IsCopied() => OffHireItem?.IsCopied == true;

        public bool IsValueReferenced() => OffHireItem?.IsValueReferenced == true;
    }
}
