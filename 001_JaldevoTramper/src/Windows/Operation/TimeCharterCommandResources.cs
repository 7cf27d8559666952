namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// Keys of the time charter sheet's command messages. No message table is loaded here, so
    /// each text is its name.
    /// </summary>
    public static class TimeCharterCommandResources
    {
        public static string PortEmpty => nameof(PortEmpty);

        public static string DraughtsISWForCalculateSpeedNotExsit => nameof(DraughtsISWForCalculateSpeedNotExsit);

        public static string RecordNotEditableDueToRole => nameof(RecordNotEditableDueToRole);

        public static string PreviousPortDateRecord => nameof(PreviousPortDateRecord);
    }
}
