using System;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types.PortSof
{
    /// <summary>
    /// A weather record of a port's statement of facts.
    /// </summary>
    public class PortSofWeather : ObservableData
    {
        private DateTime? date;
        private string weather;
        private string temperature;
        private string direction;
        private string force;
        private string other;

        public DateTime? Date { get => date; set => SetField(ref date, value); }

        /// <summary>
        /// The weather status, e.g. as the master wrote it.
        /// </summary>
        public string Weather { get => weather; set => SetField(ref weather, value); }

        public string Status => Weather;

        public string Temperature { get => temperature; set => SetField(ref temperature, value); }

        public string Direction { get => direction; set => SetField(ref direction, value); }

        public string Force { get => force; set => SetField(ref force, value); }

        public string Other { get => other; set => SetField(ref other, value); }

        public PortSofWeather Clone() => (PortSofWeather)MemberwiseClone();
    }
}
