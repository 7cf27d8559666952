namespace Jaldevo.Tramper.ViewModel.Ets
{
    /// <summary>
    /// The EU ETS zone of a port of the time charter out rotation.
    /// </summary>
    public class TimeCharterOutEuEtsPortZoneItem
    {
        /// <summary>
        /// True when the vessel only passes the port inside the EU ETS zone.
        /// </summary>
        public bool IsEuEtsPassingPort { get; set; }
    }
}
