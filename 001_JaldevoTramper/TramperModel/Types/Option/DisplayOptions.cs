using System.ComponentModel;

namespace Jaldevo.Tramper.Types.Option
{
    public class DisplayOptions : INotifyPropertyChanged
    {
        public const double DefaultDisplayScale = 1.0;

        private double displayScale = DefaultDisplayScale;

        public event PropertyChangedEventHandler PropertyChanged;

        public double DisplayScale
        {
            get => displayScale;
            set
            {
                displayScale = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DisplayScale)));
            }
        }

        public void SetDefaultDisplayScale() => DisplayScale = DefaultDisplayScale;
    }
}
