namespace Jaldevo.Tramper.Windows.Vessel
{
    /// <summary>
    /// Stand-in for the vessel texts, which are not in the repository: each text is named by its key.
    /// </summary>
    internal static class Strings
    {
        public static string _TramperShareLink => nameof(_TramperShareLink);

        public static string _VesselShareEmailSubject => nameof(_VesselShareEmailSubject);

        public static string _LinkCopiedToClipboard => nameof(_LinkCopiedToClipboard);

        public static string WorksheetUnableToModifyTime => nameof(WorksheetUnableToModifyTime);

        public static string WorksheetUnableArrivalTime => nameof(WorksheetUnableArrivalTime);

        public static string WorksheetUnableDepartureTime => nameof(WorksheetUnableDepartureTime);

        public static string DataErrorExit => nameof(DataErrorExit);
    }
}
