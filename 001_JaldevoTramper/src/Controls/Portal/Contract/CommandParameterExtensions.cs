using System;

namespace Jaldevo.Tramper.Controls.Portal.Contract
{
    public static class CommandParameterExtensions
    {
        /// <summary>
        /// Wraps the event of a list command so that a handler can mark it handled.
        /// </summary>
        public static WrappedEventArgs ExtractCommandParameter(this EventArgs e) => new WrappedEventArgs(e);
    }
}
