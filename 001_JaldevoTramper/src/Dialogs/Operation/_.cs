using Jaldevo.Tramper.Types;

namespace Jaldevo.Tramper.Dialogs.Operation
{
    /// <summary>
    /// The option stores the operation dialogs share.
    /// </summary>
    public static class _
    {
        private static readonly OptionSettings noticeOptionManager = new OptionSettings();

        public static OptionSettings GetNoticeOptionManager()
        {
            return noticeOptionManager;
        }
    }
}
