using System.ComponentModel;

namespace Jaldevo.Tramper.Types.Option
{
    /// <summary>
    /// The user's display options.
    /// </summary>
    public class DisplayOptions : INotifyPropertyChanged
    {
        public const double DefaultDisplayScale = 1.0;

        private double displayScale = DefaultDisplayScale;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool? AskDoNewTramp { get; set; } = false;

        public PortTextType PortTextType { get; set; }

        public bool PortTextWithCountry { get; set; }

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

        /// <summary>
        /// Whether ports are shown with their full country name and with their time zone.
        /// </summary>
        public bool ShowFullCountryName { get; set; } = Jaldevo.Types.PortSettings.DefaultShowFullCountryName;

        public bool ShowTimeZone { get; set; } = Jaldevo.Types.PortSettings.DefaultShowTimeZone;

        /// <summary>
        /// The decimal places numbers are shown with (the reports take the fourth), the decimal
        /// places of percentages and the unit times are shown in.
        /// </summary>
        public (int, int, int, int) DecimalPlace { get; set; }

        public int DecimalPercent { get; set; }

        public Jaldevo.Types.TimeUnitType TimeType { get; set; }

        /// <summary>
        /// The decimal places weather factors are rounded to.
        /// </summary>
        public int WeatherFactorDigits { get; set; }
    }
}
