using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// When an operation sheet raises a notice: sailing speed drop and ETA delay limits.
    /// </summary>
    public class OperationNoticeOption : ObservableData
    {
        private double sailingSpeedDownRatio;
        private double etaDelayHours;

        public double SailingSpeedDownRatio { get { return sailingSpeedDownRatio; } set { SetField(ref sailingSpeedDownRatio, value); } }

        public double EtaDelayHours { get { return etaDelayHours; } set { SetField(ref etaDelayHours, value); } }
    }
}
