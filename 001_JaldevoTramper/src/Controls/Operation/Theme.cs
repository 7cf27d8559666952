using System.Windows.Media;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// The brushes the operation grids paint their cells with.
    /// </summary>
    public static class Theme
    {
        public static class Basis
        {
            public static readonly Brush CutOffBackground = Brushes.Silver;
        }
    }
}
