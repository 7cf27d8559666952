using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// View model of the C-base calculator of a sheet.
    /// </summary>
    public class CBaseCalculatorVM
    {
        public ISheet SheetData { get; set; }

        public VesselData VesselData { get; set; }

        public double dCBase { get; set; }
    }
}
