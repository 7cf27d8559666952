/*
 * Exposes the control's port events through custom add and remove accessors that keep handlers in
 * backing delegate fields. Each accessor passes its field by reference to a generic helper, which
 * combines or removes the handler and writes the result back with a compare-and-swap retry loop,
 * so concurrent subscribers don't overwrite each other.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Jaldevo.Tramper.ViewModel.Estimation;
using DevExpress.Xpf.Editors;

namespace Jaldevo.Tramper.Controls.Estimation
{
    /// <summary>
    /// Логика взаимодействия для VoyagePortControl.xaml
    /// </summary>
    public partial class VoyagePortControl : UserControl
    {
        // PORT

        #region PORT POINT

        public event EditValueChangedEventHandler TimeTypeChanged
        {
            // The backing field must be an EditValueChangedEventHandler so that T matches the
            // value's type.
            add { SubscribeHandler(ref editValueChangedHandler, value); }
            remove { UnsubscribeHandler(ref editValueChangedHandler, value); }
        }

        public event EventHandler SeaMarginChanged
        {
            add { SubscribeHandler(ref seaMarginChangedHandler, value); }
            remove { UnsubscribeHandler(ref seaMarginChangedHandler, value); }
        }

        public event EventHandler PortLinkedChanged
        {
            add { SubscribeHandler(ref portChangedHandler2, value); }
            remove { UnsubscribeHandler(ref portChangedHandler2, value); }
        }

        public event EventHandler StartPortLink
        {
            add { SubscribeHandler(ref linkRequestedHandler, value); }
            remove { UnsubscribeHandler(ref linkRequestedHandler, value); }
        }

        public event EventHandler PortLinkClick
        {
            add { SubscribeHandler(ref portLinkClickHandler, value); }
            remove { UnsubscribeHandler(ref portLinkClickHandler, value); }
        }

        public event EventHandler PortUnlinkClick
        {
            add { SubscribeHandler(ref portUnlinkClickHandler, value); }
            remove { UnsubscribeHandler(ref portUnlinkClickHandler, value); }
        }
        #endregion
        public event EventHandler GetDistanceClick
        {
            add { SubscribeHandler(ref getDistanceClickHandler, value); }
            remove { UnsubscribeHandler(ref getDistanceClickHandler, value); }
        }

        /// <summary>
        /// T is only constrained to class, and the casts through object to Delegate throw
        /// InvalidCastException if T is not a delegate type. When the field is null,
        /// Delegate.Combine returns value itself.
        /// </summary>
        private static void SubscribeHandler<T>(ref T field, T value) where T : class
        {
            T current = field;
            T previous;
            do
            {
                previous = current;
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
                // CompareExchange writes only if the field still holds previous and returns what
                // it found. If another thread changed the field after the read, the loop retries
                // with that newer value.
                current = Interlocked.CompareExchange(ref field, combined, previous);
            }
            while (current != previous);
        }

        private static void UnsubscribeHandler<T>(ref T field, T value) where T : class
        {
            T current = field;
            T previous;
            do
            {
                previous = current;
                // Removing the last handler yields null. Removing a handler that is absent returns
                // previous unchanged, so the exchange succeeds at once.
                T remaining = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                current = Interlocked.CompareExchange(ref field, remaining, previous);
            }
            while (current != previous);
        }
    }
}
