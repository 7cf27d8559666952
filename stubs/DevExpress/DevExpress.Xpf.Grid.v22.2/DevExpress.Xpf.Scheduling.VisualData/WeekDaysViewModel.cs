// Stand-in for DevExpress WeekDaysViewModel: holds values and raises events only.
namespace DevExpress.Xpf.Scheduling.VisualData
{
    public class WeekDaysViewModel
    {
        public int Index { get; set; }
        public int WeekIndex { get; set; }
        public WeekViewModel Week { get; set; }
    }
}
