using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of the port section of a time charter sheet.
    /// </summary>
    public class TimeCharterPortVM
    {
        public TimeCharterInfo TimeCharter { get; set; } = new TimeCharterInfo();
    }
}
