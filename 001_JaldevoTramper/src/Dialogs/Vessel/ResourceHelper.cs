/*
 * GetResource uses TryFindResource, which returns null for a missing key. FindResource throws
 * ResourceReferenceKeyNotFoundException instead.
 */
using System.Windows;

namespace Jaldevo.Tramper.Dialogs.Vessel
{
    public static class ResourceHelper
    {
        public static object GetResource(string key) => Application.Current.TryFindResource(key);

        public static object FindResource(string key) => Application.Current.FindResource(key);
    }
}
