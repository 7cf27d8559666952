/*
 * Holds one user-scoped integer setting that persists through ApplicationSettingsBase, with one
 * shared instance for all callers.
 */
using System.Configuration;

namespace Jaldevo.Tramper.Report.Statistics
{
    /// <summary>
    /// The user's general settings that the statistics reports read.
    /// </summary>
    internal sealed class GeneralSetting : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so threads can share it.
        /// </summary>
        public static GeneralSetting Default { get; } = (GeneralSetting)Synchronized(new GeneralSetting());

        [UserScopedSetting]
        [DefaultSettingValue("0")]
        public int PerformanceDecimalPlaces
        {
            // The indexer returns an object, so the value is cast back to int; it starts at 0.
            get => (int)this[nameof(PerformanceDecimalPlaces)];
            set => this[nameof(PerformanceDecimalPlaces)] = value;
        }
    }
}
