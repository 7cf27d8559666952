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

        public bool IsCopied() => OffHireItem?.IsCopied == true;

        public bool IsValueReferenced() => OffHireItem?.IsValueReferenced == true;
    }
}
