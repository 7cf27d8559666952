using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows
{
    /// <summary>
    /// The window with the user's licence information.
    /// </summary>
    public class LicenseInfoWindow : BaseWindow
    {
        public LicenseInfoWindow( WindowPosition windowPosition )
            : base( windowPosition )
        {
        }
    }
}
