using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of a time charter sheet of an estimation workbook.
    /// </summary>
    public class TimeCharterVM
    {
        public TimeCharterSheet Estimation { get; set; } = new TimeCharterSheet();

        public SheetBunkerVM Bunker { get; } = new SheetBunkerVM();
    }
}
