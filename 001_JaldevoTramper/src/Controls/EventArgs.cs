using System;

namespace Jaldevo.Tramper.Controls
{
    /// <summary>
    /// A pair of values of one kind, such as the old and new index of a moved row.
    /// </summary>
    public class EventArgs<T> : EventArgs
    {
        public EventArgs(T from, T to)
        {
            From = from;
            To = to;
        }

        public T From { get; }

        public T To { get; }
    }
}
