using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Windows.Bunker
{
    /// <summary>
    /// The program's main window, as the bunker windows reach it to open another bunker.
    /// </summary>
    internal class MainWindow
    {
        public static MainWindow Instance { get; } = new MainWindow();

        /// <summary>
        /// Opens the window of the bunker: a single bunker's or a blended bunker's.
        /// </summary>
        public void OpenBunkerWindow(int? bunkerId, BunkerBlendType blendType)
        {
            var windowPosition = new WindowPosition(Application.Current?.MainWindow, WindowStartupLocation.CenterScreen);
            if (blendType == BunkerBlendType.SingleBunker)
            {
                SingleBunkerWindow.Create(bunkerId, windowPosition).Show();
            }
            else if (blendType == BunkerBlendType.BlendedBunker || blendType == BunkerBlendType.Blended)
            {
                BlendedBunkerWindow.Create(bunkerId, windowPosition).Show();
            }
        }
    }
}
