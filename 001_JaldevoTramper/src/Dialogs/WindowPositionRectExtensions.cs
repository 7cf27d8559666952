using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Dialogs
{
    public static class WindowPositionRectExtensions
    {
        /// <summary>
        /// The screen area of the position's owner window; the work area when it has none.
        /// </summary>
        public static Rect ToVRect(this WindowPosition windowPosition)
        {
            var owner = windowPosition?.Owner;
            return owner == null ? SystemParameters.WorkArea : new Rect(owner.Left, owner.Top, owner.ActualWidth, owner.ActualHeight);
        }
    }
}
