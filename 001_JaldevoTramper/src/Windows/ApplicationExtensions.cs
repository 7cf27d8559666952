/*
 * Looks up a string resource by key and returns the key itself if the application is null or the
 * resource is missing or not a string.
 */
using System.Windows;

namespace Jaldevo.Tramper.Windows
{
    public static class ApplicationExtensions
    {
        public static string FindString(this Application application, string key) => application?.TryFindResource(key) as string ?? key;
    }
}
