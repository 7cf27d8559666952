using System.Threading.Tasks;
using Jaldevo.Types;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// View model of the feedback window. The server that takes the feedback is not rebuilt here:
    /// DoAction sends nothing.
    /// </summary>
    public class FeedbackVM : ObservableData
    {
        private string emailAddress;
        private string emailContent;

        public string EmailAddress { get => emailAddress; set => SetField(ref emailAddress, value); }

        public string EmailContent { get => emailContent; set => SetField(ref emailContent, value); }

        /// <summary>
        /// -1: no address, so nothing can be sent; -2: no content, the window asks before sending; 0: complete.
        /// </summary>
        public int CheckInput()
        {
            if (string.IsNullOrWhiteSpace(EmailAddress))
                return -1;
            if (string.IsNullOrWhiteSpace(EmailContent))
                return -2;
            return 0;
        }

        public Task DoAction() => Task.CompletedTask;
    }
}
