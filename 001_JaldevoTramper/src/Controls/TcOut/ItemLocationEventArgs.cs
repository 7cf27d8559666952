/*
 * Pairs an item of any type with a WPF point that locates it. Both are read-only after
 * construction.
 */
using System;
using System.Windows;

namespace Jaldevo.Tramper.Controls.TcOut
{
    public class ItemLocationEventArgs<T> : EventArgs
    {
        public ItemLocationEventArgs(T item, Point location)
        {
            Item = item;
            Location = location;
        }

        public T Item { get; }

        public Point Location { get; }
    }
}
