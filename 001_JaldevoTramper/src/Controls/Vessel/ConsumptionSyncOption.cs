using System;
using System.Collections.Generic;

namespace Jaldevo.Tramper.Controls.Vessel
{
    /// <summary>
    /// Whether a vessel section's main and sub consumptions follow each other, kept per section.
    /// </summary>
    public class ConsumptionSyncOption
    {
        private static readonly Dictionary<Tuple<string, int>, ConsumptionSyncOption> options = new Dictionary<Tuple<string, int>, ConsumptionSyncOption>();

        public bool IsSyncMainConsumption { get; set; }

        public bool IsSyncSubConsumption { get; set; }

        /// <summary>
        /// The option of the given section; a new one, syncing nothing, the first time it is asked for.
        /// </summary>
        public static ConsumptionSyncOption Get(string sectionKey, int sectionId)
        {
            var key = Tuple.Create(sectionKey, sectionId);
            if (!options.TryGetValue(key, out var option))
            {
                option = new ConsumptionSyncOption();
                options[key] = option;
            }
            return option;
        }
    }
}
