namespace Jaldevo.Tramper.Types.Fuel
{
    /// <summary>
    /// Emission factors of one fuel.
    /// </summary>
    public class GhgFactor
    {
        public double Lcv { get; set; }

        public double? WellToTank { get; set; }

        public TankToWakeFactor TankToWake { get; set; } = new TankToWakeFactor();
    }
}
