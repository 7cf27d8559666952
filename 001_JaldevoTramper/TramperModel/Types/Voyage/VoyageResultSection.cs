namespace Jaldevo.Tramper.Types.Voyage
{
    /// <summary>
    /// The result section of a voyage sheet.
    /// </summary>
    public class VoyageResultSection
    {
        /// <summary>
        /// The result figures, as the result plus dialog shows them.
        /// </summary>
        public VoyageResult ResultPlus { get; set; } = new VoyageResult();

        public double? VesselSpeed { get; set; }

        /// <summary>
        /// The extra costs, the additional commission rate and the brokerage, service charge and swap
        /// commission rates entered in the result section (rates in percent of the freight).
        /// </summary>
        public double? ExtraCosts { get; set; }

        public double? AddCommRate { get; set; }

        public double? BrokerageRate { get; set; }

        public double? ServiceChargeRate { get; set; }

        public double? SwapCommissionRate { get; set; }
    }
}
