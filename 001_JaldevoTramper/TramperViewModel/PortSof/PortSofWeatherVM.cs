using Jaldevo.Tramper.Types.PortSof;

namespace Jaldevo.Tramper.ViewModel.PortSof
{
    /// <summary>
    /// View model of the editor of one weather record: a copy of the record being edited.
    /// </summary>
    public class PortSofWeatherVM
    {
        public PortSofWeatherVM(PortSofWeather weather, string language, bool isNew)
        {
            Weather = weather?.Clone() ?? new PortSofWeather();
            Language = language;
            IsNew = isNew;
        }

        public PortSofWeather Weather { get; }

        public string Language { get; }

        public bool IsNew { get; }

        /// <summary>
        /// Brings the record's derived values up to date before it is taken: it has none.
        /// </summary>
        public void Calculate()
        {
        }
    }
}
