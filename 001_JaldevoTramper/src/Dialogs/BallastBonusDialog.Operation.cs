using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs
{
    public partial class BallastBonusDialog
    {
        /// <summary>
        /// The dialog for an operation time charter's ballast bonus; the account picker is shown
        /// once the bonus is paid.
        /// </summary>
        public static BallastBonusDialog Create(WindowPosition windowPosition, BallastBonus ballastBonus, bool isPaid, bool hasAnyBallastBonus) =>
            new BallastBonusDialog(ballastBonus, null, isPaid, windowPosition);
    }
}
