using Jaldevo.Types.Helpers;

namespace Jaldevo.Tramper.Windows.Analyze
{
    /// <summary>
    /// The resource texts of the scan windows.
    /// </summary>
    internal static class Resource
    {
        internal static string PortSof => Localize.Get(nameof(Resource) + "." + nameof(PortSof));
    }
}
