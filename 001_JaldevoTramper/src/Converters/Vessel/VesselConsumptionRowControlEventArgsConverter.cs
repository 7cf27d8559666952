/*
 * Passes an event's supply type and port index tuple on unchanged as the command parameter.
 */
using DevExpress.Mvvm.UI;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Converters.Vessel
{
    public class VesselConsumptionRowControlEventArgsConverter : EventArgsConverterBase<(BunkerSupplyType Sourse, int PortIndex)>
    {
        protected override object Convert(object sender, (BunkerSupplyType Sourse, int PortIndex) args)
        {
            return args;
        }
    }
}
