using System.Windows;

namespace Jaldevo.App.Windows
{
    /// <summary>
    /// The owner window and startup location that a new window is opened with.
    /// </summary>
    public class OwnerInfo : WindowPosition
    {
        public OwnerInfo(Window owner, WindowStartupLocation startupLocation)
            : base(owner, startupLocation)
        {
        }
    }
}
