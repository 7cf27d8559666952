using System;

namespace Jaldevo.Tramper.Controls.Portal.Balancing
{
    /// <summary>
    /// An action of the invoice list offered to its host first: the host sets Handled to take it
    /// over, else the list does it itself.
    /// </summary>
    public class InvoiceEventArgs : EventArgs
    {
        public InvoiceEventArgs(EventArgs originalEventArgs)
        {
            OriginalEventArgs = originalEventArgs;
        }

        /// <summary>
        /// The click, double click or key press that started the action.
        /// </summary>
        public EventArgs OriginalEventArgs { get; }

        public bool Handled { get; set; }
    }
}
