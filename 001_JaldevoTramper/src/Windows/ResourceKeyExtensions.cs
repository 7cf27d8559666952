using System.Windows;

namespace Jaldevo.Tramper.Windows
{
    public static class ResourceKeyExtensions
    {
        /// <summary>
        /// The text <paramref name="resources" /> holds under the key; the key itself when they hold
        /// none.
        /// </summary>
        public static string GetResourceValue(this string key, ResourceDictionary resources) =>
            resources != null && resources.Contains(key) ? resources[key] as string ?? key : key;
    }
}
