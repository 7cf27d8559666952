using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs
{
    public partial class BallastBonusDialog
    {
        /// <summary>
        /// The dialog for an estimation workbook's ballast bonus, with the address commission of its hire.
        /// </summary>
        public BallastBonusDialog(WindowPosition windowPosition, BallastBonus data, Hire hire)
            : this(data, hire.HireAddCommRate, false, windowPosition)
        {
        }

        public BallastBonus GetBallastBonus() => Data;
    }
}
