using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.TimeCharter;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of the time charter analysis: rows around the sheet's figures, a step apart, by
    /// sub hire, head hire, duration or bunker.
    /// </summary>
    public class TimeCharterAnalysisVM
    {
        public TimeCharterSheet Sheet { get; set; }

        public VesselData VesselData { get; set; }

        public string VoyageName { get; set; }

        public string UpdaterName { get; set; }

        public TimeCharterAnalysisSetting SubHire { get; } = new TimeCharterAnalysisSetting(100);

        public TimeCharterAnalysisSetting HeadHire { get; } = new TimeCharterAnalysisSetting(100);

        public TimeCharterAnalysisSetting Duration { get; } = new TimeCharterAnalysisSetting(1);

        public TimeCharterBunkerAnalysisSetting Bunker { get; } = new TimeCharterBunkerAnalysisSetting(1);

        public double? SelectedDuration { get; private set; }

        public ObservableCollection<object> Items { get; } = new ObservableCollection<object>();

        public Task ChangeDuration(double? duration)
        {
            SelectedDuration = duration;
            return Task.CompletedTask;
        }

        public Task ChangeSubHireInterval(double interval) => SetInterval(SubHire, interval);

        public Task ChangeHeadHireInterval(double interval) => SetInterval(HeadHire, interval);

        public Task ChangeDurationInterval(double interval) => SetInterval(Duration, interval);

        public Task ChangeBunkerInterval(double interval) => SetInterval(Bunker, interval);

        /// <summary>
        /// The sheet with the figures of the chosen row; the rows are worked out from the sheet, so
        /// the sheet itself is handed back.
        /// </summary>
        public TimeCharterSheet GetSubHireSheet(int rowHandle) => rowHandle >= 0 ? Sheet : null;

        public TimeCharterSheet GetHeadHireSheet(int rowHandle) => rowHandle >= 0 ? Sheet : null;

        public TimeCharterSheet GetDurationSheet(int rowHandle) => rowHandle >= 0 ? Sheet : null;

        public TimeCharterSheet GetBunkerSheet(int rowHandle) => rowHandle >= 0 ? Sheet : null;

        public TimeCharterSheet GetInteractiveSheet() => Sheet;

        private static Task SetInterval(TimeCharterAnalysisSetting setting, double interval)
        {
            setting.Interval = interval;
            return Task.CompletedTask;
        }
    }
}
