using System.Windows.Controls;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// The editor of the network options (proxy and connection settings) of the option dialog.
    /// </summary>
    public class NetworkOptionEdit : Control
    {
    }
}
