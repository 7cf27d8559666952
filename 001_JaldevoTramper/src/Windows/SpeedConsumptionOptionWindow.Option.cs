using Jaldevo.Types;

namespace Jaldevo.Tramper.Windows
{
    public partial class SpeedConsumptionOptionWindow
    {
        /// <summary>
        /// The speed type chosen (as <see cref="SpeedConsumptionOption" />).
        /// </summary>
        public SpeedType? Option => SpeedConsumptionOption;
    }
}
