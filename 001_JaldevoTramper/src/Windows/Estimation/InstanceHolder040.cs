using Jaldevo.App.Windows;

namespace Jaldevo.Tramper.Windows.Estimation
{
    internal static class InstanceHolder040
    {
        /// <summary>
        /// The save-new window with the workbook folders read, as <see cref="SaveNewWindow.Load" /> builds it.
        /// </summary>
        internal static SaveNewWindow Create(string workbookName, int? folderId, WindowPosition windowPosition) =>
            SaveNewWindow.Load(workbookName, folderId, windowPosition);
    }
}
