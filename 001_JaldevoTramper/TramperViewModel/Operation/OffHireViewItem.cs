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
    }
}
