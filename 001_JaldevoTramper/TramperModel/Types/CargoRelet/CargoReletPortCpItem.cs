namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// The port data of a cargo relet port under one charter party.
    /// </summary>
    public class CargoReletPortCpItem
    {
        public CargoReletPortCpValue Value { get; set; } = new CargoReletPortCpValue();
    }
}
