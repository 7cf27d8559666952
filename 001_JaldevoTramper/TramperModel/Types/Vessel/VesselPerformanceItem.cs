using Jaldevo.Tramper.Types.Ets;

namespace Jaldevo.Tramper.Types.Vessel
{
    /// <summary>
    /// A vessel's performance figures.
    /// </summary>
    public class VesselPerformanceItem
    {
        public EuEtsAllowanceItem EuEtsAllowanceItem { get; set; } = new EuEtsAllowanceItem();
    }
}
