namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// The step between the rows of a time charter analysis.
    /// </summary>
    public class TimeCharterAnalysisSetting
    {
        public TimeCharterAnalysisSetting(double interval)
        {
            Interval = interval;
        }

        public double Interval { get; set; }
    }
}
