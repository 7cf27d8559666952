/*
 * Returns the application's resources, or a new empty dictionary on each call when no Application
 * is running, so lookups never meet null.
 */
using System.Windows;

namespace Jaldevo.Tramper
{
    public static class TramperResources
    {
        public static ResourceDictionary ResourceDictionry => Application.Current?.Resources ?? new ResourceDictionary();
    }
}
