using System.Windows.Controls;

namespace Jaldevo.App.Controls
{
    /// <summary>
    /// The anti-piracy settings of a sheet.
    /// </summary>
    public class AntiPiracy : UserControl
    {
    }
}
