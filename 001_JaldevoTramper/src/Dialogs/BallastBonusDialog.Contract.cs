using System.Linq;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs
{
    /// <summary>
    /// The factory and result name the time charter contract window uses.
    /// </summary>
    public partial class BallastBonusDialog
    {
        /// <summary>
        /// The dialog for a time charter's ballast bonus, without the account picker, centred on
        /// the active window.
        /// </summary>
        public static BallastBonusDialog LoadForTCHire(BallastBonus ballastBonus, double? addressCommissionRate) =>
            new BallastBonusDialog(ballastBonus, addressCommissionRate, false, new WindowPosition(System.Windows.Application.Current?.Windows.Cast<System.Windows.Window>().FirstOrDefault(window => window.IsActive), System.Windows.WindowStartupLocation.CenterOwner));

        public BallastBonus BallastBonus => Data;
    }
}
