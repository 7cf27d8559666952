using System.Windows;

namespace Jaldevo.Tramper.Windows
{
    public static class NoticeAlarm
    {
        /// <summary>
        /// Shows the notices from the alarm button of the window.
        /// </summary>
        public static void ShowNoticeAlarm(Window owner, PortalWindow portal) => portal.ShowNoticeDialog(owner);
    }
}
