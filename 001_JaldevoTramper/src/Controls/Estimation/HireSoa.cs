using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.Types.CargoRelet;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// What the relet port grid reads of the statements of account.
    /// </summary>
    public static class HireSoa
    {
        /// <summary>
        /// Whether demurrage or despatch is held for the port under the owner's (head) or the charterer's (sub) charter party.
        /// </summary>
        public static bool CheckSoaData(CargoReletPortItem portItem, CharterPartyType cpType)
        {
            var cpItem = cpType == CharterPartyType.Owner ? portItem?.HeadCpItem : portItem?.SubCpItem;
            return cpItem != null && (cpItem.Demurrage.HasValue || cpItem.Despatch.HasValue);
        }
    }
}
