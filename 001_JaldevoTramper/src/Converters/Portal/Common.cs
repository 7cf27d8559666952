namespace Jaldevo.Tramper.Converters.Portal
{
    /// <summary>
    /// Stand-in for the program's message texts: holds none of them; each returns its own name.
    /// </summary>
    public static class Common
    {
        public static string AppointmentOperation => nameof(AppointmentOperation);
        public static string Payable => nameof(Payable);
        public static string Receivable => nameof(Receivable);
        public static string Theme => nameof(Theme);
    }
}
