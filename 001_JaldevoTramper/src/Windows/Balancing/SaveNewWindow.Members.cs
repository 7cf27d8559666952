using Jaldevo.App.Windows;
using Jaldevo.Tramper.Types;
using Jaldevo.Tramper.ViewModel.Balancing;

namespace Jaldevo.Tramper.Windows.Balancing
{
    public partial class SaveNewWindow
    {
        /// <summary>
        /// The window that asks where a new balancing of the kind is saved.
        /// </summary>
        public SaveNewWindow(BalancingType balancingType, WindowPosition windowPosition)
            : this(new SaveNewVM(), null, windowPosition)
        {
        }

        /// <summary>
        /// The folder chosen, or the one the window opened with.
        /// </summary>
        public int? SelectedFolderId => ViewModel.FolderId ?? FolderId;
    }
}
