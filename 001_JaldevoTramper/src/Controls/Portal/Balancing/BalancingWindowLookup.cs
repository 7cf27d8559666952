using System.Linq;
using System.Windows;
using Jaldevo.App.Windows;
using Jaldevo.Tramper.ViewModel.Balancing;
using Jaldevo.Tramper.Windows.Balancing;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// The balancing windows as the balancing list finds, brings forward and closes them.
    /// </summary>
    public static class BalancingWindowLookup
    {
        private static readonly DependencyProperty ClosingBehaviourProperty = DependencyProperty.RegisterAttached(
            "ClosingBehaviour", typeof(ClosingBehaviourEnum), typeof(BalancingWindowLookup), new PropertyMetadata(ClosingBehaviourEnum.Default));

        extension(BaseWindow)
        {
            /// <summary>
            /// The open window of the balancing <paramref name="balancingId" />; null when there is none.
            /// </summary>
            public static BaseWindow GetExists(int balancingId, bool isOpenedOnly = true) =>
                BaseWindow.OpenWindows.FirstOrDefault(window => window is IBalancingWindow balancing
                    && balancing.BalancingId == balancingId
                    && (!isOpenedOnly || balancing.IsOpened));
        }

        extension(BaseWindow window)
        {
            public ClosingBehaviourEnum ClosingBehaviour
            {
                get => (ClosingBehaviourEnum)window.GetValue(ClosingBehaviourProperty);
                set => window.SetValue(ClosingBehaviourProperty, value);
            }
        }

        extension(IBalancingWindow window)
        {
            /// <summary>
            /// What the window takes over from the list: the folder a new balancing is saved in.
            /// </summary>
            public BalancingWindowConfig WindowConfig
            {
                get => new BalancingWindowConfig { FolderId = window.FolderIdForSaveNew };
                set => window.FolderIdForSaveNew = value?.FolderId;
            }
        }

        public static void MoveToForeground(this Window window, bool restoreIfMinimized)
        {
            if (restoreIfMinimized && window.WindowState == WindowState.Minimized)
                window.WindowState = WindowState.Normal;
            window.Activate();
        }
    }
}
