using System.Windows;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// Content that depends on the program version is cached while a window loads. Nothing is
    /// cached here, so there is nothing to clear.
    /// </summary>
    public static class VersionDependentContentCacheManager
    {
        public static void ClearStaticCache(Window window)
        {
        }
    }
}
