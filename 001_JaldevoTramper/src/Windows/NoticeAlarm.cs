using System.Windows;

namespace Jaldevo.Tramper.Windows
{
    public static class NoticeAlarm
    {
        /// <summary>
        /// Shows the notices from the alarm button of the window.
        /// </summary>
        public static void ShowNoticeAlarm(Window owner, PortalWindow portal) => portal.ShowNoticeDialog(owner);

        /// <summary>
        /// Whether the user has notices not yet read; the portal holds the signed-in user's notices.
        /// </summary>
        public static bool HasUnread(Operation.LoginUser user) => PortalWindow.GetWindow()?.NoticeViewModel.HasNewMemos == true;
    }
}
