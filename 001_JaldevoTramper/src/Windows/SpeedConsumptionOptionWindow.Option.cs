using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Types;
using Newtonsoft.Json;

namespace Jaldevo.Tramper.Windows
{
    public partial class SpeedConsumptionOptionWindow
    {
        /// <summary>
        /// The speed type chosen (as <see cref="SpeedConsumptionOption" />).
        /// </summary>
        public SpeedType? Option => SpeedConsumptionOption;

        /// <summary>
        /// Opened from a TC-out rotation: the current option comes as the JSON of the leg's speed
        /// option (null when there is no next port) and the port as its code; the master routing
        /// JSON holds nothing the window shows.
        /// </summary>
        public SpeedConsumptionOptionWindow(int? portcode, VesselSection vesselSection, WindowPosition windowPosition, string consumptionOptionJson, string masterRoutingJson, bool canModify)
            : this(string.IsNullOrEmpty(consumptionOptionJson) ? null : JsonConvert.DeserializeObject<SpeedType?>(consumptionOptionJson),
                vesselSection, windowPosition, null, portcode?.ToString(), canModify)
        {
        }
    }
}
