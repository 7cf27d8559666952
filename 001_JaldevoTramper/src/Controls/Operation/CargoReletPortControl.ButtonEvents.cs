/*
 * Exposes the control's button and row-move notifications as custom events whose add and remove
 * accessors store subscribers in delegate fields. Each accessor goes through one of two generic
 * helpers that update the field with a lock-free compare-and-swap loop, so subscriptions and
 * unsubscriptions made at the same time on different threads don't overwrite one another.
 */
using System;
using System.Threading;

namespace Jaldevo.Tramper.Controls.Operation
{
    /// <summary>
    /// CargoReletPortControl.xaml 的交互逻辑
    /// </summary>
    public partial class CargoReletPortControl
    {
        public event EventHandler AppendClick
        {
            add { AddHandler(ref appendClickHandler, value); }
            remove { RemoveHandler(ref appendClickHandler, value); }
        }

        public event EventHandler InsertClick
        {
            add { AddHandler(ref insertClickHandler, value); }
            remove { RemoveHandler(ref insertClickHandler, value); }
        }

        public event EventHandler RemoveClick
        {
            add { AddHandler(ref removeClickHandler, value); }
            remove { RemoveHandler(ref removeClickHandler, value); }
        }

        public event FocusedRowMoveHandler FocusedRowMove
        {
            add { AddHandler(ref focusedRowMoveHandler, value); }
            remove { RemoveHandler(ref focusedRowMoveHandler, value); }
        }

        public event EventHandler PortRoutingPointClick
        {
            add { AddHandler(ref moveUpClickHandler, value); }
            remove { RemoveHandler(ref moveUpClickHandler, value); }
        }

        public event EventHandler PortConsumptionOptionClick
        {
            add { AddHandler(ref portConsumptionOptionClickHandler, value); }
            remove { RemoveHandler(ref portConsumptionOptionClickHandler, value); }
        }

        public event EventHandler HeadCpLdRateClick
        {
            add { AddHandler(ref headCpLdRateClickHandler, value); }
            remove { RemoveHandler(ref headCpLdRateClickHandler, value); }
        }

        /// <summary>
        /// Takes a snapshot of the field and combines it with the new handler. The result is stored
        /// only if the field still holds that snapshot. Delegates are immutable, so the snapshot
        /// itself never changes while the loop runs.
        /// </summary>
        private static void AddHandler<T>(ref T field, T value) where T : Delegate
        {
            T current = field;
            T expected;
            do
            {
                expected = current;
                T combined = (T)Delegate.Combine(expected, value);
                // CompareExchange returns the field's value from before the call. If that value is
                // the same reference as the snapshot, the swap took effect. Otherwise the loop
                // retries with the newer value.
                current = Interlocked.CompareExchange(ref field, combined, expected);
            }
            while ((object)current != (object)expected);
        }

        /// <summary>
        /// Uses the same retry loop as AddHandler. Delegate.Remove returns null when the last
        /// handler goes, which leaves the field null. Removing a handler that was never added
        /// leaves the list unchanged and finishes in one pass.
        /// </summary>
        private static void RemoveHandler<T>(ref T field, T value) where T : Delegate
        {
            T current = field;
            T expected;
            do
            {
                expected = current;
                T reduced = (T)Delegate.Remove(expected, value);
                current = Interlocked.CompareExchange(ref field, reduced, expected);
            }
            while ((object)current != (object)expected);
        }
    }
}
