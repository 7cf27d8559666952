using System.Windows;
using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Dialogs.Operation
{
    /// <summary>
    /// Places the off-hire dialogs.
    /// </summary>
    internal static class DialogHelper
    {
        /// <summary>
        /// Places the dialog as the position says and gives it the position's size, when it has one.
        /// </summary>
        public static void SetDialogSize(WindowPosition windowPosition, Window dialog)
        {
            windowPosition.SetWindow(dialog);
            if (windowPosition.Size is Size size)
            {
                dialog.Width = size.Width;
                dialog.Height = size.Height;
            }
        }

        /// <summary>
        /// Centred over the owner, at the size given.
        /// </summary>
        public static WindowPosition GetOwnerCenterPosition(Window owner, double width, double height) =>
            new WindowPosition(owner, WindowStartupLocation.CenterOwner, new Size(width, height));

        public static WindowPosition GetDialogPosition(Window owner, WindowStartupLocation startupLocation) =>
            new WindowPosition(owner, startupLocation);
    }
}
