/*
 * Reports a move from OldIndex to NewIndex; both are fixed at construction and are not
 * range-checked.
 */
using System;

public class IndexMovedEventArgs : EventArgs
{
    public int OldIndex { get; private set; }
    public int NewIndex { get; private set; }
    public IndexMovedEventArgs(int oldIndex, int newIndex)
    {
        this.OldIndex = oldIndex;
        this.NewIndex = newIndex;
    }
}
