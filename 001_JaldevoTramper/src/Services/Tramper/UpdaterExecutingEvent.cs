using System;

namespace Jaldevo.Tramper.Services.Tramper
{
    /// <summary>
    /// Asks whether the updater may run now.
    /// </summary>
    public class UpdaterExecutingEvent : EventArgs
    {
        public bool IsAllowExecuting { get; set; }
    }
}
