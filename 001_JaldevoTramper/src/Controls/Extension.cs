using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// Shared settings of the program's own controls.
    /// </summary>
    public static class Extension
    {
        /// <summary>
        /// The vertical scroll bar of multi-line text boxes.
        /// </summary>
        public static ScrollBarVisibility ScrollbarVisibility { get; set; } = ScrollBarVisibility.Auto;
    }
}
