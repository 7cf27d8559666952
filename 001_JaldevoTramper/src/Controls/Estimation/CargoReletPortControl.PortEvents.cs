/*
 * Declares the control's seven public events with explicit add and remove accessors. Every
 * accessor routes through two shared helpers that update the backing delegate field with a
 * compare-and-swap retry loop, so concurrent subscribes and unsubscribes are not lost and no lock
 * is taken.
 */
using System;
using System.Threading;
using System.Windows.Controls;

namespace Jaldevo.Tramper.Controls.Estimation
{
    public partial class CargoReletPortControl : UserControl
    {
        /// <summary>
        /// Subscribing goes through the atomic helpers here and in each event below, rather than
        /// through plain delegate assignment.
        /// </summary>
        public event EventHandler SubCpLdRateClick
        {
            add { AddHandler(ref subCpLdRateClickHandler, value); }
            remove { RemoveHandler(ref subCpLdRateClickHandler, value); }
        }

        public event EventHandler PortChanging
        {
            add { AddHandler(ref portChangingHandler, value); }
            remove { RemoveHandler(ref portChangingHandler, value); }
        }

        public event EventHandler PortChanged
        {
            add { AddHandler(ref portChangedHandler, value); }
            remove { RemoveHandler(ref portChangedHandler, value); }
        }

        public event EventHandler PortDeleting
        {
            add { AddHandler(ref portDeletingHandler, value); }
            remove { RemoveHandler(ref portDeletingHandler, value); }
        }

        public event EventHandler StartPortLink
        {
            add { AddHandler(ref startPortLinkHandler, value); }
            remove { RemoveHandler(ref startPortLinkHandler, value); }
        }

        public event EventHandler PortLinkClick
        {
            add { AddHandler(ref portLinkClickHandler, value); }
            remove { RemoveHandler(ref portLinkClickHandler, value); }
        }

        public event EventHandler PortLinkedChanged
        {
            // Subscribers to this event are stored in the OperationCompleted field, so invoking
            // that field calls them too.
            add { AddHandler(ref OperationCompleted, value); }
            remove { RemoveHandler(ref OperationCompleted, value); }
        }

        /// <summary>
        /// Delegate.Combine returns value itself when the field is null, so the first subscriber
        /// needs no special case.
        /// </summary>
        private static void AddHandler(ref EventHandler field, EventHandler value)
        {
            EventHandler current = field;
            EventHandler previous;
            do
            {
                previous = current;
                EventHandler combined = (EventHandler)Delegate.Combine(previous, value);
                // The swap succeeds only if the field still equals previous. Otherwise the swap
                // returns the newer list, and the loop combines again from it.
                current = Interlocked.CompareExchange(ref field, combined, previous);
            }
            while (current != previous);
        }

        /// <summary>
        /// Delegate.Remove drops the last matching occurrence of value. It returns the list
        /// unchanged if value is absent, and null once the final handler is removed.
        /// </summary>
        private static void RemoveHandler(ref EventHandler field, EventHandler value)
        {
            EventHandler current = field;
            EventHandler previous;
            do
            {
                previous = current;
                EventHandler reduced = (EventHandler)Delegate.Remove(previous, value);
                current = Interlocked.CompareExchange(ref field, reduced, previous);
            }
            while (current != previous);
        }
    }
}
