namespace Jaldevo.Tramper.Controls.Portal
{
    public static class StringParameterExtensions
    {
        /// <summary>
        /// The text with its numbered placeholders filled in.
        /// </summary>
        public static string WithParameters(this string format, params object[] args) => string.Format(format, args);

        public static string Fmt(this string format, params object[] args) => string.Format(format, args);
    }
}
