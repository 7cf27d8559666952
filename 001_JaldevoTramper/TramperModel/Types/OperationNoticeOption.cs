using System.ComponentModel;

namespace Jaldevo.Tramper.Types
{
    public class OperationNoticeOption : INotifyPropertyChanged
    {
        private double sailingSpeedDownRatio;
        private double etaDelayHours;

        public event PropertyChangedEventHandler PropertyChanged;

        public double SailingSpeedDownRatio
        {
            get => sailingSpeedDownRatio;
            set
            {
                sailingSpeedDownRatio = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(SailingSpeedDownRatio)));
            }
        }

        public double EtaDelayHours
        {
            get => etaDelayHours;
            set
            {
                etaDelayHours = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(EtaDelayHours)));
            }
        }
    }
}
