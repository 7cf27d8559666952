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
        /// Opens the window of a bunker of one fuel. A blended bunker's window is not in the build, so nothing opens for one.
        /// </summary>
        public void OpenBunkerWindow(int? bunkerId, BunkerBlendType blendType)
        {
            if (blendType == BunkerBlendType.SingleBunker)
            {
                SingleBunkerWindow.Create(bunkerId, new WindowPosition(Application.Current?.MainWindow, WindowStartupLocation.CenterScreen)).Show();
            }
        }
    }
}
