using System.Collections.Generic;

namespace Jaldevo.Tramper.Windows.Operation
{
    /// <summary>
    /// The backup setting of the workbooks of one vessel; auto backup is off until it is turned on.
    /// </summary>
    public class WorkbookBackupSetting
    {
        private static readonly Dictionary<int, WorkbookBackupSetting> settings = new Dictionary<int, WorkbookBackupSetting>();

        public bool IsAutoBackupUse { get; set; }

        /// <summary>
        /// The setting of the vessel; a vessel without one, or no vessel, gets a new setting.
        /// </summary>
        public static WorkbookBackupSetting GetByVesselId(int? vesselId)
        {
            if (vesselId == null)
                return new WorkbookBackupSetting();

            if (!settings.TryGetValue(vesselId.Value, out var setting))
                settings[vesselId.Value] = setting = new WorkbookBackupSetting();

            return setting;
        }
    }
}
