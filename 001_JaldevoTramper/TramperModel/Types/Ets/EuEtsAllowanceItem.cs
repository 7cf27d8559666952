namespace Jaldevo.Tramper.Types.Ets
{
    /// <summary>
    /// The fuel energy and CO2 emissions that count towards a vessel's EU-ETS allowances.
    /// </summary>
    public class EuEtsAllowanceItem
    {
        public double? TotalFuelEnergyMj { get; set; }

        public double? TotalTotalCO2Tonnes { get; set; }
    }
}
