using System.Configuration;

namespace Jaldevo.Tramper.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// The name of the setting that says whether port DA is kept in one list (on the tools tab).
        /// </summary>
        public static readonly string HasSinglePortDa = nameof(SinglePortDa);

        /// <summary>
        /// The registry key, under the current user, where windows keep their places.
        /// </summary>
        public static string RegistryPath => Jaldevo.App.AppInfo.RegistryKeyPath;

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool SinglePortDa
        {
            get => (bool)this[nameof(SinglePortDa)];
            set => this[nameof(SinglePortDa)] = value;
        }

        /// <summary>
        /// The setting ContractEdit reads to hide its detail button; false until set.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool UseAccCharter
        {
            get => (bool)this[nameof(UseAccCharter)];
            set => this[nameof(UseAccCharter)] = value;
        }

        /// <summary>
        /// The registry key, under the current user, where the workbook windows keep their places.
        /// </summary>
        public static string WindowsRegistryKey => RegistryPath;
    }
}
