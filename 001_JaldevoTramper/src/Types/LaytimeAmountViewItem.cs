/*
 * Holds one port's demurrage and despatch amounts for a laytime view row, with a modified flag for
 * each amount and flags for editability.
 */
using Jaldevo.Tramper.Types.Account;
using Jaldevo.Types;

namespace Jaldevo.Tramper.Types
{
    public partial class LaytimeAmountViewItem
    {
        public IPort Port { get; set; }
        public double? Demurrage { get; set; }
        public double? Despatch { get; set; }
        /// <summary>
        /// Starts as a new AccountInfo, so Account is non-null until something assigns null.
        /// </summary>
        public AccountInfo Account { get; set; } = new AccountInfo();
        public string PortItemId { get; set; }
        public bool IsDemModified { get; set; }
        public bool IsDesModified { get; set; }
        public bool IsEditable { get; set; }
        public bool NaLaytimeCalculator { get; set; }
        public bool IsPartOfReversible { get; set; }
    }
}
