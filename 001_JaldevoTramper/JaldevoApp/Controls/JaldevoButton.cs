using System.Windows.Controls;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// The application's button.
    /// </summary>
    public class JaldevoButton : Button
    {
    }
}
