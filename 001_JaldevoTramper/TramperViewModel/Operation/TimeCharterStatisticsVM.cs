namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// The statistics of a time charter sheet, tied to the sheet's view model.
    /// </summary>
    public class TimeCharterStatisticsVM
    {
        public TimeCharterVM OPTimeCharterVM { get; set; }
    }
}
