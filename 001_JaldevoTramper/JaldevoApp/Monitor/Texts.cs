namespace Jaldevo.App.Monitor
{
    /// <summary>
    /// Stand-in for the monitor texts, which are not in the repository: each text is named by its key.
    /// </summary>
    public static class Texts
    {
        public static string TitleAddNoonReport => nameof(TitleAddNoonReport);

        public static string TitleAddArrivalReport => nameof(TitleAddArrivalReport);

        public static string TitleAddDepartureReport => nameof(TitleAddDepartureReport);

        public static string TitleAddResumptionReport => nameof(TitleAddResumptionReport);

        public static string TitleAddStoppageReport => nameof(TitleAddStoppageReport);

        public static string TitleResumePosition => nameof(TitleResumePosition);

        public static string TitleUpdatePositionArrival => nameof(TitleUpdatePositionArrival);

        public static string TitleUpdatePositionDeparture => nameof(TitleUpdatePositionDeparture);
    }
}
