using System;

namespace Jaldevo.Tramper.Services.Tramper
{
    /// <summary>
    /// Raised when the full version must be downloaded; a handler that deals with it sets IsHandled.
    /// </summary>
    public class UpdaterDownloadFullVersionEvent : EventArgs
    {
        public object Installer { get; set; }
        public bool IsHandled { get; set; }
    }
}
