
namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class InstanceHolder039
    {
        /// <summary>
        /// The name the window shows: its title.
        /// </summary>
        internal static string GetName(System.Windows.Window window) => window.Title;
    }
}
