using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    /// <summary>
    /// The charter party's terms for counting a laytime.
    /// </summary>
    public class LaytimeCondition
    {
        public TimeUnitType TimeUnitType { get; set; } = TimeUnitType.Day;

        /// <summary>
        /// Whether the laytime allowed at loading and discharging may be added together.
        /// </summary>
        public bool IsReversible { get; set; }
    }
}
