using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Estimation;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class InstanceHolder040
    {
        internal static SaveNewWindow Create(string workbookName, int? folderId, WindowPosition windowPosition) =>
            new SaveNewWindow(new SaveNewVM(), workbookName, folderId, windowPosition);
    }
}
