/*
 * Holds sea, in-port and total consumption plus three cost figures; the GetSumOf methods and Port
 * just return the stored values.
 */
namespace Jaldevo.Tramper.Types.Bunker
{
    public class BunkerConsumption : System.ICloneable
    {
        public double Sea { get; set; }

        public double InPort { get; set; }

        public double Total { get; set; }

        public double TotalBunkerCost { get; set; }

        public double IniErrCost { get; set; }

        public double SupplyCost { get; set; }

        public double GetSumOfTotalBunkerCost() => TotalBunkerCost;

        public double GetSumOfIniErrCost() => IniErrCost;

        public double GetSumOfSupplyCost() => SupplyCost;

        public double Port => InPort;

        /// <summary>
        /// All state is doubles, so the memberwise copy shares nothing with the original.
        /// </summary>
        public object Clone() => MemberwiseClone();
    }
}
