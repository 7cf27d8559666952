using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class InstanceHolder033
    {
        internal static VesselData GetVesselData(ContractVessel vessel) => vessel?.Vessel;
    }
}
