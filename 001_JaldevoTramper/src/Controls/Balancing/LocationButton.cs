using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Balancing
{
    /// <summary>
    /// The button of a port cell that opens the location selector.
    /// </summary>
    public class LocationButton : Button
    {
    }
}
