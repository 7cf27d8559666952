using System.Windows;

namespace Jaldevo.Tramper.Controls.Bunker
{
    /// <summary>
    /// The popup sizes the user last chose, kept while the program runs.
    /// </summary>
    internal class PopupSizeSettings
    {
        public static PopupSizeSettings Default { get; } = new PopupSizeSettings();

        public Size BunkerPopupSize { get; private set; } = new Size(double.NaN, double.NaN);

        public void SaveBunkerPopupSize(double width, double height) => BunkerPopupSize = new Size(width, height);
    }
}
