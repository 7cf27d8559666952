using System;
using Jaldevo.Tramper.Types.PortSof;

namespace Jaldevo.Tramper.ViewModel.PortSof
{
    /// <summary>
    /// View model of the editor of one weather record: a copy of the record being edited and the
    /// values its editors show.
    /// </summary>
    public class PortSofWeatherVM
    {
        public PortSofWeatherVM(PortSofWeather weather, string language, bool isNew)
        {
            Weather = weather?.Clone() ?? new PortSofWeather();
            Language = language;
            IsNew = isNew;
            Date = Weather.Date;
            Status = Weather.Weather;
            Temperature = Weather.Temperature;
            Direction = Weather.Direction;
            Force = Weather.Force;
            Other = Weather.Other;
        }

        public PortSofWeather Weather { get; }

        public string Language { get; }

        public bool IsNew { get; }

        /// <summary>
        /// The values entered in the editors.
        /// </summary>
        public DateTime? Date { get; set; }

        public string Status { get; set; }

        public string Temperature { get; set; }

        public string Direction { get; set; }

        public string Force { get; set; }

        public string Other { get; set; }

        /// <summary>
        /// Brings the record up to date with the values entered, before it is checked and taken.
        /// </summary>
        public void Calculate()
        {
            Weather.Date = Date;
            Weather.Weather = Status;
            Weather.Temperature = Temperature;
            Weather.Direction = Direction;
            Weather.Force = Force;
            Weather.Other = Other;
        }
    }
}
