using System.Windows;

namespace Jaldevo.App.Windows
{
    /// <summary>
    /// Where a new window opens: its owner and its startup location.
    /// </summary>
    public class WindowPosition
    {
        public WindowPosition(Window owner, WindowStartupLocation startupLocation)
        {
            Owner = owner;
            StartupLocation = startupLocation;
        }

        public Window Owner { get; }

        public WindowStartupLocation StartupLocation { get; }

        /// <summary>
        /// Gives <paramref name="window" /> this owner and startup location.
        /// </summary>
        public void SetWindow(Window window)
        {
            if (Owner != null && Owner != window && Owner.IsLoaded)
            {
                window.Owner = Owner;
            }

            window.WindowStartupLocation = Owner == null && StartupLocation == WindowStartupLocation.CenterOwner
                ? WindowStartupLocation.CenterScreen
                : StartupLocation;
        }
    }
}
