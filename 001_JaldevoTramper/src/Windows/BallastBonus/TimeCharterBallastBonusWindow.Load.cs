/*
 * Creates the time charter ballast bonus window from a stored position and the bonus data, and
 * exposes the edited bonus through the window's Data.
 */
using System;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.BallastBonus
{
    public partial class TimeCharterBallastBonusWindow
    {
        /// <summary>
        /// The ballast bonus as edited in the window.
        /// </summary>
        public Types.BallastBonus BallastBonus => this.Data;

        /// <summary>
        /// Calls getDefaultHire once, at creation, and hands its result to the constructor; a null
        /// delegate throws.
        /// </summary>
        public static TimeCharterBallastBonusWindow Load(WindowPosition windowPosition, Types.BallastBonus data, Func<Types.Hire> getDefaultHire)
        {
            return new TimeCharterBallastBonusWindow(windowPosition, data, getDefaultHire());
        }
    }
}
