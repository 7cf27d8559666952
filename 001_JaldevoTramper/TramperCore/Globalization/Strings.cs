namespace Jaldevo.Tramper.Globalization
{
    /// <summary>
    /// Stand-in for the program's translated texts, which are not in the repository: each text is named by its key.
    /// </summary>
    public static class Strings
    {
        public static string DateTimeWithTimeZone => nameof(DateTimeWithTimeZone);

        public static string RemoveReport => nameof(RemoveReport);
    }
}
