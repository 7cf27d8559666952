using System;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// A list's request (new, open, delete...): a handler that takes it over cancels it, and the
    /// list then skips its own action.
    /// </summary>
    public class CancelableEventArgs : WrappedEventArgs
    {
        public CancelableEventArgs(EventArgs sourceEventArgs) : base(sourceEventArgs)
        {
        }

        public bool Cancel
        {
            get => Handled;
            set => Handled = value;
        }

        public bool Cancelled => Handled;

        public static CancelableEventArgs Convert(EventArgs sourceEventArgs) => new CancelableEventArgs(sourceEventArgs);
    }
}
