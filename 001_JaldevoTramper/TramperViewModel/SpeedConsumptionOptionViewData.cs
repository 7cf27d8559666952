using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// One choice of the speed and consumption option: the vessel's own (no speed type) or a speed type.
    /// </summary>
    public class SpeedConsumptionOptionViewData
    {
        public SpeedType? SpeadType { get; set; }
        public bool IsApply { get; set; }
        public string Name { get; set; }
        public double? SpeedBallast { get; set; }
        public double? SpeedLaden { get; set; }
    }
}
