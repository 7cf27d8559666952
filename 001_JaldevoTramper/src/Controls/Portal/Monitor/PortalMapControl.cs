using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Portal.Monitor
{
    /// <summary>
    /// The monitor map on the server-based portal page.
    /// </summary>
    public class PortalMapControl : UserControl
    {
        public void UpdateData()
        {
        }
    }
}
