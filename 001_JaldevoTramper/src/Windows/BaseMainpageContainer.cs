/*
 * Gives callers the single NoticeManager held in NoticeManager.Instance.
 */
using Jaldevo.Tramper.ViewModel.Portal;

namespace Jaldevo.Tramper.Windows
{
    public static class BaseMainpageContainer
    {
        public static NoticeManager GetNoticeManager() => NoticeManager.Instance;
    }
}
