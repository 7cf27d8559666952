/*
 * Carries an item and a WPF Point in event arguments, both fixed at construction.
 */
using System;
using System.Windows;

namespace Jaldevo.Tramper.Types
{
    public class ItemPositionEventArgs<T> : EventArgs
    {
        public ItemPositionEventArgs(T item, Point position)
        {
            Item = item;
            Position = position;
        }

        public T Item { get; }

        public Point Position { get; }
    }
}
