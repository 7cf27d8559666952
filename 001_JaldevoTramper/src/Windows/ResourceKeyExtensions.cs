using System.Windows;

namespace Jaldevo.Tramper.Windows
{
    public static class ResourceKeyExtensions
    {
        /// <summary>
        /// The text the resources hold under the key, or the key itself when they hold none.
        /// </summary>
        public static string GetResourceValue(this string key, ResourceDictionary resources) =>
            resources?.Contains(key) == true ? resources[key] as string ?? key : key;
    }
}
