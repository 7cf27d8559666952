using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.ViewModel.Operation
{
    /// <summary>
    /// View model of a cargo relet sheet of an operation workbook.
    /// </summary>
    public class CargoReletVM
    {
        public CargoReletInfo CargoRelet { get; set; } = new CargoReletInfo();
    }
}
