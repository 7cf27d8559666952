namespace Jaldevo.Tramper.Resources
{
    /// <summary>
    /// Labels of the laytime operation times. No label table is loaded here, so each text is its name.
    /// </summary>
    public static class Constants
    {
        public const string ReallyArrivalTime = nameof(ReallyArrivalTime);

        public const string ReallyDepartureTime = nameof(ReallyDepartureTime);

        public const string PortArrival = nameof(PortArrival);

        public const string PortDeparture = nameof(PortDeparture);

        public static class Controls
        {
            public static class Estimation
            {
                public static class LaytimeCalculatorControl
                {
                    public const string NoPortFound = nameof(NoPortFound);
                }
            }
        }
    }
}
