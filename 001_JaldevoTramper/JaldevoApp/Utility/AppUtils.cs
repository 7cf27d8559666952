namespace Jaldevo.App.Utility
{
    public static class AppUtils
    {
        /// <summary>
        /// The name <paramref name="value" /> is known by: its type's name.
        /// </summary>
        public static string GetName(object value) => value?.GetType().Name ?? string.Empty;
    }
}
