namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// The loading/discharging rate terms of a port under one charter party of a cargo relet.
    /// </summary>
    public class CargoReletLdRate
    {
        public double? Rate { get; set; }

        public double? Load { get; set; }

        public double? Discharge { get; set; }

        public double? Demurrage { get; set; }

        public double? Despatch { get; set; }
    }
}
