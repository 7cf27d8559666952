using System;
using System.Threading.Tasks;

namespace Jaldevo.Tramper.ViewModel
{
    /// <summary>
    /// View model of the free-trial request window. The server that takes the request is not
    /// rebuilt here: every request is refused, so no trial is ever granted.
    /// </summary>
    public class FreeTrialVM
    {
        private const string FreeTrialRefusedMessage = nameof(FreeTrialRefusedMessage);

        public Task SendInfoTicket() => Task.FromException(new InvalidOperationException(FreeTrialRefusedMessage));
    }
}
