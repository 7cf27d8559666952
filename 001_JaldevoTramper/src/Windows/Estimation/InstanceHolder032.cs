using Jaldevo.Tramper.Types.Contract;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class InstanceHolder032
    {
        internal static int? GetVesselId(ContractVessel vessel) => vessel?.VesselId;
    }
}
