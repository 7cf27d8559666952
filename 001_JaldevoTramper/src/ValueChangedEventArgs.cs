/*
 * Reports a change at an index, with old and new values typed as object; both default to null, so
 * an omitted value looks the same as a real null.
 */
using System;

public class ValueChangedEventArgs : EventArgs
{
    public int Index { get; private set; }
    public object OldValue { get; private set; }
    public object NewValue { get; private set; }

    public ValueChangedEventArgs(int index, object oldValue = null, object newValue = null)
    {
        this.Index = index;
        this.OldValue = oldValue;
        this.NewValue = newValue;
    }
}
