using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// A second-level title text of the estimation sheets.
    /// </summary>
    public class Title2TextBlock : TextBlock
    {
    }
}
