// Stand-in for DevExpress WeekViewModel: holds values and raises events only.
namespace DevExpress.Xpf.Scheduling.VisualData
{
    public class WeekViewModel
    {
        public int WeekIndex { get; set; }
    }
}
