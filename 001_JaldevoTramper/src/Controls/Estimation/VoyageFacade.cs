namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Day rates of the voyage sheet's laytime.
    /// </summary>
    public static class VoyageFacade
    {
        public static double GetDemurrageRateDay(double? rate) => rate ?? 0;

        /// <summary>
        /// Despatch is half the demurrage rate, as the laytime detail dialog counts it.
        /// </summary>
        public static double GetDesRateDay(double? rate) => GetDemurrageRateDay(rate) / 2;
    }
}
