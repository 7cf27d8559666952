/*
 * Exposes the control's click and row-move events through custom accessors that keep each
 * subscriber list in a delegate field. Subscribing and unsubscribing go through two helpers that
 * rebuild the delegate and publish it with a compare-and-swap retry loop, so concurrent add and
 * remove calls do not lose each other's changes.
 */
using System;
using System.Threading;

namespace Jaldevo.Tramper.Controls.Operation
{
    public partial class TimeCharterPortControl
    {
        public event FocusedRowMoveHandler FocusedRowMove
        {
            add { CombineHandler(ref focusedRowMoveHandler, value); }
            remove { RemoveHandler(ref focusedRowMoveHandler, value); }
        }

        public event EventHandler RemoveClick
        {
            add { CombineHandler(ref removeClickHandler, value); }
            remove { RemoveHandler(ref removeClickHandler, value); }
        }

        public event EventHandler PortRoutingPointClick
        {
            add { CombineHandler(ref moveUpClickHandler, value); }
            remove { RemoveHandler(ref moveUpClickHandler, value); }
        }

        public event EventHandler PortConsumptionOptionClick
        {
            add { CombineHandler(ref portConsumptionOptionClickHandler, value); }
            remove { RemoveHandler(ref portConsumptionOptionClickHandler, value); }
        }

        public event EventHandler SpeedConsumptionOptionClick
        {
            add { CombineHandler(ref gridRowChangedHandler, value); }
            remove { RemoveHandler(ref gridRowChangedHandler, value); }
        }

        public event EventHandler ArrivalClick
        {
            add { CombineHandler(ref ArrivalChangedHandler, value); }
            remove { RemoveHandler(ref ArrivalChangedHandler, value); }
        }

        public event EventHandler DepartureClick
        {
            add { CombineHandler(ref DepartureChangedHandler, value); }
            remove { RemoveHandler(ref DepartureChangedHandler, value); }
        }

        /// <summary>
        /// Adds a handler without a lock. Combining with a null field yields just the new handler.
        /// </summary>
        private static void CombineHandler<T>(ref T field, T value) where T : class
        {
            T current = field;
            T previous;
            do
            {
                previous = current;
                // The casts through object are needed because T is constrained only to class, not
                // Delegate.
                T combined = (T)(object)Delegate.Combine((Delegate)(object)previous, (Delegate)(object)value);
                // CompareExchange returns the field's actual value. If another thread changed the
                // field since the read, that value differs from previous, and the loop retries
                // with it as the new base.
                current = Interlocked.CompareExchange(ref field, combined, previous);
            }
            while (current != previous);
        }

        private static void RemoveHandler<T>(ref T field, T value) where T : class
        {
            T current = field;
            T previous;
            do
            {
                previous = current;
                // Delegate.Remove returns null once the last handler is gone, which leaves the
                // event with no subscribers. Removing a handler that is not present leaves the
                // list unchanged.
                T reduced = (T)(object)Delegate.Remove((Delegate)(object)previous, (Delegate)(object)value);
                current = Interlocked.CompareExchange(ref field, reduced, previous);
            }
            while (current != previous);
        }
    }
}
