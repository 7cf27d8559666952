namespace Jaldevo.Tramper.Controls.Portal
{
    public static class StringParameterExtensions
    {
        /// <summary>
        /// The text with its numbered placeholders filled in.
        /// </summary>
        public static string WithParameters(this string format, params object[] args) => string.Format(format, args);

        public static string Fmt(this string format, params object[] args) => string.Format(format, args);

        /// <summary>
        /// The text in double quotes.
        /// </summary>
        public static string Enquote(this string text) => "\"" + text + "\"";

        /// <summary>
        /// The text without the double quotes around it, when it has them.
        /// </summary>
        public static string Dequote(this string text) =>
            text != null && text.Length >= 2 && text[0] == '"' && text[text.Length - 1] == '"' ? text.Substring(1, text.Length - 2) : text;

        public static string CombinePath(this string folder, string fileName) => System.IO.Path.Combine(folder, fileName);

        public static string GetExceptionMessage(this System.Exception exception) => exception.Message;
    }
}
