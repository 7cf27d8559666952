using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// Holds the content of a window (the workbook control dialog wraps its whole view in it).
    /// </summary>
    public class WindowCommand : ContentControl
    {
    }
}
