using Jaldevo.Types;

namespace Jaldevo.Tramper.Windows
{
    public partial class SpeedConsumptionOptionWindow
    {
        public SpeedType? Option => SpeedConsumptionOption;
    }
}
