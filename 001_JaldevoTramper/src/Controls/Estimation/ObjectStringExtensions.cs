namespace Jaldevo.Tramper.Controls.Estimation
{
    public static class ObjectStringExtensions
    {
        /// <summary>
        /// The value's text, or null for a null value.
        /// </summary>
        public static string ToStrSafety(this object value) => value?.ToString();
    }
}
