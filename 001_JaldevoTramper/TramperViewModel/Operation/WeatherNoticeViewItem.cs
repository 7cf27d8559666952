using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// A notice raised by the weather on the vessel's route.
    /// </summary>
    public class WeatherNoticeViewItem : NoticeViewItem
    {
        public MonitorStep? MonitorStep { get; set; }
    }
}
