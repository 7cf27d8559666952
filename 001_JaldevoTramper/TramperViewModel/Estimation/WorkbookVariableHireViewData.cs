using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.ViewModel.Estimation
{
    /// <summary>
    /// The hire row of the workbook variables: the values applied to every sheet.
    /// </summary>
    public class WorkbookVariableHireViewData
    {
        public double? DailyHire { get; set; }

        public double? HireAddCommRate { get; set; }

        public Cev Cev { get; set; } = new Cev();

        public double? Ilohc { get; set; }

        public Jaldevo.Tramper.Types.BallastBonus BallastBonus { get; set; } = new Jaldevo.Tramper.Types.BallastBonus();
    }
}
