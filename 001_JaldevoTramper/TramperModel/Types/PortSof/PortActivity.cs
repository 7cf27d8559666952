namespace Jaldevo.Tramper.Types.PortSof
{
    /// <summary>
    /// What happened at the port during one statement-of-facts period.
    /// </summary>
    public class PortActivity
    {
        public bool HasHolidayWork { get; set; }

        public string WeatherCondition { get; set; }

        public string CargoMovement { get; set; }

        public string Remark { get; set; }
    }
}
