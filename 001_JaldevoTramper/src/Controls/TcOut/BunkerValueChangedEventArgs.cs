/*
 * Carries one changed bunker value to its handlers: the index the value sits at in its list, and
 * the value before and after the change. All three are fixed once the object is built.
 */
using System;

namespace Jaldevo.Tramper.Controls.TcOut
{
    public class BunkerValueChangedEventArgs : EventArgs
    {
        public BunkerValueChangedEventArgs(int listIndex, object oldValue, object newValue)
        {
            ListIndex = listIndex;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public int ListIndex { get; }

        public object OldValue { get; }

        public object NewValue { get; }
    }
}
