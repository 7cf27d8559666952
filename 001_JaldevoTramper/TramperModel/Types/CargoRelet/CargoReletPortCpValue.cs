namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// The values of a cargo relet port under one charter party: its terms, and whether they were calculated.
    /// </summary>
    public class CargoReletPortCpValue
    {
        public bool IsCalculated { get; set; }

        public CargoReletPortTerms Terms { get; set; } = new CargoReletPortTerms();
    }
}
