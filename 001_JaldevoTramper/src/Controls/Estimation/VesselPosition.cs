namespace Jaldevo.Tramper.Controls.Estimation
{
    public static class VesselPosition
    {
        /// <summary>
        /// A commission rate of zero marks a cargo that pays no commission.
        /// </summary>
        public static bool IsNonCommissionable(double? rate) => rate.HasValue && rate.Value == 0;
    }
}
