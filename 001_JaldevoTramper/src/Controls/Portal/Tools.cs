namespace Jaldevo.Tramper.Controls.Portal
{
    public static class Tools
    {
        /// <summary>
        /// True for no value or an empty text.
        /// </summary>
        public static bool IsEmpty(object value) => value == null || value is string text && text.Length == 0;
    }
}
