using System;

namespace Jaldevo.Tramper.Controls.Portal
{
    /// <summary>
    /// A portal list's request (open, new, delete an item...): a handler that takes it over marks it
    /// handled (IsHandled, or CancelEvent), and the list then skips its own action.
    /// </summary>
    public class CargoEventArgs : WrappedEventArgs
    {
        public CargoEventArgs(EventArgs sourceEventArgs) : base(sourceEventArgs)
        {
        }

        public bool IsHandled
        {
            get => Handled;
            set => Handled = value;
        }

        public bool CancelEvent
        {
            get => Handled;
            set => Handled = value;
        }

        public bool Cancel
        {
            get => Handled;
            set => Handled = value;
        }
    }
}
