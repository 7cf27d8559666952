namespace Jaldevo.Tramper.Types.CargoRelet
{
    /// <summary>
    /// The workbook sheet of a cargo relet.
    /// </summary>
    public class CargoReletSheet
    {
        public CargoReletPortSection PortSection { get; } = new CargoReletPortSection();
    }
}
