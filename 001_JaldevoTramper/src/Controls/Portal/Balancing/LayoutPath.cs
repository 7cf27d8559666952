using System.IO;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// The registry keys, under the current user, where the portal lists keep their layout.
    /// </summary>
    public static class LayoutPath
    {
        public static string PortalBalancingList => Path.Combine(RegistryPathProvider.GetPath(), nameof(PortalBalancingList));
    }
}
