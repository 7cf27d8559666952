using Jaldevo.Tramper.Types;
using Microsoft.Win32;

namespace Jaldevo.Tramper.Windows.Estimation
{
    /// <summary>
    /// Keeps the ECA bypass option chosen as the default under the user's settings key.
    /// </summary>
    internal static class BypassEcaSetting
    {
        private const string ValueName = "BypassEcaOption";

        internal static void Save(string registryPath, BypassEcaOptions option, bool isDefault)
        {
            if (!isDefault)
                return;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(registryPath))
                key.SetValue(ValueName, (int)option, RegistryValueKind.DWord);
        }
    }
}
