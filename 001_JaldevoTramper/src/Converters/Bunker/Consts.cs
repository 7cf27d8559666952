/*
 * Looks up an application resource by key through Application.Current.FindResource, which throws
 * when the key is not found.
 */
using System.Windows;

namespace Jaldevo.Tramper.Converters.Bunker
{
    internal static class Consts
    {
        public static object FindResource(object resourceKey) => Application.Current.FindResource(resourceKey);
    }
}
